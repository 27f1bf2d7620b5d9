using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Threading;
using RallaDex;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace BlackBox.Tests
{
    /// <summary>
    /// RallaDex's singleton against one GalteNor stand-in, with every event it raises recorded.
    /// </summary>
    public sealed class GalteNorFixture : IDisposable
    {
        /// <summary>
        /// Replaced with a fresh process whenever the current one has exited, as it does after the
        /// test that kills it.
        /// </summary>
        public GalteNorProcess GalteNor;
        /// <summary>
        /// Locked on every access, because the box can raise events on the control's reading thread
        /// while a test thread reads the list.
        /// </summary>
        private readonly List<KeyValuePair<string, BBEventArgs>> events = new List<KeyValuePair<string, BBEventArgs>>();

        public GalteNorFixture()
        {
            // Subscribes one recorder to each public event through reflection. This relies on
            // every event taking a BBEventHandler, since AddEventHandler rejects a delegate of
            // another type. The event's name is copied into a local so that each handler records
            // its own name.
            foreach (EventInfo info in typeof(RallaDex.BlackBox).GetEvents())
            {
                string name = info.Name;
                info.AddEventHandler(Box, new BBEventHandler((o, e) => { lock (events) events.Add(new KeyValuePair<string, BBEventArgs>(name, e)); }));
            }
        }

        public RallaDex.BlackBox Box { get { return RallaDex.BlackBox.instance(); } }

        /// <summary>
        /// Tests take this count before they act and search only the entries added after it, so
        /// events from earlier tests never match.
        /// </summary>
        public int Mark { get { lock (events) return events.Count; } }

        /// <summary>
        /// Connects with no SynchronizationContext, so replies are raised on the control's own thread.
        /// </summary>
        public void Connect()
        {
            SynchronizationContext.SetSynchronizationContext(null);
            Box.Connect();
        }

        /// <summary>
        /// Connected to a running GalteNor, starting it again when a test stopped it.
        /// </summary>
        public void Connected()
        {
            // DisConnect after starting a new process drops any connection the box still holds to
            // the old port. The box then reconnects to the new port just below.
            if (GalteNor == null || GalteNor.HasExited)
            {
                GalteNor = new GalteNorProcess();
                Box.GalteNorPort = GalteNor.Port;
                Box.DisConnect();
            }
            if (!Box.isConnected())
            {
                // The mark is taken before Connect so that a connected event raised quickly is
                // still found.
                int mark = Mark;
                Connect();
                Wait("GalteNorConnectedEvent", mark);
            }
        }

        public List<BBEventArgs> Raised(string name, int mark)
        {
            // Returns a snapshot copied under the lock, so the caller can look at it while new
            // events keep arriving.
            lock (events) return events.Skip(mark).Where(e => e.Key == name).Select(e => e.Value).ToList();
        }

        public BBEventArgs Wait(string name, int mark, Func<BBEventArgs, bool> match = null)
        {
            // Polls every 20 ms for up to ten seconds and throws a TimeoutException that names the
            // event. A null match accepts the first event with that name after the mark.
            return GalteNorProcess.Until(() => Raised(name, mark).FirstOrDefault(match ?? (e => true)), name + " was not raised");
        }

        public void Dispose()
        {
            Box.DisConnect();
            if (GalteNor != null) GalteNor.Dispose();
        }
    }

    public class RallaDexTests : IClassFixture<GalteNorFixture>
    {
        private readonly GalteNorFixture fixture;
        private readonly RallaDex.BlackBox box;

        public RallaDexTests(GalteNorFixture fixture)
        {
            this.fixture = fixture;
            // Every test gets the same singleton, so its connection state and port carry over from
            // one test to the next.
            box = fixture.Box;
        }

        private BBEventArgs Confirmed(int mark, int bbid)
        {
            // BBXid is the local id that Order returned, so this finds the confirmation of that
            // one order among any others.
            return fixture.Wait("GalteNorOrderConfirmEventMy", mark, e => e.BBXid == bbid);
        }

        private string[] Request(int mark, string name)
        {
            return fixture.GalteNor.WaitForOutput(mark, line => line.StartsWith("<- " + name + "\t")).Split('\t');
        }

        [Fact]
        public void Connect_RaisesConnectedAndSystemStatusAndSetsTheFlag()
        {
            // Disconnects an existing connection first, so that the test sees the flag go from
            // false to true.
            fixture.Connected();
            box.DisConnect();
            Assert.False(box.isConnected());
            int mark = fixture.Mark;
            fixture.Connect();
            fixture.Wait("GalteNorConnectedEvent", mark);
            Assert.True(box.isConnected());
            Assert.Contains("open orders", fixture.Wait("GalteNorGetSystemStatusEvent", mark).ErrorMessage);
        }

        [Fact]
        public void Connect_WithNothingListening_RaisesTheConnectionError()
        {
            fixture.Connected();
            int port = box.GalteNorPort;
            // FreePort opened a listener and stopped it again, so nothing should be listening on
            // this port.
            box.GalteNorPort = GalteNorProcess.FreePort();
            try
            {
                int mark = fixture.Mark;
                fixture.Connect();
                Assert.NotEmpty(fixture.Wait("GalteNorConnectionErrorEvent", mark).ErrorMessage);
                Assert.False(box.isConnected());
            }
            finally
            {
                box.GalteNorPort = port;
            }
        }

        [Fact]
        public void LimitOrder_IsConfirmedWithTheLocalIdItReturnedAndAGalteNorId()
        {
            fixture.Connected();
            int mark = fixture.Mark;
            int bbid = box.Order("BUY", "LIMIT", "lim1", 100, 60, 10.5, "NONE", "NONE", "DAY", 0, 0.0);
            BBEventArgs e = Confirmed(mark, bbid);
            Assert.True(e.GbxId > 0);
            Assert.Equal("LIM1", e.Symbol);
            Assert.Equal("GBX_BUY", e.OrdSide);
            Assert.Equal("GBX_LIMIT", e.OrdType);
            Assert.Equal("GBX_NORMAL", e.OrdMode);
            Assert.Equal(100, e.Quantity);
            Assert.Equal(10.5, e.Price);
            // The same confirmation is expected on both the "My" event and the plain one.
            fixture.Wait("GalteNorOrderConfirmEvent", mark, c => c.BBXid == bbid);
        }

        [Fact]
        public void Order_OnTheWindowsDirectPlusRoute_IsConfirmed()
        {
            fixture.Connected();
            int mark = fixture.Mark;
            int output = fixture.GalteNor.Mark;
            int bbid = box.Order("Buy", "Limit", "ZXZZT", 100, 100, 0.01, "Direct+", "NONE", "DAY", 0, 0.0);
            Confirmed(mark, bbid);
            // Index 10 is the request's exchange field, and the "Direct+" route is expected to
            // travel as the code 43.
            Assert.Equal("43", Request(output, "MSG_BBX_ORDER")[10]);
        }

        [Fact]
        public void MarketOrders_AreExecuted_AndThePositionIsTheirNetQuantity()
        {
            fixture.Connected();
            int mark = fixture.Mark;
            int bought = box.Order("BUY", "MARKET", "MKT1", 300, 300, 5.25, "NONE", "NONE", "DAY", 0, 0.0);
            int sold = box.Order("SELL", "MKTONCLOSE", "MKT1", 100, 100, 5.5, "NONE", "NONE", "DAY", 0, 0.0);
            BBEventArgs exec = fixture.Wait("GalteNorOrderExecuteEventMy", mark, e => e.BBXid == bought);
            // The execution is expected to carry the GalteNor id from the confirmation, the full
            // quantity and the price sent.
            Assert.Equal(Confirmed(mark, bought).GbxId, exec.GbxId);
            Assert.Equal(300, exec.Quantity);
            Assert.Equal(5.25, exec.Price);
            fixture.Wait("GalteNorOrderExecuteEventMy", mark, e => e.BBXid == sold);

            box.GetPosition("MKT1");
            Assert.Equal(200, fixture.Wait("GalteNorOrderPositionEvent", mark, e => e.Symbol == "MKT1").Quantity);
        }

        [Fact]
        public void Cancel_ByLocalIdAndByGalteNorId_CancelsThatOrder()
        {
            fixture.Connected();
            int mark = fixture.Mark;
            int first = box.Order("BUY", "LIMIT", "CXL1", 100, 100, 1.0, "NONE", "NONE", "DAY", 0, 0.0);
            int second = box.Order("BUY", "LIMIT", "CXL1", 100, 100, 1.0, "NONE", "NONE", "DAY", 0, 0.0);
            int secondGbxId = Confirmed(mark, second).GbxId;
            int firstGbxId = Confirmed(mark, first).GbxId;

            // The filter-free waits below are enough here, because no other cancel has happened
            // since the mark.
            box.CancleOrderUsingBBID(first);
            Assert.Equal(firstGbxId, fixture.Wait("GalteNorOrderCancelConfirmEvent", mark).GbxId);
            Assert.Equal(first, fixture.Wait("GalteNorOrderCancelExecEvent", mark).BBXid);

            box.CancleOrderUsingGBXID(secondGbxId);
            // The first order's cancel events also come after the mark, so these waits filter on
            // the second order's GalteNor id.
            Assert.Equal(second, fixture.Wait("GalteNorOrderCancelConfirmEvent", mark, e => e.GbxId == secondGbxId).BBXid);
            fixture.Wait("GalteNorOrderCancelExecEvent", mark, e => e.GbxId == secondGbxId);
        }

        [Fact]
        public void Cancel_OfAnUnknownId_IsAnsweredByTheCancelError()
        {
            fixture.Connected();
            int mark = fixture.Mark;
            box.CancleOrderUsingGBXID(987654);
            Assert.Equal(987654, fixture.Wait("GalteNorOrderCancelErrorEvent", mark).GbxId);
        }

        [Fact]
        public void CancelAll_CancelsEveryOpenOrder()
        {
            fixture.Connected();
            int mark = fixture.Mark;
            int first = box.Order("BUY", "LIMIT", "ALL1", 100, 100, 1.0, "NONE", "NONE", "DAY", 0, 0.0);
            int second = box.Order("SELL", "STOP", "ALL2", 100, 100, 1.0, "NONE", "NONE", "DAY", 0, 0.0);
            Confirmed(mark, second);
            box.CancelAll();
            fixture.Wait("GalteNorOrderCancelExecEvent", mark, e => e.BBXid == first);
            fixture.Wait("GalteNorOrderCancelExecEvent", mark, e => e.BBXid == second);

            int after = fixture.Mark;
            box.GetOpenOrders("");
            box.GetEntitlements();
            // The entitlements reply serves as a barrier. GalteNor answers requests in the order
            // they arrive, so any open-order replies would have come before it, and none are
            // expected. CancelAll cleared the orders left by earlier tests as well.
            fixture.Wait("GalteNorGetEntitlementsEvent", after);
            Assert.Empty(fixture.Raised("GalteNorGetOpenOrdersEvent", after));
        }

        [Fact]
        public void Replace_WithOriginalAndWithRemainingQuantity_AndOfAnUnknownId()
        {
            fixture.Connected();
            int mark = fixture.Mark;
            int bbid = box.Order("BUY", "LIMIT", "REP1", 100, 100, 10.0, "NONE", "NONE", "DAY", 0, 0.0);
            int gbxId = Confirmed(mark, bbid).GbxId;
            int output = fixture.GalteNor.Mark;

            // The call is passed the GalteNor id and is expected to return it. Its last argument
            // is false here and true in the second call.
            Assert.Equal(gbxId, box.ReplaceOrderUsingBBxID(gbxId, "BUY", "LIMIT", 150, 11.0, false));
            BBEventArgs replaced = fixture.Wait("GalteNorOrderCancelReplaceEvent", mark);
            Assert.Equal("REP1", replaced.Symbol);
            Assert.Equal(150, replaced.Quantity);
            Assert.Equal(11.0, replaced.Price);
            Assert.Equal("49", Request(output, "MSG_BBX_REPLACE")[10]);

            output = fixture.GalteNor.Mark;
            int next = fixture.Mark;
            box.ReplaceOrderUsingBBxID(gbxId, "BUY", "LIMIT", 80, 12.0, true);
            Assert.Equal(80, fixture.Wait("GalteNorOrderCancelReplaceEvent", next).Quantity);
            Assert.Equal("0", Request(output, "MSG_BBX_REPLACE")[10]);

            box.ReplaceOrderUsingBBxID(987654, "BUY", "LIMIT", 80, 12.0, true);
            Assert.Contains("987654", fixture.Wait("GalteNorOrderCancelReplaceErrorEvent", mark).ErrorMessage);
        }

        [Fact]
        public void GetOpenOrders_ReportsEachOpenOrderOfTheSymbol()
        {
            fixture.Connected();
            int mark = fixture.Mark;
            int bbid = box.Order("SELL", "LIMIT", "OPN1", 250, 250, 7.5, "NONE", "NONE", "IOC", 0, 0.0);
            Confirmed(mark, bbid);
            box.GetOpenOrders("OPN1");
            BBEventArgs e = fixture.Wait("GalteNorGetOpenOrdersEvent", mark);
            Assert.Equal("OPN1", e.Symbol);
            Assert.Equal("250", e.ErrorMessage);
            Assert.Equal(250, e.Quantity);
            Assert.Equal("GBX_SELL", e.OrdSide);
            Assert.Equal("GBX_IOC", e.OrdTif);
            Assert.Equal(7.5, e.Price);
        }

        [Fact]
        public void GetEntitlements_ListsWhatGalteNorAccepts()
        {
            fixture.Connected();
            int mark = fixture.Mark;
            box.GetEntitlements();
            Assert.Contains("MSG_BBX_ORDER", fixture.Wait("GalteNorGetEntitlementsEvent", mark).ErrorMessage);
        }

        [Fact]
        public void SubscribeThenUnsubscribe_ReachGalteNor()
        {
            fixture.Connected();
            int output = fixture.GalteNor.Mark;
            box.Subscribe("SUB1");
            fixture.GalteNor.WaitForOutput(output, line => line.Contains("subscribed:") && line.Contains("SUB1"));
            output = fixture.GalteNor.Mark;
            box.Unsubscribe("SUB1");
            // The line matched is the first "subscribed:" line after the mark that no longer lists
            // SUB1.
            fixture.GalteNor.WaitForOutput(output, line => line.Contains("subscribed:") && !line.Contains("SUB1"));
        }

        [Fact]
        public void GalteNorClosingTheConnection_RaisesTheDisconnectedEvent()
        {
            fixture.Connected();
            int mark = fixture.Mark;
            fixture.GalteNor.Dispose();
            fixture.Wait("GalteNorDisConnectedEvent", mark);
            Assert.False(box.isConnected());
        }

        [Fact]
        public void Requests_WhileNotConnected_Throw()
        {
            fixture.Connected();
            box.DisConnect();
            // The expected message is the text of a plain Exception thrown by GetPosition.
            Assert.Equal("Not Connected to GalteNor", Assert.Throws<Exception>(() => box.GetPosition("ZXZZT")).Message);
        }

        [Fact]
        public void SideAndTypeShortcuts_SendTheSideAndTypeTheyFix()
        {
            fixture.Connected();
            int mark = fixture.Mark;
            // The dictionary is keyed by the local ids the shortcuts return, so two equal ids
            // would make the initializer throw.
            var sent = new Dictionary<int, string>
            {
                { box.BuyOrder("MARKET", "FIX1", 10, 10, 1.0, "NONE", "NONE", "DAY", 0, 0.0), "GBX_BUY GBX_MARKET" },
                { box.SellOrder("STOP", "FIX1", 10, 10, 1.0, "NONE", "NONE", "DAY", 0, 0.0), "GBX_SELL GBX_STOP" },
                { box.LimitOrder("SHORT", "FIX1", 10, 10, 1.0, "NONE", "NONE", "DAY", 0, 0.0), "GBX_SHORT GBX_LIMIT" },
                { box.BuyLimitOrder("FIX1", 10, 10, 1.0, "NONE", "NONE", "DAY", 0, 0.0), "GBX_BUY GBX_LIMIT" },
                { box.SellLimitOrder("FIX1", 10, 10, 1.0, "NONE", "NONE", "DAY", 0, 0.0), "GBX_SELL GBX_LIMIT" },
            };
            foreach (KeyValuePair<int, string> order in sent)
            {
                BBEventArgs e = Confirmed(mark, order.Key);
                // Each shortcut fixes either the side or the type, or both, and the confirmation
                // is expected to show the pair that was sent.
                Assert.Equal(order.Value, e.OrdSide + " " + e.OrdType);
            }
        }

        [Fact]
        public void TrailingStops_AreConfirmedWithTheModeTheirBasedOnIndexChooses()
        {
            fixture.Connected();
            int mark = fixture.Mark;
            int output = fixture.GalteNor.Mark;
            // The last two numbers (2, 1) are expected to give the LASTBID mode and the trailing
            // delta request. The later call's (3, 3) is expected to give LASTPRINT_PRIMARY and the
            // percent request.
            int stop = box.TrailingStop("BUY", "STOP", "TRL1", 100, 100, 0.0, "NONE", "NONE", "DAY", 0, 0.05, 2, 1);
            Assert.Equal("GBX_GBSTOPS_BASEDON_LASTBID", Confirmed(mark, stop).OrdMode);
            // This waits for the request line and throws on timeout if it was never printed, so
            // the wait itself is the check.
            Request(output, "MSG_BBX_GALTENOR_STOPS_TRAILNG_DELTA");

            int stopLimit = box.TrailingStoplimit("SELL", "STOP LIMIT", "TRL1", 100, 100, 0.005, "NONE", "NONE", "DAY", 0, 0.01, 3, 3);
            BBEventArgs e = Confirmed(mark, stopLimit);
            Assert.Equal("GBX_GBSTOPS_BASEDON_LASTPRINT_PRIMARY", e.OrdMode);
            Assert.Equal("GBX_STOPLIMIT", e.OrdType);
            Request(output, "MSG_BBX_GALTENOR_STOPS_TRAILNG_DELTA_PCT");
        }

        [Fact]
        public void Order_RefusesAZeroQuantityOrDisplayQuantity()
        {
            // No call to Connected comes first, so these refusals are expected whatever the
            // connection state. A quantity of 0 and a display quantity of 0 each have their own
            // message.
            Assert.Equal("Stock Quantity can't be Zero", Assert.Throws<Exception>(() => box.Order("BUY", "LIMIT", "ZXZZT", 0, 100, 1.0, "NONE", "NONE", "DAY", 0, 0.0)).Message);
            Assert.Equal("Display Quantity Should be less than or equal to Stock Quantity", Assert.Throws<Exception>(() => box.Order("BUY", "LIMIT", "ZXZZT", 100, 0, 1.0, "NONE", "NONE", "DAY", 0, 0.0)).Message);
        }
    }
}
