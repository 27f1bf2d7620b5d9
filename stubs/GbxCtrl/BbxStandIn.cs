// Stand-in for the GalteNor COM control (the class behind GBXCTRLLib.Bbx). There is no COM here, so
// this managed class takes its place when GBXCTRLLib is built off Windows (GBXCTRL_STANDIN). It
// carries the control's calls to GalteNor over TCP, one text line each (GbxLine), and raises
// BBxEvent with a BbxMsg for each line GalteNor sends back.
using System;
using System.IO;
using System.Net.Sockets;
using System.Runtime.InteropServices;
using System.Threading;

namespace GBXCTRLLib
{
    public class BbxStandIn : Bbx
    {
        private TcpClient client;
        private StreamWriter writer;
        private SynchronizationContext context;

        public event IBbxEvents_BBxEvent_BBxMsgEventHandler BBxEvent_BBxMsg;
        public event IBbxEvents_BBxEventEventHandler BBxEvent;

        /// <summary>
        /// Connects to GalteNor. Replies are posted to the caller's SynchronizationContext when it
        /// has one, as the control posts them to a window; else they are raised on the reading
        /// thread. A connection that can't be made is answered by the connection error message.
        /// </summary>
        public void BbxInitialize(string IP, int iPort, int hBbxWnd)
        {
            BbxShutdown();
            context = SynchronizationContext.Current;
            TcpClient c = new TcpClient();
            try
            {
                c.Connect(IP, iPort);
            }
            catch (SocketException e)
            {
                c.Close();
                Raise(GbxLine.Message(GbxMsgId.MSG_GBX_ERRORCONNECTINGTOGALTENOR, e.Message));
                return;
            }
            StreamReader reader = new StreamReader(c.GetStream());
            lock (this)
            {
                client = c;
                writer = new StreamWriter(c.GetStream());
                writer.AutoFlush = true;
                writer.NewLine = "\n";
            }
            Thread thread = new Thread(() => Read(c, reader));
            thread.IsBackground = true;
            thread.Start();
        }

        /// <summary>
        /// Closes the connection without raising anything.
        /// </summary>
        public void BbxShutdown()
        {
            TcpClient c;
            lock (this)
            {
                c = client;
                client = null;
                writer = null;
            }
            if (c != null)
            {
                c.Close();
            }
        }

        public void Order(BbxMsgId MsgId, int iBbxId, GbxOrderSide OrdSide, GbxOrderType OrdType, GbxOrderMode OrdMode, string Symbol, int iQty, int iDispQty, double dPrc, GbxExchngId ExchngId, GbxDestId DestId, GbxOrderTif OrdTif, int iTifSec, double dStopPrice)
        {
            StreamWriter w = writer;
            if (w == null)
            {
                throw new COMException("The control is not connected to GalteNor");
            }
            lock (w)
            {
                w.WriteLine(GbxLine.Write(MsgId, iBbxId, OrdSide, OrdType, OrdMode, Symbol, iQty, iDispQty, dPrc, ExchngId, DestId, OrdTif, iTifSec, dStopPrice));
            }
        }

        public void BbxSend(string Msg, int iSize)
        {
            throw new NotSupportedException();
        }

        public void SendOrder(BbxMsgId MsgId, int iBbxId, GbxOrderSide OrdSide, GbxOrderType OrdType, GbxOrderMode OrdMode, string Symbol, int iQty, int iDispQty, double dPrc, GbxExchngId ExchngId, GbxDestId DestId, GbxOrderTif OrdTif, int iTifSec)
        {
            throw new NotSupportedException();
        }

        public void SubscribeSymbol(string Symbol)
        {
            throw new NotSupportedException();
        }

        /// <summary>
        /// Raises each line GalteNor sends. When GalteNor closes the connection, and not
        /// BbxShutdown, the disconnected message follows.
        /// </summary>
        private void Read(TcpClient c, StreamReader reader)
        {
            try
            {
                string line;
                while ((line = reader.ReadLine()) != null)
                {
                    Raise(GbxLine.ReadMsg(line));
                }
            }
            catch (IOException)
            {
            }
            catch (ObjectDisposedException)
            {
            }
            lock (this)
            {
                if (client != c)
                {
                    return;
                }
                client = null;
                writer = null;
            }
            c.Close();
            Raise(GbxLine.Message(GbxMsgId.MSG_GBX_DISCONNECTEDFROMGALTENOR, ""));
        }

        private void Raise(BbxMsg msg)
        {
            SynchronizationContext target = context;
            if (target != null)
            {
                target.Post(OnBBxEvent, msg);
            }
            else
            {
                OnBBxEvent(msg);
            }
        }

        private void OnBBxEvent(object msg)
        {
            IBbxEvents_BBxEventEventHandler handler = BBxEvent;
            if (handler != null)
            {
                handler(msg);
            }
        }
    }
}
