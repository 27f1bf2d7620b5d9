/*
 * Drives a BlackBox window end to end from xUnit. The fixture starts the form on its own STA
 * thread with a message loop, records the control values once the form is shown, and marshals
 * every later read, write and click onto that thread through Invoke. Tests set controls by name,
 * click, then wait for new lines in the window's log box after a mark taken before the action, and
 * where needed for matching lines in GalteNor's output after its own mark. One fixture serves
 * every test in the class, and the assembly attribute turns off parallel runs, so state such as
 * the connection, the check boxes and the port on RallaDex.BlackBox.instance() carries from test
 * to test; hence the calls to Connected and the undoing of toggles in finally blocks.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Timer = System.Windows.Forms.Timer;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace BlackBox.Tests
{
    /// <summary>
    /// One BlackBox window, run as the program runs it on a thread of its own, and the GalteNor
    /// stand-in it connects to. The tests act on the window's thread and read its log box.
    /// </summary>
    public sealed class WindowFixture : IDisposable
    {
        /// <summary>
        /// Null until Connected first runs, and replaced by a new process whenever a test has
        /// stopped the old one.
        /// </summary>
        public GalteNorProcess GalteNor;
        public global::BlackBox.BlackBox Form;
        /// <summary>
        /// Pipe-joined texts of the default boxes plus the trailing frame's Enabled flag, taken in
        /// the Shown handler before any test can touch the controls.
        /// </summary>
        public string StartState;

        public WindowFixture()
        {
            // Lets the constructor block until the Shown handler has run, so StartState is already
            // set when the fixture is handed to a test.
            ManualResetEventSlim shown = new ManualResetEventSlim();
            Thread ui = new Thread(() =>
            {
                Form = new global::BlackBox.BlackBox();
                Form.Shown += (sender, e) =>
                {
                    StartState = string.Join("|", new[] { "BBID", "BBLimitPrice", "BBOrderQty", "BBOrderSide", "BBOrderType", "BBStockSymbol", "BBDestination", "BBRoutingExchange", "BBTimeInForce" }.Select(name => Get(name).Text))
                        + "|trailing " + Get("fraTrailingOrd").Enabled;
                    shown.Set();
                };
                // Application.Run keeps this thread pumping messages, which is what lets the
                // Invoke calls from the test thread be processed.
                Application.Run(Form);
            });
            // A background thread does not keep the test process alive; Dispose never closes the
            // form.
            ui.IsBackground = true;
            // WinForms controls need a single-threaded apartment, and it must be set before Start.
            ui.SetApartmentState(ApartmentState.STA);
            ui.Start();
            // Throws after thirty seconds if Shown never fires.
            if (!shown.Wait(30000)) throw new TimeoutException("The window did not open");
        }

        public Control Get(string name)
        {
            // Find searches nested controls too; Single throws when no control or more than one
            // has the name, so a misspelt name fails the test at once.
            return Form.Controls.Find(name, true).Single();
        }

        public T Ui<T>(Func<T> action)
        {
            // Invoke blocks until the delegate has run on the window's thread and returns its
            // result, cast back to T; an exception in the delegate surfaces here.
            return (T)Form.Invoke(action);
        }

        public void Ui(Action action)
        {
            Form.Invoke(action);
        }

        public void Set(string name, string text)
        {
            Ui(() => Get(name).Text = text);
        }

        public void Select(string name, string item)
        {
            Ui(() => ((ComboBox)Get(name)).SelectedItem = item);
        }

        /// <summary>
        /// Clicks a control as a user would: a button, a box or a radio button.
        /// </summary>
        public void Click(string name)
        {
            Ui(() =>
            {
                Control control = Get(name);
                Button button = control as Button;
                // Buttons go through PerformClick; for any other control the protected OnClick is
                // called by reflection, which for a check box or radio button changes its state as
                // a user click would and raises its Click handlers.
                if (button != null) button.PerformClick();
                else typeof(Control).GetMethod("OnClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(control, new object[] { EventArgs.Empty });
            });
        }

        public string[] Log()
        {
            // Blank lines are dropped, so Mark and the indexes used with Skip count only nonblank
            // log lines.
            return Ui(() => Get("BBMessages").Text).Split(new[] { Environment.NewLine }, StringSplitOptions.RemoveEmptyEntries);
        }

        /// <summary>
        /// For example, with five lines logged Mark is 5, and WaitLog(5, ...) then looks only from
        /// the sixth line on.
        /// </summary>
        public int Mark { get { return Log().Length; } }

        /// <summary>
        /// The first line logged since the mark that starts with the text, waiting up to ten seconds.
        /// </summary>
        public string WaitLog(int mark, string start)
        {
            // FirstOrDefault gives null while no new line matches, which keeps Until waiting; the
            // message is used if it stops waiting without a match.
            return GalteNorProcess.Until(() => Log().Skip(mark).FirstOrDefault(line => line.StartsWith(start)), "The window never logged " + start);
        }

        /// <summary>
        /// Connected to a running GalteNor by the Connect button, starting GalteNor again when a
        /// test stopped it.
        /// </summary>
        public void Connected()
        {
            if (GalteNor == null || GalteNor.HasExited)
            {
                GalteNor = new GalteNorProcess();
                // The new process's port is put on the shared RallaDex.BlackBox instance so the
                // window's next connect reaches it.
                RallaDex.BlackBox.instance().GalteNorPort = GalteNor.Port;
            }
            // Connect is disabled while connected, so an existing connection is left alone.
            if (Ui(() => Get("BBConnect").Enabled))
            {
                // The mark is taken before the click so an older "Connected to GalteNor" line
                // cannot satisfy the wait.
                int mark = Mark;
                Click("BBConnect");
                WaitLog(mark, "Connected to GalteNor");
            }
        }

        /// <summary>
        /// Sends a plain order of the type from the window and returns its first reply.
        /// </summary>
        public string SendOrder(string type, string symbol, string quantity = "100", string reserve = "0")
        {
            Connected();
            Select("BBOrderType", type);
            Set("BBStockSymbol", symbol);
            Set("BBOrderQty", quantity);
            Set("BBReserveQty", reserve);
            // The limit price is always 0.01, which the market test expects to see in the
            // execution line.
            Set("BBLimitPrice", "0.01");
            int mark = Mark;
            Click("BBSendOrder");
            // The first reply starting with "Order " may be a confirmation, an execution or an
            // error; callers tell them apart.
            return WaitLog(mark, "Order ");
        }

        public void Dispose()
        {
            // Disconnects through the shared instance, then stops the process.
            RallaDex.BlackBox.instance().DisConnect();
            if (GalteNor != null) GalteNor.Dispose();
        }
    }

    public class WindowTests : IClassFixture<WindowFixture>
    {
        private readonly WindowFixture window;

        public WindowTests(WindowFixture window)
        {
            this.window = window;
        }

        private string[] Request(int mark, string name)
        {
            // The tab after the name keeps MSG_BBX_GALTENOR_STOPS from matching
            // MSG_BBX_GALTENOR_STOPS_TRAILNG_DELTA_PCT; the result is the request split into its
            // tab-separated fields.
            return window.GalteNor.WaitForOutput(mark, line => line.StartsWith("<- " + name + "\t")).Split('\t');
        }

        [Fact]
        public void Start_FillsTheDefaultsAndDisablesTheTrailingFrame()
        {
            // Compared against the values captured when the window first opened.
            Assert.Equal("1|0.01|100|Buy|Limit|ZXZZT|NONE|None|DAY|trailing False", window.StartState);
        }

        [Fact]
        public void ConnectButton_ConnectsAndSwapsTheButtons()
        {
            // Makes sure a connection exists so the Disconnect click has one to end.
            window.Connected();
            window.Click("BBDISConnect");
            int mark = window.Mark;
            window.Click("BBConnect");
            window.WaitLog(mark, "Connected to GalteNor");
            Assert.False(window.Ui(() => window.Get("BBConnect").Enabled));
            Assert.True(window.Ui(() => window.Get("BBDISConnect").Enabled));
        }

        private void Tick()
        {
            // Runs the timer handler directly on the window's thread, so the test need not wait
            // for the timer interval.
            window.Ui(() => typeof(global::BlackBox.BlackBox).GetMethod("timer1_Tick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(window.Form, new object[] { null, EventArgs.Empty }));
        }

        private Timer AutoTimer()
        {
            // Reads the form's private timer1 field.
            return (Timer)typeof(global::BlackBox.BlackBox).GetField("timer1", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(window.Form);
        }

        [Fact]
        public void AutoBox_ConnectsOnceAGalteNorProcessRuns()
        {
            window.Connected();
            window.Click("BBDISConnect");
            window.Click("Checkbox1");
            int port = RallaDex.BlackBox.instance().GalteNorPort;
            try
            {
                // 70000 is above the highest TCP port, 65535, so this tick's connect attempt fails
                // and "Error :" is logged; the real port is put back once Tick returns, before the
                // second tick.
                RallaDex.BlackBox.instance().GalteNorPort = 70000;
                int mark = window.Mark;
                Tick();
                RallaDex.BlackBox.instance().GalteNorPort = port;
                window.WaitLog(mark, "Error :");
                Assert.True(window.Ui(() => window.Get("BBConnect").Enabled));

                mark = window.Mark;
                Tick();
                window.WaitLog(mark, "Connected to GalteNor");
                Assert.True(window.Ui(() => window.Get("BBDISConnect").Enabled));
            }
            finally
            {
                // Restores the port and unticks the auto box so later tests start without polling.
                RallaDex.BlackBox.instance().GalteNorPort = port;
                window.Click("Checkbox1");
            }
        }

        [Fact]
        public void AutoBox_Unchecked_StopsPolling()
        {
            // Four clicks in all leave the box unchecked; both the timer seen after the first tick
            // of the box and the one the field holds now must be stopped.
            window.Click("Checkbox1");
            Timer first = window.Ui(() => AutoTimer());
            window.Click("Checkbox1");
            window.Click("Checkbox1");
            window.Click("Checkbox1");
            Assert.False(window.Ui(() => first.Enabled));
            Assert.False(window.Ui(() => AutoTimer().Enabled));
        }

        [Fact]
        public void SendOrder_Limit_IsConfirmedAndFillsTheIdBoxes()
        {
            window.Connected();
            int output = window.GalteNor.Mark;
            string reply = window.SendOrder("Limit", "ZXZZT");
            // Field 2 of GalteNor's confirmation is expected in the BB id boxes and field 3 in the
            // GB cancel and replace boxes.
            string[] confirm = window.GalteNor.WaitForOutput(output, line => line.StartsWith("-> MSG_GBX_ORDERCONFIRM")).Split('\t');
            Assert.Equal("Order Confirmed : " + confirm[2], reply);
            Assert.Equal(confirm[2], window.Ui(() => window.Get("BBID").Text));
            Assert.Equal(confirm[2], window.Ui(() => window.Get("BBBBCancleID").Text));
            Assert.Equal(confirm[3], window.Ui(() => window.Get("BBGBCancleID").Text));
            Assert.Equal(confirm[3], window.Ui(() => window.Get("BBGBReplaceID").Text));
        }

        [Fact]
        public void SendOrder_Market_IsExecuted()
        {
            int mark = window.Mark;
            window.SendOrder("Market", "ZXZZT");
            // Quantity 100 is SendOrder's default.
            Assert.EndsWith("for Symbol : ZXZZT for Qty : 100 at Price : 0.01", window.WaitLog(mark, "Order Executed : "));
        }

        [Fact]
        public void SendOrder_WithAReserveAboveTheQuantity_ShowsGalteNorsRefusal()
        {
            // A reserve of 150 against a quantity of 100 draws this error line from GalteNor.
            Assert.Equal("Order Error :Display quantity is below 0", window.SendOrder("Limit", "ZXZZT", "100", "150"));
        }

        [Fact]
        public void TrailingStop_AndTrailingStopLimitInPercent_AreConfirmed()
        {
            window.Connected();
            // Ticking the trailing box is expected to switch the order type to Stop; finally
            // unticks it again.
            window.Click("chkTrailingOrd");
            try
            {
                Assert.Equal("Stop", window.Ui(() => window.Get("BBOrderType").Text));
                int mark = window.Mark;
                int output = window.GalteNor.Mark;
                window.Click("BBSendOrder");
                window.WaitLog(mark, "Order Confirmed : ");
                // Field 4 of the plain trailing stop request is expected to be 83, and of the
                // percent trailing stop limit request 84, with field 14 equal to 0.01.
                Assert.Equal("83", Request(output, "MSG_BBX_GALTENOR_STOPS")[4]);

                window.Click("optTrailStopLimit");
                window.Click("optPercent");
                mark = window.Mark;
                output = window.GalteNor.Mark;
                window.Click("BBSendOrder");
                window.WaitLog(mark, "Order Confirmed : ");
                string[] request = Request(output, "MSG_BBX_GALTENOR_STOPS_TRAILNG_DELTA_PCT");
                Assert.Equal("84", request[4]);
                Assert.Equal("0.01", request[14]);
            }
            finally
            {
                window.Click("chkTrailingOrd");
            }
        }

        [Fact]
        public void TrailingStop_ThenUntickingTrailingOrder_EnablesTheLimitPrice()
        {
            window.Click("chkTrailingOrd");
            window.Click("optTrailStop");
            // With a plain trailing stop the limit price box is disabled, and unticking the
            // trailing box enables it again.
            Assert.False(window.Ui(() => window.Get("BBLimitPrice").Enabled));
            window.Click("chkTrailingOrd");
            Assert.True(window.Ui(() => window.Get("BBLimitPrice").Enabled));
        }

        [Fact]
        public void DestinationChange_RebuildsTheRouteList_AndDirectPlusIsConfirmed()
        {
            // Choosing NQPX rebuilds the route list with three entries and selects the first.
            window.Select("BBDestination", "NQPX");
            ComboBox routes = (ComboBox)window.Get("BBRoutingExchange");
            Assert.Equal("NQPX_ADD NQPX_REMOVE NQPX_MID", window.Ui(() => string.Join(" ", routes.Items.Cast<string>())));
            Assert.Equal("NQPX_ADD", window.Ui(() => routes.Text));

            // Destination NONE and route None are the defaults, so they are set back for later
            // tests after the Direct+ order.
            window.Select("BBDestination", "NONE");
            window.Select("BBRoutingExchange", "Direct+");
            Assert.StartsWith("Order Confirmed : ", window.SendOrder("Limit", "ZXZZT"));
            window.Select("BBRoutingExchange", "None");
        }

        [Fact]
        public void CancelBBOrder_AndCancelGBOrder_CancelTheConfirmedOrder()
        {
            // Each pass sends a fresh order, whose confirmation fills the cancel id boxes the
            // button uses.
            foreach (string button in new[] { "BBCancleBBOrder", "BBCancleGBOrder" })
            {
                window.SendOrder("Limit", "ZXZZT");
                int mark = window.Mark;
                window.Click(button);
                window.WaitLog(mark, "Order Cancelled");
                window.WaitLog(mark, "Order Cancel Execution");
            }
        }

        [Fact]
        public void CancelAll_CancelsEveryOpenOrder()
        {
            window.SendOrder("Limit", "ZXZZT");
            window.SendOrder("Limit", "ZXZZT");
            int mark = window.Mark;
            window.Click("BBCancelAll");
            // With an empty symbol the open orders request is expected to log no "Open Orders"
            // line; the entitlements request comes last, and its reply is awaited before the log
            // is read.
            window.Set("txtSymbolForUnsubscribe", "");
            window.Click("button1");
            window.Click("btnGetEntitlements");
            window.WaitLog(mark, "Entitlements : ");
            string[] log = window.Log().Skip(mark).ToArray();
            // At least two, since orders left open by earlier tests are cancelled as well.
            Assert.True(log.Count(line => line == "Order Cancelled") >= 2);
            Assert.DoesNotContain(log, line => line.StartsWith("Open Orders"));
        }

        [Fact]
        public void GBReplace_WithOriginalAndWithRemainingQuantity_IsConfirmed()
        {
            window.SendOrder("Limit", "ZXZZT");
            // Each choice is "radio button:expected field 10 of the replace request", applied in
            // turn to the order just sent with the quantity box now at 150.
            window.Set("BBOrderQty", "150");
            foreach (string choice in new[] { "ROrgOrdQty:49", "RQtyRemaining:0" })
            {
                window.Click(choice.Split(':')[0]);
                int mark = window.Mark;
                int output = window.GalteNor.Mark;
                window.Click("BBGBxReplace");
                Assert.Equal("ReplaceConfirm : ZXZZT", window.WaitLog(mark, "Replace"));
                Assert.Equal(choice.Split(':')[1], Request(output, "MSG_BBX_REPLACE")[10]);
            }
        }

        [Fact]
        public void SubscribeAndUnsubscribe_ReachGalteNor()
        {
            window.Connected();
            window.Set("txtSymbolForUnsubscribe", "SUB1");
            int output = window.GalteNor.Mark;
            window.Click("btnSymbolForSubscribe");
            // GalteNor's "subscribed:" line must list SUB1 after subscribing and no longer list it
            // after unsubscribing.
            window.GalteNor.WaitForOutput(output, line => line.Contains("subscribed:") && line.Contains("SUB1"));
            output = window.GalteNor.Mark;
            window.Click("btnSymbolForUnsubscribe");
            window.GalteNor.WaitForOutput(output, line => line.Contains("subscribed:") && !line.Contains("SUB1"));
        }

        [Fact]
        public void GetPostion_ShowsTheExecutedQuantity()
        {
            // ZWZZT is traded only here, so the position is this test's 300.
            window.SendOrder("Market", "ZWZZT", "300");
            window.Set("txtSymbolForUnsubscribe", "ZWZZT");
            int mark = window.Mark;
            window.Click("btnGetPostion");
            Assert.Equal("Order Position: ZWZZT : 300", window.WaitLog(mark, "Order Position: "));
        }

        [Fact]
        public void GetOpenOrders_ShowsEachOpenOrder()
        {
            // ZVZZT is used only here, so the open orders listed are exactly these two.
            window.SendOrder("Limit", "ZVZZT", "100");
            window.SendOrder("Limit", "ZVZZT", "200");
            window.Set("txtSymbolForUnsubscribe", "ZVZZT");
            int mark = window.Mark;
            window.Click("button1");
            window.WaitLog(mark, "Open Orders : ZVZZT, Org. Qty :100,  REM Qty 100, Side : GBX_BUY");
            window.WaitLog(mark, "Open Orders : ZVZZT, Org. Qty :200,  REM Qty 200");
        }

        [Fact]
        public void GetEntitlements_ShowsWhatGalteNorAccepts()
        {
            window.Connected();
            int mark = window.Mark;
            window.Click("btnGetEntitlements");
            Assert.Contains("MSG_BBX_ORDER", window.WaitLog(mark, "Entitlements : "));
        }

        [Fact]
        public void DisconnectButton_AndGalteNorStopping_Disconnect()
        {
            window.Connected();
            int mark = window.Mark;
            window.Click("BBDISConnect");
            window.WaitLog(mark, "DisConnected from GalteNor");
            Assert.True(window.Ui(() => window.Get("BBConnect").Enabled));

            window.Connected();
            mark = window.Mark;
            // Stopping GalteNor logs "DisConnected From GalteNor", with a capital F, unlike the
            // button path's line, and leaves Connect enabled and Disconnect disabled.
            window.GalteNor.Dispose();
            window.WaitLog(mark, "DisConnected From GalteNor");
            Assert.True(window.Ui(() => window.Get("BBConnect").Enabled));
            Assert.False(window.Ui(() => window.Get("BBDISConnect").Enabled));
        }
    }
}
