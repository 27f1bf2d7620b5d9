using System;

using GBXCTRLLib;

namespace RallaDex
{

    /// <summary>
    /// This class wraps the GalteNor COM control. It turns string parameters into control enums
    /// through BlackBoxUtils, gives each new order a local id, and sends all requests through the
    /// single Order call.
    /// </summary>
    public class BlackBox
    {
        /// <summary>
        /// _instance is created lazily and without a lock, so two threads that call instance() for
        /// the first time at once can each construct a control.
        /// </summary>
        private static BlackBox _instance;
        private GBXCTRLLib.Bbx BlackBoxObj;
        /// <summary>
        /// This flag is public and is read by isConnected. GalteNor's connected message sets it,
        /// its connection error and disconnected messages and DisConnect clear it, and while it is
        /// false every connection-checked request throws.
        /// </summary>
        public bool ISConnectedToGalteNor = false;

        public event BBEventHandler GalteNorConnectedEvent;             // Connected Message
        public event BBEventHandler GalteNorConnectionErrorEvent;       // Connection Error MEssage
        public event BBEventHandler GalteNorDisConnectedEvent;          // Disconnected Message

        public event BBEventHandler GalteNorOrderConfirmEvent;			// Order Confirm Message
        public event BBEventHandler GalteNorOrderCancelConfirmEvent;	// Order Cancel Message
        public event BBEventHandler GalteNorOrderCancelErrorEvent;		// Order Cancel Error Message
        public event BBEventHandler GalteNorOrderCancelExecEvent;       // Order Cancel Executed Confirmation Message
        public event BBEventHandler GalteNorOrderErrorEvent;            // Order Error Message

        public event BBEventHandler GalteNorOrderConfirmEventMy;			// Order Confirm MyMessage

        public event BBEventHandler GalteNorOrderExecuteEventMy;		// Order Execute MyMessage

        public event BBEventHandler GalteNorOrderPositionEvent;         // Event to send last position

        public event BBEventHandler GalteNorOrderCancelReplaceEvent;				// Order Cancel/Replace
        public event BBEventHandler GalteNorOrderCancelReplaceErrorEvent;			// Order Cancel/ Replace err message

        public event BBEventHandler GalteNorOrderUnknownEvent;

        public event BBEventHandler GalteNorGetOpenOrdersEvent;			// Event to send OpenOrders received

        public event BBEventHandler GalteNorGetEntitlementsEvent;

        public event BBEventHandler GalteNorGetSystemStatusEvent;

        /// <summary>
        /// This is the running local id for outgoing requests. It starts at 1 and is
        /// post-incremented by new orders, trailing stops, position, open-order and entitlement
        /// requests. Cancel, cancel-all, subscribe and replace calls pass 0 or their own value and
        /// leave it alone.
        /// </summary>
        public int BbID = 1;
        /// <summary>
        /// Where Connect finds GalteNor: it runs on this machine, where the window looks for its
        /// process.
        /// </summary>
        public string GalteNorIP = "127.0.0.1";
        public int GalteNorPort = 6060;
        GbxOrderTif orderTif;

        #region singleton implementation

        /// <summary>
        /// Construcotr for BlackBox just initialize the connection object to BLackbox
        /// </summary>
        protected BlackBox()
        {
            // Each BlackBox owns one COM control, and every request goes through it via the IBbx
            // interface.
            BlackBoxObj = new GBXCTRLLib.Bbx();
            BlackBoxObj.BBxEvent += new GBXCTRLLib.IBbxEvents_BBxEventEventHandler(BlackBoxObj_BBxEvent);
        }

        /// <summary>
        /// Hands each message of the control on as the event of its kind, when that event has
        /// subscribers
        /// </summary>
        /// <param name="lpDispMsg">the control's BbxMsg</param>
        private void BlackBoxObj_BBxEvent(object lpDispMsg)
        {
            GBXCTRLLib.BbxMsg msg = (GBXCTRLLib.BbxMsg)lpDispMsg;
            BBEventArgs e = new BBEventArgs(msg);
            BBEventHandler handler;
            switch ((GbxMsgId)msg.MsgId)
            {
                case GbxMsgId.MSG_GBX_CONNECTEDTOGALTENOR:
                    ISConnectedToGalteNor = true;
                    handler = GalteNorConnectedEvent;
                    break;
                case GbxMsgId.MSG_GBX_ERRORCONNECTINGTOGALTENOR:
                    ISConnectedToGalteNor = false;
                    handler = GalteNorConnectionErrorEvent;
                    break;
                case GbxMsgId.MSG_GBX_DISCONNECTEDFROMGALTENOR:
                    ISConnectedToGalteNor = false;
                    handler = GalteNorDisConnectedEvent;
                    break;
                case GbxMsgId.MSG_GBX_ORDERCONFIRM:
                    handler = GalteNorOrderConfirmEvent + GalteNorOrderConfirmEventMy;
                    break;
                case GbxMsgId.MSG_GBX_ORDEREXEC:
                    handler = GalteNorOrderExecuteEventMy;
                    break;
                case GbxMsgId.MSG_GBX_ORDERERROR:
                    handler = GalteNorOrderErrorEvent;
                    break;
                case GbxMsgId.MSG_GBX_CANCELCONFIRM:
                    handler = GalteNorOrderCancelConfirmEvent;
                    break;
                case GbxMsgId.MSG_GBX_CANCELEXEC:
                    handler = GalteNorOrderCancelExecEvent;
                    break;
                case GbxMsgId.MSG_GBX_CANCELERROR:
                    handler = GalteNorOrderCancelErrorEvent;
                    break;
                case GbxMsgId.MSG_GBX_REPLACECONFIRM:
                    handler = GalteNorOrderCancelReplaceEvent;
                    break;
                case GbxMsgId.MSG_GBX_REPLACEERROR:
                    handler = GalteNorOrderCancelReplaceErrorEvent;
                    break;
                case GbxMsgId.MSG_GBX_POSITION:
                    handler = GalteNorOrderPositionEvent;
                    break;
                case GbxMsgId.MSG_GBX_ALL_OPEN_ORDERS:
                    handler = GalteNorGetOpenOrdersEvent;
                    break;
                case GbxMsgId.MSG_GBX_CURRENTENTITLEMENTS:
                    handler = GalteNorGetEntitlementsEvent;
                    break;
                case GbxMsgId.MSG_GBX_SYSTEMSTATUS:
                    handler = GalteNorGetSystemStatusEvent;
                    break;
                default:
                    handler = GalteNorOrderUnknownEvent;
                    break;
            }
            if (handler != null)
            {
                handler(this, e);
            }
        }


        /// <summary>
        /// Singleton instance to BlnackBox prttoype
        /// </summary>
        /// <returns></returns>
        public static BlackBox instance()
        {

            // The constructor is protected, so outside code gets the shared object only through
            // this method, apart from subclasses.
            if (_instance == null)
            {
                _instance = new BlackBox();
            }

            return _instance;
        }

        #endregion

        /// <summary>
        /// Checkc if Strategy Is Connected to GalteNorSimulator
        /// </summary>
        /// <returns>true if strategy connected to Simulator</returns>
        public bool isConnected()
        {
            // This just reflects the public flag, which callers can also read or set directly.
            if (ISConnectedToGalteNor == true)
            {
                return true;
            }
            else
                return false;
        }

        /// <summary>
        /// Connect to GalteNor at GalteNorIP and GalteNorPort; the connected event tells when it is made
        /// </summary>
        public void Connect()
        {
            BlackBoxObj.BbxInitialize(GalteNorIP, GalteNorPort, 0);
        }

        /// <summary>
        /// DisConnect from GalteNor
        /// </summary>
        public void DisConnect()
        {
            BlackBoxObj.BbxShutdown();
            ISConnectedToGalteNor = false;
        }

        /// <summary>
        /// Generic Order for All types of Orders
        /// </summary>
        /// <param name="strOrderSide">BUY/SELL</param>
        /// <param name="strOrderType">Limit/Market</param>
        /// <param name="strStockSymbol">StockSymbol Like IBM</param>
        /// <param name="iQty">Pass Qty in 10 Secs</param>
        /// <param name="iDisplayQty">Keep same as iQty</param>
        /// <param name="dPrice">In 10 Sec</param>
        /// <param name="strExchangeID">For NASDAQ Pass NSDQ</param>
        /// <param name="strDestID">For Market Pass SUPER</param>
        /// <param name="strOrderTif">For Day pass DAY</param>
        /// <param name="iTifSec">Keep as 0</param>
        /// <param name="dSpotPrice">Keep as 0.0</param>
        /// <returns></returns>
        public int Order(String strOrderSide, String strOrderType, string strStockSymbol, int iQty, int iDisplayQty, double dPrice, String strExchangeID, String strDestID, String strOrderTif, int iTifSec, double dSpotPrice)
        {
            try
            {
                // Only exact zero is rejected. Negative quantities, or a display quantity larger
                // than iQty, pass through to the control unchecked.
                if (iQty == 0)
                {
                    throw new Exception("Stock Quantity can't be Zero");
                }

                // The message mentions an upper bound, but the only thing checked here is zero.
                if (iDisplayQty == 0)
                {
                    throw new Exception("Display Quantity Should be less than or equal to Stock Quantity");
                }

                var sideval = BlackBoxUtils.GetOrderSide(strOrderSide);
                var typeval = BlackBoxUtils.GetOrderType(strOrderType);
                var orderMode = GBXCTRLLib.GbxOrderMode.GBX_NORMAL;
                // Symbols are upper-cased before sending. Subscribe, Unsubscribe, GetPosition and
                // GetOpenOrders pass strSymbol through unchanged.
                strStockSymbol = strStockSymbol.ToUpperInvariant();
                var exchngId = BlackBoxUtils.GetExchangeID(strExchangeID);
                var destID = BlackBoxUtils.GetDestID(strDestID);
                // orderTif is stored in a field and not in a local variable, so it keeps the tif
                // of the last order sent through this method.
                orderTif = BlackBoxUtils.GetOrderTif(strOrderTif);
                BlackBoxObj.Order(GBXCTRLLib.BbxMsgId.MSG_BBX_ORDER, BbID++, sideval, typeval, orderMode,
                    strStockSymbol, iQty, iDisplayQty, dPrice, exchngId, destID, orderTif, iTifSec, dSpotPrice);

            }
            catch (Exception e)
            {
                System.Console.WriteLine(e.Message);
                throw new Exception(e.Message);
            }
            // BbID was post-incremented when the order was sent, so BbID - 1 is the local id that
            // order went out with. Example: with BbID at 7 the order is sent as 7, BbID becomes 8,
            // and 7 is returned.
            return BbID - 1;
        }

        #region OrderMessges

        /// <summary>
        /// Order Sender for ReplaceAPI Call
        /// </summary>
        /// <param name="strOrderSide"></param>
        /// <param name="strOrderType"></param>
        /// <param name="iQty"></param>
        /// <param name="dPrice"></param>
        /// <param name="bRSendQtyRemaining"></param>
        /// <returns></returns>
        public int ReplaceOrderUsingBBxID(Int32 iGBxID, String strOrderSide, String strOrderType, int iQty, double dPrice, bool bRSendQtyRemaining)
        {
            try
            {
                var sideval = BlackBoxUtils.GetOrderSide(strOrderSide);
                var typeval = BlackBoxUtils.GetOrderType(strOrderType);
                var orderMode = GBXCTRLLib.GbxOrderMode.GBX_NORMAL;
                // Both branches send the same cancel/replace message. The only difference is the
                // exchange field: the default enum value (REPLACE_SENDING_QTYREMAINING) when
                // bRSendQtyRemaining is true, and REPLACE_SENDING_ORIG_ORDERQTY when it is false.
                // The order to replace is identified by iGBxID in the
                // tif-seconds slot, and the local id slot is 0.
                if (bRSendQtyRemaining)
                {
                    BlackBoxObj.Order(GBXCTRLLib.BbxMsgId.MSG_BBX_REPLACE,
                    0, sideval, typeval, orderMode, "", iQty, 0, dPrice, default(GBXCTRLLib.GbxExchngId), GBXCTRLLib.GbxDestId.DEST_NONE, GBXCTRLLib.GbxOrderTif.GBX_NOTIF, iGBxID, 0.0);


                }
                else
                {
                    BlackBoxObj.Order(GBXCTRLLib.BbxMsgId.MSG_BBX_REPLACE,
                    0, sideval, typeval, orderMode, "", iQty, 0, dPrice, GBXCTRLLib.GbxExchngId.REPLACE_SENDING_ORIG_ORDERQTY, GBXCTRLLib.GbxDestId.DEST_NONE, GBXCTRLLib.GbxOrderTif.GBX_NOTIF, iGBxID, 0.0);
                }


            }
            catch (Exception e)
            {
                System.Console.WriteLine(e.Message);
                throw new Exception(e.Message);
            }
            // The caller's GalteNor id is returned unchanged, since a replace does not allocate a
            // new local id.
            return iGBxID;
        }

        #region OtherOrdertypes

        /// <summary>
        /// Trailing stop API For some exchanges
        /// </summary>
        /// <param name="strOrderSide"></param>
        /// <param name="strOrderType"></param>
        /// <param name="strStockSymbol"></param>
        /// <param name="iQty"></param>
        /// <param name="iDisplayQty"></param>
        /// <param name="dPrice"></param>
        /// <param name="strExchangeID"></param>
        /// <param name="strDestID"></param>
        /// <param name="strOrderTif"></param>
        /// <param name="iTifSec"></param>
        /// <param name="dSpotPrice"></param>
        /// <param name="curstate"></param>
        /// <param name="curindex"></param>
        /// <returns></returns>
        public int TrailingStop(String strOrderSide, String strOrderType, string strStockSymbol, int iQty, int iDisplayQty, double dPrice, String strExchangeID, String strDestID, String strOrderTif, int iTifSec, double dSpotPrice, int curstate, int curindex)
        {
            try
            {
                var sideval = BlackBoxUtils.GetOrderSide(strOrderSide);
                var typeval = BlackBoxUtils.GetOrderType(strOrderType);
                strStockSymbol = strStockSymbol.ToUpperInvariant();
                var exchngId = BlackBoxUtils.GetExchangeID(strExchangeID);
                var destID = BlackBoxUtils.GetDestID(strDestID);
                var tifcode = BlackBoxUtils.GetOrderTif(strOrderTif);

                // curstate 1, 2 and 3 pick the stop-price, delta and percent trailing message ids.
                // Any other value falls back to a plain new order.
                var msgId = GBXCTRLLib.BbxMsgId.MSG_BBX_ORDER; //Initialise
                if (curstate == 1)
                {
                    msgId = GBXCTRLLib.BbxMsgId.MSG_BBX_GALTENOR_STOPS;
                }
                if (curstate == 2)
                {
                    msgId = GBXCTRLLib.BbxMsgId.MSG_BBX_GALTENOR_STOPS_TRAILNG_DELTA;
                }
                if (curstate == 3)
                {
                    msgId = GBXCTRLLib.BbxMsgId.MSG_BBX_GALTENOR_STOPS_TRAILNG_DELTA_PCT;
                }
                // curindex 1, 2 and 3 base the stop on the last bid, the last ask and the last
                // primary print. Zero or any other value stays on the last print, so the
                // curindex == 0 branch changes nothing.
                var orderMode = GBXCTRLLib.GbxOrderMode.GBX_GBSTOPS_BASEDON_LASTPRINT; //Init
                if (curindex == 0)
                {
                    orderMode = GBXCTRLLib.GbxOrderMode.GBX_GBSTOPS_BASEDON_LASTPRINT;
                }
                if (curindex == 1)
                {
                    orderMode = GBXCTRLLib.GbxOrderMode.GBX_GBSTOPS_BASEDON_LASTBID;
                }
                if (curindex == 2)
                {
                    orderMode = GBXCTRLLib.GbxOrderMode.GBX_GBSTOPS_BASEDON_LASTASK;
                }
                if (curindex == 3)
                {
                    orderMode = GBXCTRLLib.GbxOrderMode.GBX_GBSTOPS_BASEDON_LASTPRINT_PRIMARY;
                }
                // tifcode is computed a second time here from the same string and gives the same
                // value as the first lookup.
                tifcode = BlackBoxUtils.GetOrderTif(strOrderTif);
                BlackBoxObj.Order(msgId, BbID++, sideval, typeval, orderMode, strStockSymbol,
                iQty, iDisplayQty, dPrice, exchngId, destID, tifcode, iTifSec, dSpotPrice);


            }
            catch (Exception e)
            {
                // Using "throw e" rethrows the same exception object but resets its stack trace to
                // this point.
                throw e;
            }
            // BbID was post-incremented in the Order call, so BbID - 1 is the id this trailing
            // stop was sent with. An exception thrown before the send skips this line.
            return BbID - 1;
        }

        /// <summary>
        /// Stoplimit API For some exchanges
        /// </summary>
        /// <param name="strOrderSide"></param>
        /// <param name="strOrderType"></param>
        /// <param name="strStockSymbol"></param>
        /// <param name="iQty"></param>
        /// <param name="iDisplayQty"></param>
        /// <param name="dPrice"></param>
        /// <param name="strExchangeID"></param>
        /// <param name="strDestID"></param>
        /// <param name="strOrderTif"></param>
        /// <param name="iTifSec"></param>
        /// <param name="dSpotPrice"></param>
        /// <param name="curstate"></param>
        /// <param name="curindex"></param>
        /// <returns></returns>
        public int TrailingStoplimit(String strOrderSide, String strOrderType, string strStockSymbol, int iQty, int iDisplayQty, double dPrice, String strExchangeID, String strDestID, String strOrderTif, int iTifSec, double dSpotPrice, int curstate, int curindex)
        {
            try
            {
                var sideval = BlackBoxUtils.GetOrderSide(strOrderSide);
                var typeval = BlackBoxUtils.GetOrderType(strOrderType);
                strStockSymbol = strStockSymbol.ToUpperInvariant();
                var exchngId = BlackBoxUtils.GetExchangeID(strExchangeID);
                var destID = BlackBoxUtils.GetDestID(strDestID);
                var tifcode = BlackBoxUtils.GetOrderTif(strOrderTif);

                // The mapping of curstate and curindex below matches TrailingStop, so a change to
                // one of them should be made in both.
                var msgId = GBXCTRLLib.BbxMsgId.MSG_BBX_ORDER; //Initialise
                if (curstate == 1)
                {
                    msgId = GBXCTRLLib.BbxMsgId.MSG_BBX_GALTENOR_STOPS;
                }
                if (curstate == 2)
                {
                    msgId = GBXCTRLLib.BbxMsgId.MSG_BBX_GALTENOR_STOPS_TRAILNG_DELTA;
                }
                if (curstate == 3)
                {
                    msgId = GBXCTRLLib.BbxMsgId.MSG_BBX_GALTENOR_STOPS_TRAILNG_DELTA_PCT;
                }
                var orderMode = GBXCTRLLib.GbxOrderMode.GBX_GBSTOPS_BASEDON_LASTPRINT; //Init
                if (curindex == 0)
                {
                    orderMode = GBXCTRLLib.GbxOrderMode.GBX_GBSTOPS_BASEDON_LASTPRINT;
                }
                if (curindex == 1)
                {
                    orderMode = GBXCTRLLib.GbxOrderMode.GBX_GBSTOPS_BASEDON_LASTBID;
                }
                if (curindex == 2)
                {
                    orderMode = GBXCTRLLib.GbxOrderMode.GBX_GBSTOPS_BASEDON_LASTASK;
                }
                if (curindex == 3)
                {
                    orderMode = GBXCTRLLib.GbxOrderMode.GBX_GBSTOPS_BASEDON_LASTPRINT_PRIMARY;
                }
                tifcode = BlackBoxUtils.GetOrderTif(strOrderTif);
                BlackBoxObj.Order(msgId, BbID++, sideval, typeval, orderMode, strStockSymbol,
                iQty, iDisplayQty, dPrice, exchngId, destID, tifcode, iTifSec, dSpotPrice);

            }
            catch (Exception e)
            {
                throw e;
            }
            return BbID - 1;
        }

        #endregion

        #region OrderTypeAPIDefinitions

        /// <summary>
        /// Recommended Buy API for people who don't want to pass Buy/Sell as Parameter,
        /// </summary>
        /// <param name="strOrderType"></param>
        /// <param name="strStockSymbol"></param>
        /// <param name="iQty"></param>
        /// <param name="iDisplayQty"></param>
        /// <param name="dPrice"></param>
        /// <param name="strExchangeID"></param>
        /// <param name="strDestID"></param>
        /// <param name="strOrderTif"></param>
        /// <param name="iTifSec"></param>
        /// <param name="dSpotPrice"></param>
        /// <returns></returns>
        public int BuyOrder(String strOrderType, string strStockSymbol, int iQty, int iDisplayQty, double dPrice, String strExchangeID, String strDestID, String strOrderTif, int iTifSec, double dSpotPrice)
        {
            try
            {
                // The id Order returns is discarded here, and BbID - 1 is read again afterwards
                // instead.
                Order("BUY", strOrderType, strStockSymbol, iQty, iDisplayQty, dPrice, strExchangeID, strDestID, strOrderTif, iTifSec, dSpotPrice);
            }
            catch (Exception ex)
            {
                throw ex;
            }
            // This reads the shared counter after Order returns. It matches the id Order used only
            // while no other call advances BbID in between.
            return BbID - 1;
        }

        /// <summary>
        /// Recommended Sell API for people who don't want to pass Buy/Sell as Parameter,
        /// </summary>
        /// <param name="strOrderType"></param>
        /// <param name="strStockSymbol"></param>
        /// <param name="iQty"></param>
        /// <param name="iDisplayQty"></param>
        /// <param name="dPrice"></param>
        /// <param name="strExchangeID"></param>
        /// <param name="strDestID"></param>
        /// <param name="strOrderTif"></param>
        /// <param name="iTifSec"></param>
        /// <param name="dSpotPrice"></param>
        /// <returns></returns>
        public int SellOrder(String strOrderType, string strStockSymbol, int iQty, int iDisplayQty, double dPrice, String strExchangeID, String strDestID, String strOrderTif, int iTifSec, double dSpotPrice)
        {
            try
            {
                Order("SELL", strOrderType, strStockSymbol, iQty, iDisplayQty, dPrice, strExchangeID, strDestID, strOrderTif, iTifSec, dSpotPrice);
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return BbID - 1;
        }

        /// <summary>
        /// Recommended Limit Order API for people who don't want to pass Buy/Sell as Parameter
        /// </summary>
        /// <param name="strOrderSide"></param>
        /// <param name="strStockSymbol"></param>
        /// <param name="iQty"></param>
        /// <param name="iDisplayQty"></param>
        /// <param name="dPrice"></param>
        /// <param name="strExchangeID"></param>
        /// <param name="strDestID"></param>
        /// <param name="strOrderTif"></param>
        /// <param name="iTifSec"></param>
        /// <param name="dSpotPrice"></param>
        /// <returns></returns>
        public int LimitOrder(String strOrderSide, string strStockSymbol, int iQty, int iDisplayQty, double dPrice, String strExchangeID, String strDestID, String strOrderTif, int iTifSec, double dSpotPrice)
        {
            try
            {
                // The order type is fixed to LIMIT, and the side is still taken from the caller.
                Order(strOrderSide, "LIMIT", strStockSymbol, iQty, iDisplayQty, dPrice, strExchangeID, strDestID, strOrderTif, iTifSec, dSpotPrice);
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return BbID - 1;
        }

        /// <summary>
        /// Recommended Limit Order API for Buy
        /// </summary>
        /// <param name="strStockSymbol"></param>
        /// <param name="iQty"></param>
        /// <param name="iDisplayQty"></param>
        /// <param name="dPrice"></param>
        /// <param name="strExchangeID"></param>
        /// <param name="strDestID"></param>
        /// <param name="strOrderTif"></param>
        /// <param name="iTifSec"></param>
        /// <param name="dSpotPrice"></param>
        /// <returns></returns>
        public int BuyLimitOrder(string strStockSymbol, int iQty, int iDisplayQty, double dPrice, String strExchangeID, String strDestID, String strOrderTif, int iTifSec, double dSpotPrice)
        {
            try
            {
                // This chains through BuyOrder into Order, so the zero-quantity checks and the id
                // rules are the ones Order applies.
                BuyOrder("LIMIT", strStockSymbol, iQty, iDisplayQty, dPrice, strExchangeID, strDestID, strOrderTif, iTifSec, dSpotPrice);
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return BbID - 1;
        }

        /// <summary>
        /// Recommended Limit Order API for SELL
        /// </summary>
        /// <param name="strStockSymbol"></param>
        /// <param name="iQty"></param>
        /// <param name="iDisplayQty"></param>
        /// <param name="dPrice"></param>
        /// <param name="strExchangeID"></param>
        /// <param name="strDestID"></param>
        /// <param name="strOrderTif"></param>
        /// <param name="iTifSec"></param>
        /// <param name="dSpotPrice"></param>
        /// <returns></returns>
        public int SellLimitOrder(string strStockSymbol, int iQty, int iDisplayQty, double dPrice, String strExchangeID, String strDestID, String strOrderTif, int iTifSec, double dSpotPrice)
        {
            try
            {
                SellOrder("LIMIT", strStockSymbol, iQty, iDisplayQty, dPrice, strExchangeID, strDestID, strOrderTif, iTifSec, dSpotPrice);
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return BbID - 1;
        }

        /// <summary>
        /// Cancel Order Based on GalteNor Order ID
        /// </summary>
        /// <param name="GalteNorOrderID"></param>
        /// <returns></returns>
        public bool CancleOrderUsingGBXID(int GalteNorOrderID)
        {
            try
            {
                // A GalteNor id of 0 is rejected here. Zero is also the value the other request
                // types send in this slot when they have no id to pass.
                if (GalteNorOrderID == 0)
                {
                    System.Console.WriteLine("GalteNorID is Zero");
                    throw new Exception("GalteNorID is Zero");
                }
                // The cancel is sent only when the connection flag is set. When it is not set, the
                // exception is caught below, printed a second time, and rethrown as a new
                // Exception.
                if (isConnected())
                {
                    BlackBoxObj.Order(GBXCTRLLib.BbxMsgId.MSG_BBX_CANCEL, 0, GBXCTRLLib.GbxOrderSide.GBX_NOSIDE,
                    GBXCTRLLib.GbxOrderType.GBX_NOTYPE, GBXCTRLLib.GbxOrderMode.GBX_NOMODE, "", 0, 0, 0.0, GBXCTRLLib.GbxExchngId.EXCHNG_NONE, GBXCTRLLib.GbxDestId.DEST_NONE, GBXCTRLLib.GbxOrderTif.GBX_NOTIF, GalteNorOrderID, 0.0);
                }
                else
                {
                    System.Console.WriteLine("Not Connected to GalteNor");
                    throw new Exception("Not Connected to GalteNor");
                }
            }
            catch (Exception e)
            {
                System.Console.WriteLine(e.Message);
                throw new Exception(e.Message);
            }


            return true;
        }

        /// <summary>
        /// Cancel All Open Orderes, Should not be used in real time
        /// </summary>
        /// <returns></returns>
        public bool CancelAll()
        {
            try
            {
                // Cancel-all carries no id and no symbol. It covers every open order the control
                // is tracking.
                if (isConnected())
                {
                    BlackBoxObj.Order(GBXCTRLLib.BbxMsgId.MSG_BBX_CANCELALL, 0, GBXCTRLLib.GbxOrderSide.GBX_NOSIDE,
                    GBXCTRLLib.GbxOrderType.GBX_NOTYPE, GBXCTRLLib.GbxOrderMode.GBX_NOMODE, "", 0, 0, 0.0, GBXCTRLLib.GbxExchngId.EXCHNG_NONE, GBXCTRLLib.GbxDestId.DEST_NONE, GBXCTRLLib.GbxOrderTif.GBX_NOTIF, 0, 0.0);
                }
                else
                {
                    System.Console.WriteLine("Not Connected to GalteNor");
                    throw new Exception("Not Connected to GalteNor");
                }
            }
            catch (Exception e)
            {
                System.Console.WriteLine(e.Message);
                throw new Exception(e.Message);
            }
            return true;

        }

        /// <summary>
        /// UnSubscribe to stock XX
        /// </summary>
        /// <param name="strSymbol"></param>
        /// <returns></returns>
        public bool Unsubscribe(String strSymbol)
        {
            try
            {
                if (isConnected())
                {
                    BlackBoxObj.Order(GBXCTRLLib.BbxMsgId.MSG_BBX_UNSUBSCRSYMBOL, 0, GBXCTRLLib.GbxOrderSide.GBX_NOSIDE,
                    GBXCTRLLib.GbxOrderType.GBX_NOTYPE, GBXCTRLLib.GbxOrderMode.GBX_NOMODE, strSymbol, 0, 0, 0.0, GBXCTRLLib.GbxExchngId.EXCHNG_NONE, GBXCTRLLib.GbxDestId.DEST_NONE, GBXCTRLLib.GbxOrderTif.GBX_NOTIF, 0, 0.0);
                }
                else
                {
                    System.Console.WriteLine("Not Connected to GalteNor");
                    throw new Exception("Not Connected to GalteNor");
                }
            }
            catch (Exception e)
            {
                System.Console.WriteLine(e.Message);
                throw new Exception(e.Message);
            }
            return true;
        }

        /// <summary>
        /// Subsribe to Symbol XXX
        /// </summary>
        /// <param name="strSymbol"></param>
        /// <returns></returns>
        public bool Subscribe(String strSymbol)
        {
            try
            {
                if (isConnected())
                {
                    BlackBoxObj.Order(GBXCTRLLib.BbxMsgId.MSG_BBX_SUBSCRSYMBOL, 0, GBXCTRLLib.GbxOrderSide.GBX_NOSIDE,
                    GBXCTRLLib.GbxOrderType.GBX_NOTYPE, GBXCTRLLib.GbxOrderMode.GBX_NOMODE, strSymbol, 0, 0, 0.0, GBXCTRLLib.GbxExchngId.EXCHNG_NONE, GBXCTRLLib.GbxDestId.DEST_NONE, GBXCTRLLib.GbxOrderTif.GBX_NOTIF, 0, 0.0);
                }
                else
                {
                    System.Console.WriteLine("Not Connected to GalteNor");
                    throw new Exception("Not Connected to GalteNor");
                }
            }
            catch (Exception e)
            {
                System.Console.WriteLine(e.Message);
                throw new Exception(e.Message);
            }
            return true;
        }

        /// <summary>
        /// Cancel Order Based on BaseBox InternalID
        /// </summary>
        /// <param name="BBID"></param>
        /// <returns></returns>
        public bool CancleOrderUsingBBID(int BBID)
        {

            try
            {
                // A local id of 0 is rejected, since BbID starts at 1 and no order is ever sent
                // with 0.
                if (BBID == 0)
                {
                    System.Console.WriteLine("BBID is Zero");
                    throw new Exception("BBID is Zero");
                }
                if (isConnected())
                {
                    BlackBoxObj.Order(GBXCTRLLib.BbxMsgId.MSG_BBX_CANCEL, BBID, GBXCTRLLib.GbxOrderSide.GBX_NOSIDE,
                    GBXCTRLLib.GbxOrderType.GBX_NOTYPE, GBXCTRLLib.GbxOrderMode.GBX_NOMODE, "", 0, 0, 0.0, GBXCTRLLib.GbxExchngId.EXCHNG_NONE, GBXCTRLLib.GbxDestId.DEST_NONE, GBXCTRLLib.GbxOrderTif.GBX_NOTIF, 0, 0.0);
                }
                else
                {
                    System.Console.WriteLine("Not Connected to GalteNor");
                    throw new Exception("Not Connected to GalteNor");
                }
            }
            catch (Exception e)
            {
                System.Console.WriteLine(e.Message);
                throw new Exception(e.Message);
            }
            return true;
        }

        /// <summary>
        /// Get Current Position in a given Stock
        /// </summary>
        /// <param name="strSymbol"></param>
        /// <returns></returns>
        public bool GetPosition(String strSymbol)
        {
            try
            {


                if (isConnected())
                {

                    BlackBoxObj.Order(GBXCTRLLib.BbxMsgId.MSG_BBX_GETPOSITION, BbID++, GBXCTRLLib.GbxOrderSide.GBX_NOSIDE,
                    GBXCTRLLib.GbxOrderType.GBX_NOTYPE, GBXCTRLLib.GbxOrderMode.GBX_NOMODE, strSymbol, 0, 0, 0.0, GBXCTRLLib.GbxExchngId.EXCHNG_NONE, GBXCTRLLib.GbxDestId.DEST_NONE, GBXCTRLLib.GbxOrderTif.GBX_NOTIF, 0, 0.0);
                }
                else
                {
                    System.Console.WriteLine("Not Connected to GalteNor");
                    throw new Exception("Not Connected to GalteNor");
                }

            }
            catch (Exception e)
            {
                System.Console.WriteLine(e.Message);
                throw new Exception(e.Message);
            }
            return true;
        }

        /// <summary>
        /// Get Open Orders for Specified Stock
        /// </summary>
        /// <param name="strSymbol"></param>
        /// <returns></returns>
        public bool GetOpenOrders(String strSymbol)
        {
            try
            {
                if (isConnected())
                {
                    BlackBoxObj.Order(GBXCTRLLib.BbxMsgId.MSG_BBX_GETOPENORDERS, BbID++, GBXCTRLLib.GbxOrderSide.GBX_NOSIDE,
                    GBXCTRLLib.GbxOrderType.GBX_NOTYPE, GBXCTRLLib.GbxOrderMode.GBX_NOMODE, strSymbol, 0, 0, 0.0, GBXCTRLLib.GbxExchngId.EXCHNG_NONE, GBXCTRLLib.GbxDestId.DEST_NONE, GBXCTRLLib.GbxOrderTif.GBX_NOTIF, 0, 0.0);
                }
                else
                {
                    System.Console.WriteLine("Not Connected to GalteNor");
                    throw new Exception("Not Connected to GalteNor");
                }
            }
            catch (Exception e)
            {
                System.Console.WriteLine(e.Message);
                throw new Exception(e.Message);
            }
            return true;
        }

        /// <summary>
        /// Get Current Pramitted Entitlements
        /// </summary>
        /// <returns></returns>
        public bool GetEntitlements()
        {
            try
            {
                if (isConnected())
                {
                    BlackBoxObj.Order(GBXCTRLLib.BbxMsgId.MSG_BBX_GETENTITLEMENTS, BbID++, GBXCTRLLib.GbxOrderSide.GBX_NOSIDE,
                    GBXCTRLLib.GbxOrderType.GBX_NOTYPE, GBXCTRLLib.GbxOrderMode.GBX_NOMODE, "", 0, 0, 0.0, GBXCTRLLib.GbxExchngId.EXCHNG_NONE, GBXCTRLLib.GbxDestId.DEST_NONE, GBXCTRLLib.GbxOrderTif.GBX_NOTIF, 0, 0.0);
                }
                else
                {
                    System.Console.WriteLine("Not Connected to GalteNor");
                    throw new Exception("Not Connected to GalteNor");
                }
            }
            catch (Exception e)
            {
                System.Console.WriteLine(e.Message);
                throw new Exception(e.Message);
            }
            return true;
        }

        #endregion

        #endregion
    }
}
