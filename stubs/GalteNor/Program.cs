// Stand-in for the GalteNor trading platform, which can't be had here. A console program that
// listens on 127.0.0.1 (port 6060, or the port given as its argument), serves one connection at a
// time and answers the control's requests (GbxLine) from the orders it keeps: it confirms orders,
// fills market orders in full at the price sent, cancels, replaces, and reports positions, open
// orders and what it accepts. It prints one line for each request and each reply.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using GBXCTRLLib;

namespace GalteNor
{
    /// <summary>
    /// One request: the Order call's arguments, or an order GalteNor keeps.
    /// </summary>
    class Request
    {
        public BbxMsgId MsgId;
        public int BBxId;
        public GbxOrderSide Side;
        public GbxOrderType Type;
        public GbxOrderMode Mode;
        public string Symbol;
        public int Quantity;
        public int DispQty;
        public double Price;
        public GbxExchngId ExchngId;
        public GbxDestId DestId;
        public GbxOrderTif Tif;
        public int TifSec;
        public double StopPrice;
        public int GbxId;
        public int Remaining;

        public Request(string line)
        {
            string[] f = line.Split('\t');
            MsgId = (BbxMsgId)GbxLine.Int(f, 0);
            BBxId = GbxLine.Int(f, 1);
            Side = (GbxOrderSide)GbxLine.Int(f, 2);
            Type = (GbxOrderType)GbxLine.Int(f, 3);
            Mode = (GbxOrderMode)GbxLine.Int(f, 4);
            Symbol = GbxLine.Text(f, 5);
            Quantity = GbxLine.Int(f, 6);
            DispQty = GbxLine.Int(f, 7);
            Price = GbxLine.Double(f, 8);
            ExchngId = (GbxExchngId)GbxLine.Int(f, 9);
            DestId = (GbxDestId)GbxLine.Int(f, 10);
            Tif = (GbxOrderTif)GbxLine.Int(f, 11);
            TifSec = GbxLine.Int(f, 12);
            StopPrice = GbxLine.Double(f, 13);
        }
    }

    class Program
    {
        private readonly List<Request> openOrders = new List<Request>();
        private readonly SortedDictionary<string, int> positions = new SortedDictionary<string, int>(StringComparer.OrdinalIgnoreCase);
        private readonly SortedSet<string> subscriptions = new SortedSet<string>(StringComparer.OrdinalIgnoreCase);
        private readonly Dictionary<BbxMsgId, Action<Request>> handlers = new Dictionary<BbxMsgId, Action<Request>>();
        private int lastGbxId;
        private StreamWriter client;

        static void Main(string[] args)
        {
            new Program().Serve(args.Length > 0 ? int.Parse(args[0]) : 6060);
        }

        Program()
        {
            handlers[BbxMsgId.MSG_BBX_ORDER] = NewOrder;
            handlers[BbxMsgId.MSG_BBX_GALTENOR_STOPS] = NewOrder;
            handlers[BbxMsgId.MSG_BBX_GALTENOR_STOPS_TRAILNG_DELTA] = NewOrder;
            handlers[BbxMsgId.MSG_BBX_GALTENOR_STOPS_TRAILNG_DELTA_PCT] = NewOrder;
            handlers[BbxMsgId.MSG_BBX_CANCEL] = Cancel;
            handlers[BbxMsgId.MSG_BBX_CANCELALL] = CancelAll;
            handlers[BbxMsgId.MSG_BBX_REPLACE] = Replace;
            handlers[BbxMsgId.MSG_BBX_GETPOSITION] = GetPosition;
            handlers[BbxMsgId.MSG_BBX_GETOPENORDERS] = GetOpenOrders;
            handlers[BbxMsgId.MSG_BBX_GETENTITLEMENTS] = GetEntitlements;
            handlers[BbxMsgId.MSG_BBX_SUBSCRSYMBOL] = r => Subscribe(r, true);
            handlers[BbxMsgId.MSG_BBX_UNSUBSCRSYMBOL] = r => Subscribe(r, false);
        }

        void Serve(int port)
        {
            TcpListener listener = new TcpListener(IPAddress.Loopback, port);
            listener.Start();
            Console.WriteLine("GalteNor listening on 127.0.0.1:" + port);
            while (true)
            {
                using (TcpClient connection = listener.AcceptTcpClient())
                {
                    Console.WriteLine("connected");
                    client = new StreamWriter(connection.GetStream());
                    client.AutoFlush = true;
                    client.NewLine = "\n";
                    Reply(Message(GbxMsgId.MSG_GBX_CONNECTEDTOGALTENOR, null));
                    Reply(Message(GbxMsgId.MSG_GBX_SYSTEMSTATUS, null, openOrders.Count + " open orders, " + lastGbxId + " orders taken, " + positions.Count + " symbols filled"));
                    try
                    {
                        StreamReader reader = new StreamReader(connection.GetStream());
                        string line;
                        while ((line = reader.ReadLine()) != null)
                        {
                            Request request = new Request(line);
                            Console.WriteLine("<- " + request.MsgId + "\t" + line);
                            Action<Request> handler;
                            if (handlers.TryGetValue(request.MsgId, out handler))
                            {
                                handler(request);
                            }
                            else
                            {
                                Console.WriteLine("   not handled: no reply");
                            }
                        }
                    }
                    catch (IOException)
                    {
                    }
                    Console.WriteLine("disconnected");
                }
            }
        }

        private static BbxMsg Message(GbxMsgId id, Request order, string text = "")
        {
            BbxMsg msg = GbxLine.Message(id, text);
            if (order != null)
            {
                msg.BBxId = order.BBxId;
                msg.GbxId = order.GbxId;
                msg.OrdSide = order.Side;
                msg.OrdType = order.Type;
                msg.OrdMode = order.Mode;
                msg.Symbol = order.Symbol;
                msg.Quantity = order.Quantity;
                msg.DispQty = order.DispQty;
                msg.Price = order.Price;
                msg.StopPrice = order.StopPrice;
                msg.DestId = order.DestId;
                msg.OrdTif = order.Tif;
                msg.TifSec = order.TifSec;
            }
            return msg;
        }

        private void Reply(BbxMsg msg)
        {
            string line = GbxLine.Write(msg);
            Console.WriteLine("-> " + (GbxMsgId)msg.MsgId + "\t" + line);
            client.WriteLine(line);
        }

        private void NewOrder(Request order)
        {
            string refusal = order.Quantity < 0 ? "Quantity is below 0"
                : order.DispQty < 0 ? "Display quantity is below 0"
                : order.DispQty > order.Quantity ? "Display quantity is above the order quantity" : null;
            if (refusal != null)
            {
                Reply(Message(GbxMsgId.MSG_GBX_ORDERERROR, order, refusal));
                return;
            }
            order.GbxId = ++lastGbxId;
            order.Remaining = order.Quantity;
            Reply(Message(GbxMsgId.MSG_GBX_ORDERCONFIRM, order));
            if (order.Type == GbxOrderType.GBX_MARKET || order.Type == GbxOrderType.GBX_MKTONCLOSE)
            {
                int held;
                positions.TryGetValue(order.Symbol, out held);
                positions[order.Symbol] = held + (order.Side == GbxOrderSide.GBX_BUY ? order.Quantity : -order.Quantity);
                Reply(Message(GbxMsgId.MSG_GBX_ORDEREXEC, order));
            }
            else
            {
                openOrders.Add(order);
            }
        }

        private void Cancel(Request request)
        {
            Request order = request.BBxId != 0
                ? openOrders.LastOrDefault(o => o.BBxId == request.BBxId)
                : openOrders.LastOrDefault(o => o.GbxId == request.TifSec);
            if (order == null)
            {
                request.GbxId = request.TifSec;
                Reply(Message(GbxMsgId.MSG_GBX_CANCELERROR, request, "No open order with these ids"));
                return;
            }
            Cancelled(order);
        }

        private void Cancelled(Request order)
        {
            openOrders.Remove(order);
            Reply(Message(GbxMsgId.MSG_GBX_CANCELCONFIRM, order));
            Reply(Message(GbxMsgId.MSG_GBX_CANCELEXEC, order));
        }

        private void CancelAll(Request request)
        {
            foreach (Request order in openOrders.ToList())
            {
                Cancelled(order);
            }
        }

        private void Replace(Request request)
        {
            Request order = openOrders.LastOrDefault(o => o.GbxId == request.TifSec);
            if (order == null)
            {
                request.GbxId = request.TifSec;
                Reply(Message(GbxMsgId.MSG_GBX_REPLACEERROR, request, "No open order with GalteNor id " + request.TifSec));
                return;
            }
            int filled = order.Quantity - order.Remaining;
            if (request.ExchngId == GbxExchngId.REPLACE_SENDING_ORIG_ORDERQTY)
            {
                order.Quantity = request.Quantity;
                order.Remaining = request.Quantity - filled;
            }
            else
            {
                order.Quantity = filled + request.Quantity;
                order.Remaining = request.Quantity;
            }
            order.Price = request.Price;
            BbxMsg msg = Message(GbxMsgId.MSG_GBX_REPLACECONFIRM, order);
            msg.Quantity = request.Quantity;
            Reply(msg);
        }

        private void GetPosition(Request request)
        {
            IEnumerable<string> symbols = request.Symbol.Trim().Length == 0 ? positions.Keys.ToList() : new List<string> { request.Symbol };
            foreach (string symbol in symbols)
            {
                int held;
                positions.TryGetValue(symbol, out held);
                BbxMsg msg = Message(GbxMsgId.MSG_GBX_POSITION, request);
                msg.Symbol = symbol;
                msg.Quantity = held;
                Reply(msg);
            }
        }

        private void GetOpenOrders(Request request)
        {
            foreach (Request order in openOrders.Where(o => request.Symbol.Trim().Length == 0 || string.Equals(o.Symbol, request.Symbol, StringComparison.OrdinalIgnoreCase)).ToList())
            {
                BbxMsg msg = Message(GbxMsgId.MSG_GBX_ALL_OPEN_ORDERS, order, order.Quantity.ToString());
                msg.Quantity = order.Remaining;
                Reply(msg);
            }
        }

        private void GetEntitlements(Request request)
        {
            Reply(Message(GbxMsgId.MSG_GBX_CURRENTENTITLEMENTS, request, string.Join(", ", handlers.Keys)));
        }

        private void Subscribe(Request request, bool add)
        {
            if (add)
            {
                subscriptions.Add(request.Symbol);
            }
            else
            {
                subscriptions.Remove(request.Symbol);
            }
            Console.WriteLine("   subscribed: " + string.Join(", ", subscriptions));
        }
    }
}
