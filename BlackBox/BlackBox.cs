/*
 * Windows Forms front end for the RallaDex.BlackBox singleton. It fills the order fields with
 * defaults, and while the Auto box is checked it polls for a GALTENOR process to connect to. From
 * there it sends plain, trailing stop or trailing stop limit orders, and issues cancels, replaces
 * and symbol queries. Replies come back as events subscribed in LoadBlackBox when the form loads.
 * The handlers write to the message box and copy the returned ids into the cancel and replace
 * boxes, so the next click acts on the latest reported order. The Connect button's Enabled state
 * doubles as the connection flag: disabled means connected, and the send, cancel and replace
 * clicks check it before calling the library.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using RallaDex;
using System.Diagnostics;
namespace BlackBox
{
    public partial class BlackBox : Form
    {
        /// <summary>
        /// Holds the GalteNor ids taken from execution reports. Cancel All empties it, and nothing
        /// shown reads it.
        /// </summary>
        private List<int> iBBOrderIDList = new List<int>();
        /// <summary>
        /// Passed as the last argument of ReplaceOrderUsingBBxID. Its default of false matches the
        /// designer having Replace Orginal Qty checked, and the two radio handlers at the end of
        /// the class switch it.
        /// </summary>
        private bool bRSendQtyRemaining;
        /// <summary>
        /// Polling timer owned by AutoConnect. It stays null until the Auto box first comes up
        /// checked, and timer1_Tick stops it after a connect that does not throw.
        /// </summary>
        private Timer timer1;

        public BlackBox()
        {
            InitializeComponent();
            // Read-only box that later shows the id returned by each send; this is only its
            // starting text.
            BBID.Text = "1";
            // These texts are parsed again by BBSendOrder_Click and BBGBxReplace_Click, so each
            // default has to parse: 0.01 as a double and 100 as an int.
            BBLimitPrice.Text = "0.01";
            BBOrderQty.Text = "100";
            // Index 0 picks the first designer item of each list, for example Buy for the side,
            // Limit for the type and DAY for time in force.
            BBOrderSide.SelectedIndex = 0;
            BBOrderType.SelectedIndex = 0;
            BBRoutingExchange.SelectedIndex = 0;
            BBStockSymbol.SelectedIndex = 0;
            // Selecting a destination raises BBDestination_SelectedIndexChanged, which swaps the
            // routing list for the entries of the chosen code and reselects its first entry.
            BBDestination.SelectedIndex = 0;
            BBTimeInForce.SelectedIndex = 0;
            // Spot, seconds and reserve start at zero, so a first send displays the whole order:
            // 100 - 0 gives a display quantity of 100.
            BBSpotPrice.Text = "0.0";
            BBTimeInForceSec.Text = "0";
            BBReserveQty.Text = "0";
            iBBOrderIDList.Clear();
            // Disconnect starts disabled because nothing is connected yet. The Connect click and
            // the timer tick enable it once Connect returns.
            BBDISConnect.Enabled = false;
            // The designer leaves Checkbox1 unchecked, so this call starts no timer. Polling
            // begins only when the Auto box is clicked to checked.
            AutoConnect(10000);
        }
        /// <summary>
        /// Starts polling for the GalteNor process every TimeInterval milliseconds, but only when
        /// the Auto box is checked. Each call stops and disposes the timer before it, then builds a
        /// new timer and points timer1 at it.
        /// </summary>
        private void AutoConnect(int TimeInterval)
        {
            // The old timer is stopped and disposed first, so a repeated call does not leave an
            // earlier timer ticking beside the new one.
            if (timer1 != null)
            {
                timer1.Stop();
                timer1.Dispose();
            }
            if(Checkbox1.Checked)
            {
                // A fresh timer on each call. The interval comes from the caller: 10000 ms from
                // construction and the Auto box, 20000 ms after a disconnect event.
                timer1 = new Timer();
                timer1.Tick += new EventHandler(timer1_Tick);
                timer1.Interval = TimeInterval;
                timer1.Start();
            }
        }
        /// <summary>
        /// Looks through the running processes for one named GALTENOR, compared in upper case so any
        /// casing matches. On a match it connects, swaps the button states and stops polling. If no
        /// such process exists, or Connect throws, the timer keeps ticking.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            // Every running process is listed on each tick. ProcessName carries no file extension,
            // so the bare name is compared.
            Process[] processes = Process.GetProcesses();
            foreach (Process proc in processes)
            {
                if(proc.ProcessName.ToUpper()=="GALTENOR")
                {
                    try
                    {
                        // A Windows Forms Timer ticks on the UI thread, so the button changes
                        // right after Connect run on that thread too.
                        RallaDex.BlackBox.instance().Connect();
                        BBConnect.Enabled = false;
                        BBDISConnect.Enabled = true;
                        timer1.Stop();
                    }
                    catch (Exception ep)
                    {
                        // Failures go to the log rather than a dialog, so a connect that keeps
                        // failing adds one line per tick without blocking the form.
                        SendMessage("Error :" + ep.Message);
                    }
                }
            }
        }
        /// <summary>
        /// Runs on every click of the Auto box, checked or unchecked. AutoConnect stops the polling
        /// and starts it again only when the box ended up checked.
        /// </summary>
        private void Checkbox1_Checked(object sender, EventArgs e)
        {
            AutoConnect(10000);
        }
        private void BlackBox_Load(object sender, EventArgs e)
        {
            // Handlers are attached during Load, before the form is shown, so no click can reach
            // the library before the events are wired.
            LoadBlackBox();
            // The trailing frame starts inert; chkTrailingOrd_Click enables it only while the
            // Trailing Order box is checked.
            fraTrailingOrd.Enabled = false;
        }
        /// <summary>
        /// Subscribes this form to every GalteNor event it logs. The instance is fetched again each
        /// time, and each call adds another handler to the events.
        /// </summary>
        private void LoadBlackBox()
        {
            // Every event uses the same BBEventHandler delegate, and each handler reads only the
            // BBEventArgs fields it logs or copies.
            RallaDex.BlackBox.instance().GalteNorConnectedEvent += new RallaDex.BBEventHandler(ConnectEvent);
            RallaDex.BlackBox.instance().GalteNorConnectionErrorEvent += new RallaDex.BBEventHandler(ConnectErrorEvent);
            RallaDex.BlackBox.instance().GalteNorDisConnectedEvent += new RallaDex.BBEventHandler(DisConnectEvent);
            RallaDex.BlackBox.instance().GalteNorOrderConfirmEventMy += new RallaDex.BBEventHandler(BlackBox_GalteNorOrderConfirmEventMy);
            RallaDex.BlackBox.instance().GalteNorOrderExecuteEventMy += new RallaDex.BBEventHandler(BlackBox_GalteNorOrderExecuteEventMy);
            RallaDex.BlackBox.instance().GalteNorOrderCancelConfirmEvent += new RallaDex.BBEventHandler(BlackBox_GalteNorOrderCancelConfirmEvent);
            RallaDex.BlackBox.instance().GalteNorOrderCancelErrorEvent += new RallaDex.BBEventHandler(BlackBox_GalteNorOrderCancelErrorEvent);
            RallaDex.BlackBox.instance().GalteNorOrderCancelExecEvent += new RallaDex.BBEventHandler(BlackBox_GalteNorOrderCancelExecEvent);
            RallaDex.BlackBox.instance().GalteNorOrderErrorEvent += new RallaDex.BBEventHandler(BlackBox_GalteNorOrderErrorEvent);
            RallaDex.BlackBox.instance().GalteNorOrderPositionEvent += new RallaDex.BBEventHandler(BlackBox_GalteNorPositionEvent);
            RallaDex.BlackBox.instance().GalteNorOrderCancelReplaceEvent += new RallaDex.BBEventHandler(BlackBox_GalteNorCancelReplaceEvent);
            RallaDex.BlackBox.instance().GalteNorOrderCancelReplaceErrorEvent += new RallaDex.BBEventHandler(BlackBox_GalteNorCancelReplaceErrorEvent);
            RallaDex.BlackBox.instance().GalteNorOrderUnknownEvent += new RallaDex.BBEventHandler(BlackBox_GalteNorOrderUnknownEvent);
            RallaDex.BlackBox.instance().GalteNorGetOpenOrdersEvent += new RallaDex.BBEventHandler(BlackBox_GalteNorGetOpenOrdersEvent);
            RallaDex.BlackBox.instance().GalteNorGetEntitlementsEvent += new RallaDex.BBEventHandler(BlackBox_GalteNorGetEntitlementsEvent);
            RallaDex.BlackBox.instance().GalteNorGetSystemStatusEvent += new RallaDex.BBEventHandler(BlackBox_GalteNorGetSystemStatusEvent);
        }
        private void BlackBox_GalteNorPositionEvent(Object ob, BBEventArgs e)
        {
            // A symbol that is blank after trimming produces no log line, so empty position
            // replies are dropped.
            if (e.Symbol.Trim().Length != 0)
            {
                SendMessage("Order Position: " + e.Symbol + " : " + e.Quantity.ToString());
            }            
        }
        private void BlackBox_GalteNorCancelReplaceEvent(Object ob, BBEventArgs e)
        {
            // Only the symbol is logged. A replace confirmation does not touch the cancel or
            // replace id boxes.
            SendMessage("ReplaceConfirm : " + e.Symbol);
        }
        private void BlackBox_GalteNorCancelReplaceErrorEvent(Object ob, BBEventArgs e)
        {
            // The error text is logged and the id boxes keep their current values.
            SendMessage("ReplaceError : " + e.ErrorMessage);
        }
        private void BlackBox_GalteNorOrderUnknownEvent(Object ob, BBEventArgs e)
        {
            SendMessage("Unknown Event : " + e.ErrorMessage);

        }
        private void BlackBox_GalteNorGetOpenOrdersEvent(Object ob, BBEventArgs e)
        {
            // Open-order replies with a blank symbol are skipped, just like position replies.
            if (e.Symbol.Trim().Length != 0)
            {
                // The original quantity is printed from the ErrorMessage field and the remaining
                // quantity from Quantity, matching the labels in this line.
                SendMessage("Open Orders : " + e.Symbol + ", Org. Qty :" + e.ErrorMessage.ToString() + ",  REM Qty " + e.Quantity.ToString() + ", Side : " + e.OrdSide + ", OrdMode : " + e.OrdMode + ", OrderType :" + e.OrdType + ", OrdTif :" + e.OrdTif + ", Price :" + e.Price.ToString());
            }
        }
        private void BlackBox_GalteNorGetEntitlementsEvent(Object ob, BBEventArgs e)
        {

            // The entitlement text arrives in the ErrorMessage field and is logged as it stands.
            SendMessage("Entitlements : " + e.ErrorMessage);
        }
        private void BlackBox_GalteNorGetSystemStatusEvent(Object ob, BBEventArgs e)
        {
            SendMessage("GalteNor System Status : " + e.ErrorMessage);
        }
        private void BlackBox_GalteNorOrderConfirmEventMy(Object o, BBEventArgs e)
        {
            // A confirmation fills all three id boxes, so Cancel BB Order, Cancel GB Order and GB
            // Replace then target the order just confirmed without any typing.
            SendMessage("Order Confirmed : " + e.BBXid.ToString());
            BBBBCancleID.Text = e.BBXid.ToString();
            BBGBCancleID.Text = e.GbxId.ToString();
            BBGBReplaceID.Text = e.GbxId.ToString();

        }
        /// <summary>
        /// Executions refresh the cancel boxes but not the replace box, and keep the GalteNor id.
        /// </summary>
        private void BlackBox_GalteNorOrderExecuteEventMy(Object o, BBEventArgs e)
        {
            SendMessage("Order Executed : " + e.BBXid.ToString() + " for Symbol : " + e.Symbol.ToString() + " for Qty : " + e.Quantity.ToString() + " at Price : " + e.Price.ToString());
            BBBBCancleID.Text = e.BBXid.ToString();
            BBGBCancleID.Text = e.GbxId.ToString();
            // List allows duplicates, so an id reported by several execution events is added once
            // per event.
            iBBOrderIDList.Add(e.GbxId);
        }
        private void BlackBox_GalteNorOrderCancelConfirmEvent(Object o, BBEventArgs e)
        {
            // Cancel confirm, cancel error and cancel execution all refresh both cancel boxes from
            // the event and leave the replace box as it was.
            SendMessage("Order Cancelled");
            BBBBCancleID.Text = e.BBXid.ToString();
            BBGBCancleID.Text = e.GbxId.ToString();

        }
        private void BlackBox_GalteNorOrderCancelErrorEvent(Object o, BBEventArgs e)
        {
            SendMessage("Order Cancel Error");
            BBBBCancleID.Text = e.BBXid.ToString();
            BBGBCancleID.Text = e.GbxId.ToString();

        }
        private void BlackBox_GalteNorOrderCancelExecEvent(Object o, BBEventArgs e)
        {
            SendMessage("Order Cancel Execution");
            BBBBCancleID.Text = e.BBXid.ToString();
            BBGBCancleID.Text = e.GbxId.ToString();
        }
        private void BlackBox_GalteNorOrderErrorEvent(Object o, BBEventArgs e)
        {
            // Order errors also refresh the replace box, as confirmations do, so a failed order's
            // id is ready for a replace.
            SendMessage("Order Error :" + e.ErrorMessage);
            BBBBCancleID.Text = e.BBXid.ToString();
            BBGBCancleID.Text = e.GbxId.ToString();
            BBGBReplaceID.Text = e.GbxId.ToString();

        }
        /// <summary>
        /// Asks before closing, with No as the default button, so pressing Enter keeps the form
        /// open. Only a Yes disconnects from GalteNor.
        /// </summary>
        private void BlackBox_FormClosing(object sender, FormClosingEventArgs e)
        {
            DialogResult result;
            result = MessageBox.Show("Do You Want to Quit the BlackBox App", "Info", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);
            if (result == DialogResult.No)
            {
                // Setting Cancel keeps the form open and skips the disconnect in the else branch.
                e.Cancel = true;
            }
            else
            {
                RallaDex.BlackBox.instance().DisConnect();
            }
        }
        private void SendMessage(string str)
        {
            // One line is appended per call. The whole text is reassigned each time, so each call
            // costs more as the log grows.
            BBMessages.Text = BBMessages.Text + str + Environment.NewLine;
            // Putting the caret at the end and scrolling to it keeps the newest line in view.
            BBMessages.SelectionStart = BBMessages.Text.Length;
            BBMessages.ScrollToCaret();
        }
        /// <summary>
        /// A disabled Connect button is taken to mean the form is connected. Every field is parsed
        /// first, and the first one that fails stops the send with its own message, before anything
        /// reaches GalteNor.
        /// </summary>
        private void BBSendOrder_Click(object sender, EventArgs e)
        {
            if (BBConnect.Enabled == false)
            {
 	            try
	            {
                int iOrderQty=0;
                bool bNumb=false;
                // Quantities must parse as whole numbers after trimming. Text such as 100.5 fails
                // here, shows the message and ends the send.
                bNumb=int.TryParse(BBOrderQty.Text.Trim(),out iOrderQty);
                if(!bNumb)
                {
                    MessageBox.Show("Error in OrderQty");
                    return;
                }

                int iReserveQty = 0;
                bNumb = int.TryParse(BBReserveQty.Text.Trim(), out iReserveQty);
                if (!bNumb)
                {
                    MessageBox.Show("Error in BBReserveQty");
                    return;
                }
                double dLimitPrice = 0;
                // Prices parse as double using the current culture's decimal separator. A failure
                // ends the send before any call to the library.
                bNumb = double.TryParse(BBLimitPrice.Text.Trim(), out dLimitPrice);
                if (!bNumb)
                {
                    MessageBox.Show("Error in BBLimitPrice");
                    return;
                }
               
                // Seconds for time in force must also be a whole number. It is sent even when the
                // time-in-force choice is not USE SECS.
                int iTimeInForceSec = 0;
                bNumb = int.TryParse(BBTimeInForceSec.Text.Trim(), out iTimeInForceSec);
                if (!bNumb)
                {
                    MessageBox.Show("Error in BBTimeInForceSec");
                    return;
                }

                double dSpotPrice = 0;
                bNumb = double.TryParse(BBSpotPrice.Text.Trim(), out dSpotPrice);
                if (!bNumb)
                {
                    MessageBox.Show("Error in BBSpotPrice");
                    return;
                }
                // Display quantity is the order quantity less the reserve: 100 ordered with 30
                // reserved gives 70. With the default reserve of 0, all 100 are displayed.
                int iDisplayQty = iOrderQty - iReserveQty;
                int iBBID = -1;
                // Mode and trigger stay -1 on the plain-order path, which does not pass them, and
                // also when no option or no trigger entry is selected.
                int iOrderMode = -1;
                int iOrderBasedOn = -1;
                // The Trailing Order box plus one of the two trail options picks the API call.
                // Anything else, including the box unchecked, sends a plain Order.
                if (chkTrailingOrd.Checked && optTrailStop.Checked)
                {
                    // Mode codes: 1 is Use Stop Price, 2 is Delta and 3 is Percent. The three
                    // radios share the fraOrderMode group, so at most one is checked.
                    if(optUseStop.Checked){iOrderMode=1;}
                    if (OptDelta.Checked) { iOrderMode = 2; }
                    if (optPercent.Checked) { iOrderMode = 3; }
                    // The trigger code equals the cmbBasedOn index: 0 Last Print, 1 Last Bid, 2
                    // Last Ask, 3 Last Print Primary.
                    if (cmbBasedOn.SelectedIndex == 0) { iOrderBasedOn = 0; }
                    if (cmbBasedOn.SelectedIndex == 1) { iOrderBasedOn = 1; }
                    if (cmbBasedOn.SelectedIndex == 2) { iOrderBasedOn = 2; }
                    if (cmbBasedOn.SelectedIndex == 3) { iOrderBasedOn = 3; }
                    // In percent mode the typed percentage becomes a fraction, so the default 1
                    // from optPercent_Click is sent as 0.01.
                    if (iOrderMode == 3) { dSpotPrice /= 100; }
                    // The order type text comes from the locked combo box, which
                    // chkTrailingOrd_Click and optTrailStop_Click set to Stop.
                    iBBID = RallaDex.BlackBox.instance().TrailingStop(BBOrderSide.Text.Trim(), BBOrderType.Text.Trim(), BBStockSymbol.Text.Trim(), iOrderQty, iDisplayQty, dLimitPrice, BBRoutingExchange.Text.Trim(), BBDestination.Text.Trim(), BBTimeInForce.Text.Trim(), iTimeInForceSec, dSpotPrice, iOrderMode, iOrderBasedOn);
                }
                else if(chkTrailingOrd.Checked && optTrailStopLimit.Checked)
                {
                    if (optUseStop.Checked) { iOrderMode = 1; }
                    if (OptDelta.Checked) { iOrderMode = 2; }
                    if (optPercent.Checked) { iOrderMode = 3; }
                    if (cmbBasedOn.SelectedIndex == 0) { iOrderBasedOn = 0; }
                    if (cmbBasedOn.SelectedIndex == 1) { iOrderBasedOn = 1; }
                    if (cmbBasedOn.SelectedIndex == 2) { iOrderBasedOn = 2; }
                    if (cmbBasedOn.SelectedIndex == 3) { iOrderBasedOn = 3; }
                    // For stop limits in percent mode both values are scaled: a spot of 1 and a
                    // limit of 2 are sent as 0.01 and 0.02.
                    if (iOrderMode == 3) { dSpotPrice /= 100; dLimitPrice /= 100; }
                    // The order type here is Stop Limit, set by optTrailStopLimit_Click when that
                    // option was clicked.
                    iBBID = RallaDex.BlackBox.instance().TrailingStoplimit(BBOrderSide.Text.Trim(), BBOrderType.Text.Trim(), BBStockSymbol.Text.Trim(), iOrderQty, iDisplayQty, dLimitPrice, BBRoutingExchange.Text.Trim(), BBDestination.Text.Trim(), BBTimeInForce.Text.Trim(), iTimeInForceSec, dSpotPrice, iOrderMode, iOrderBasedOn);
                }
                else
                {
                    // Plain orders pass no mode or trigger. The spot price goes as typed and
                    // carries the value labelled by lblstop.
                    iBBID = RallaDex.BlackBox.instance().Order(BBOrderSide.Text.Trim(), BBOrderType.Text.Trim(), BBStockSymbol.Text.Trim(), iOrderQty, iDisplayQty, dLimitPrice, BBRoutingExchange.Text.Trim(), BBDestination.Text.Trim(), BBTimeInForce.Text.Trim(), iTimeInForceSec, dSpotPrice);
                }
                                   
                    // Only a call that returns reaches this line. Later events then fill the
                    // cancel and replace boxes with their own ids.
                    BBID.Text = iBBID.ToString();
                }
                catch(Exception ep)
                {
                    // Library failures go to both the console and a dialog, and BBID keeps its
                    // previous value because the assignment is skipped.
                    Console.WriteLine("Error From RallaDex :" + ep.Message);
                    MessageBox.Show(ep.Message);
                }
            }
            else
            {
                // Shown whenever the Connect button is enabled, which this form treats as not
                // connected.
                MessageBox.Show("Not Connected to GalteNor", "BlackBox API Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }
        private void ConnectEvent(Object o, BBEventArgs e)
        {
            // Only Connect is disabled here. The Disconnect button is enabled by the Connect click
            // and the timer tick.
            BBConnect.Enabled = false;
            SendMessage("Connected to GalteNor");
        }
        private void ConnectErrorEvent(Object o, BBEventArgs e)
        {
            // Re-enabling Connect lets the user retry by hand, and it makes the send, cancel and
            // replace clicks report not connected again.
            BBConnect.Enabled = true;
            SendMessage("Not Connected to GalteNor");
        }
        private void DisConnectEvent(Object o, BBEventArgs e)
        {
            BBConnect.Enabled = true;
            BBDISConnect.Enabled = false;
            try
            {
            // The library's connected flag is cleared on the instance before DisConnect is called
            // on it.
            RallaDex.BlackBox.instance().ISConnectedToGalteNor = false;
            RallaDex.BlackBox.instance().DisConnect();
                // Polling resumes every 20000 ms, but only if the Auto box is checked, as decided
                // inside AutoConnect.
                AutoConnect(20000);
            }
            catch (Exception ep)
            {
                SendMessage("Error :" + ep.Message);
            }
            // This line sits after the try, so it is logged even when the disconnect or the timer
            // setup threw.
            SendMessage("DisConnected From GalteNor");
        }
        private void BBConnect_Click(object sender, EventArgs e)
        {
            try
            {
                // The buttons swap only if Connect returns. On an exception both keep their state
                // and the message is shown.
                RallaDex.BlackBox.instance().Connect();
                BBConnect.Enabled = false;
                BBDISConnect.Enabled = true;
            }
            catch (Exception ep)
            {
                MessageBox.Show(ep.Message, "BlackBox API Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
            
        }
 
        private void BBDISConnect_Click(object sender, EventArgs e)
        {
            try
            {
                // The buttons swap and the log line is written only when DisConnect returns
                // without throwing.
                RallaDex.BlackBox.instance().DisConnect();
                BBConnect.Enabled = true;
                BBDISConnect.Enabled = false;
                SendMessage("DisConnected from GalteNor");
            }
            catch (Exception ep)
            {
                MessageBox.Show(ep.Message, "BlackBox API Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        private void BBCancleBBOrder_Click(object sender, EventArgs e)
        {
            if (BBConnect.Enabled == false)
            {
                try
                {
                    // int.Parse throws on blank or non-numeric text, and the catch shows that in
                    // the same dialog as a library error.
                    RallaDex.BlackBox.instance().CancleOrderUsingBBID(int.Parse(BBBBCancleID.Text.Trim()));
                }
                catch (Exception ep)
                {
                    MessageBox.Show(ep.Message, "BlackBox API Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                }
            }
            else
            {
                MessageBox.Show("Not Connected to GalteNor", "BlackBox API Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        /// <summary>
        /// Same as above, but it cancels by the GalteNor id in the second cancel box.
        /// </summary>
        private void BBCancleGBOrder_Click(object sender, EventArgs e)
        {
            if (BBConnect.Enabled == false)
            {
                try
                {
                    RallaDex.BlackBox.instance().CancleOrderUsingGBXID(int.Parse(BBGBCancleID.Text.Trim()));
                }
                catch (Exception ep)
                {
                    MessageBox.Show(ep.Message, "BlackBox API Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                }
            }
            else
            {
                MessageBox.Show("Not Connected to GalteNor", "BlackBox API Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        private void chkTrailingOrd_Click(object sender, EventArgs e)
        {
            try
            {
                // A CheckBox toggles itself before raising Click, so Checked already holds the new
                // state here.
                if (chkTrailingOrd.Checked)
                {
                    fraTrailingOrd.Enabled = true;
                    fraOrderMode.Enabled = true;
                    OptDelta.Enabled = true;
                    optPercent.Enabled = true;
                    optUseStop.Enabled = true;
                    optTrailStop.Enabled = true;
                    optTrailStopLimit.Enabled = true;
                    cmbBasedOn.Enabled = true;
                    // Defaults are Use Stop Price mode, Trailing Stop and a trigger on Last Print.
                    // Setting Checked in code raises no Click, so optTrailStop_Click's limit-price
                    // changes are not applied here.
                    optUseStop.Checked = true;
                    OptDelta.Checked = false;
                    optPercent.Checked = false;
                    optTrailStop.Checked = true;
                    cmbBasedOn.SelectedIndex = 0;
                    // Order type is locked while trailing, so only the trail options can change
                    // it.
                    BBOrderType.Enabled = false;
                    lbltrigger.Enabled = true;
                    BBOrderType.SelectedIndex = 2;// 2 for stop order
                }
                else
                {
                    fraTrailingOrd.Enabled = false;
                    fraOrderMode.Enabled = false;
                    OptDelta.Enabled = false;
                    optPercent.Enabled = false;
                    optUseStop.Enabled = false;
                    optTrailStop.Enabled = false;
                    optTrailStopLimit.Enabled = false;
                    cmbBasedOn.Enabled = false;
                    // Unchecking restores both labels, zeroes both prices and clears the trigger
                    // (index -1). It unlocks the order type, which keeps whatever the last trail
                    // option chose.
                    lblstop.Text= "Stop Price";
                    optUseStop.Checked = false;
                    OptDelta.Checked = false;
                    optPercent.Checked = false;
                    optTrailStop.Checked = false;
                    optTrailStopLimit.Checked = false;
                    cmbBasedOn.SelectedIndex = -1;
                    BBOrderType.Enabled = true;
                    BBSpotPrice.Text = "0.00";
                    lbllimit.Text = "Limit Price";
                    BBLimitPrice.Enabled = true;
                    BBLimitPrice.Text = "0.00";
                    lbltrigger.Enabled = false;
                }
            }
            catch (Exception ep)
            {
                MessageBox.Show(ep.Message, "BlackBox API Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }

        }

        private void optTrailStop_Click(object sender, EventArgs e)
        {
            try
            {
                BBOrderType.SelectedIndex = 2;//Order type stop
                // Trailing stops take no limit, so the box is disabled and zeroed.
                // BBSendOrder_Click still parses its text, so it must hold a number, not a blank.
                BBLimitPrice.Enabled = false;
                lbllimit.Text = " Limit Price";
                BBLimitPrice.Text = "0.0";
            }
            catch (Exception ep)
            {
                MessageBox.Show(ep.Message, "BlackBox API Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        private void optTrailStopLimit_Click(object sender, EventArgs e)
        {
            try
            {
                // Re-enables the limit box that the stop option disabled, keeping its current
                // text.
                BBOrderType.SelectedIndex = 3;//Order type stoplimit
                BBLimitPrice.Enabled = true;
            }
            catch (Exception ep)
            {
                MessageBox.Show(ep.Message, "BlackBox API Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        private void optUseStop_Click(object sender, EventArgs e)
        {
            try
            {
                // Use Stop Price treats the spot box as an absolute stop price reset to 0.0. The
                // limit box is reset only for stop limits, since it is disabled for plain trailing
                // stops.
                lblstop.Text = " Stop price";
                if (optTrailStopLimit.Checked)
                {
                    BBLimitPrice.Text = "0.0";
                }
                BBSpotPrice.Text = "0.0";
            }
            catch (Exception ep)
            {
                MessageBox.Show(ep.Message, "BlackBox API Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        private void OptDelta_Click(object sender, EventArgs e)
        {
            try
            {
                // Delta mode relabels the spot box as an offset and fills it with 0.05, which
                // BBSendOrder_Click sends unscaled as mode 2.
                lblstop.Text = " Delta from Market Price";
                BBSpotPrice.Text = "0.05";
                Convert.ToDouble(BBSpotPrice.Text);
                if (optTrailStopLimit.Checked)
                {
                    BBLimitPrice.Text = "0.0";
                }
            }
            catch (Exception ep)
            {
                MessageBox.Show(ep.Message, "BlackBox API Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        private void optPercent_Click(object sender, EventArgs e)
        {
            try
            {
                // Percent mode fills in 1, which BBSendOrder_Click divides by 100 before sending,
                // giving 0.01.
                lblstop.Text = "% from Market Price";
                BBSpotPrice.Text = "1";
                Convert.ToDouble(BBSpotPrice.Text);
                if (optTrailStopLimit.Checked)
                {
                    BBLimitPrice.Text = "0.0";
                }
            }
            catch (Exception ep)
            {
                MessageBox.Show(ep.Message, "BlackBox API Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        private void BBCancelAll_Click(object sender, EventArgs e)
        {
            try 
	        {	        
                // The id list is cleared only after CancelAll returns; if CancelAll throws, the
                // list keeps its entries.
                RallaDex.BlackBox.instance().CancelAll();
                iBBOrderIDList.Clear();
	        }
	        catch (Exception ep)
	        {
                MessageBox.Show(ep.Message, "BlackBox API Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
	        }
        }

        private void BBGBxReplace_Click(object sender, EventArgs e)
        {
            if (BBConnect.Enabled == false)
            {
                try
                {
                    int iOrderQty = 0;
                    bool bNumb = false;
                    // A replace reads quantity, price, side and type from the same fields used for
                    // new orders, so edit them before clicking.
                    bNumb = int.TryParse(BBOrderQty.Text.Trim(), out iOrderQty);
                    if (!bNumb)
                    {
                        MessageBox.Show("Error in OrderQty");
                        return;
                    }
                    double dLimitPrice = 0;
                    bNumb = double.TryParse(BBLimitPrice.Text.Trim(), out dLimitPrice);
                    if (!bNumb)
                    {
                        MessageBox.Show("Error in Price");
                        return;
                    }
                    // int.Parse on the replace id throws on blank text and is caught below. The
                    // flag chooses original or remaining quantity, as the radio buttons left it.
                    RallaDex.BlackBox.instance().ReplaceOrderUsingBBxID(int.Parse(BBGBReplaceID.Text.Trim()), BBOrderSide.Text.Trim(), BBOrderType.Text.Trim(), iOrderQty, dLimitPrice, bRSendQtyRemaining);
                }
                catch (Exception ep)
                {
                    MessageBox.Show(ep.Message, "BlackBox API Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                }
            }
            else
            {
                MessageBox.Show("Not Connected to GalteNor", "BlackBox API Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        private void btnSymbolForUnsubscribe_Click(object sender, EventArgs e)
        {
            try
            {
                // The upper-casing symbol box feeds subscribe, unsubscribe, position and
                // open-order requests, and its text is passed untrimmed.
                RallaDex.BlackBox.instance().Unsubscribe(txtSymbolForUnsubscribe.Text);
            }
            catch (Exception ep)
            {
                MessageBox.Show(ep.Message, "BlackBox API Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }            
        }

        private void btnSymbolForSubscribe_Click(object sender, EventArgs e)
        {
            try
            {
                RallaDex.BlackBox.instance().Subscribe(txtSymbolForUnsubscribe.Text);
            }
            catch (Exception ep)
            {
                MessageBox.Show(ep.Message, "BlackBox API Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }  
        }

        private void btnGetPostion_Click(object sender, EventArgs e)
        {
            try
            {
                // Nothing is logged here; replies, if any, are written by the event handlers
                // attached in LoadBlackBox.
                RallaDex.BlackBox.instance().GetPosition(txtSymbolForUnsubscribe.Text);
            }
            catch (Exception ep)
            {
                MessageBox.Show(ep.Message, "BlackBox API Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }  
           
        }

        private void button1_Click(object sender, EventArgs e)
        {
            try
            {
                // Same symbol box as above. Each open order is logged by
                // BlackBox_GalteNorGetOpenOrdersEvent.
                RallaDex.BlackBox.instance().GetOpenOrders(txtSymbolForUnsubscribe.Text);
            }
            catch (Exception ep)
            {
                MessageBox.Show(ep.Message, "BlackBox API Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }  
        }

        private void btnGetEntitlements_Click(object sender, EventArgs e)
        {
            try
            {
                // Entitlements need no symbol. The reply text is logged by
                // BlackBox_GalteNorGetEntitlementsEvent.
                RallaDex.BlackBox.instance().GetEntitlements();
            }
            catch (Exception ep)
            {
                MessageBox.Show(ep.Message, "BlackBox API Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }  
        }

        private void BBDestination_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // The routing list is rebuilt on each destination change, so a routing chosen for
                // one destination never carries over to another.
                BBRoutingExchange.Items.Clear();
                // Each known code gets its own routing entries, with the first one selected so a
                // send always has a routing text.
                if (BBDestination.Text.Trim() == "ARCA")
                {
                    BBRoutingExchange.Items.Add("ARCA_PRO_NONE");
                    BBRoutingExchange.Items.Add("ARCA_PRO_ACTIVE");
                    BBRoutingExchange.Items.Add("ARCA_PRO_PSO");
                    BBRoutingExchange.Items.Add("ARCA_PRO_NOW");
                    BBRoutingExchange.Items.Add("ARCA_PRO_ACTIVE_INSIDELIMT");
                    BBRoutingExchange.Items.Add("ARCA_PRO_MPL");
                    BBRoutingExchange.Items.Add("ARCA_PRO_ALO");
                    BBRoutingExchange.Items.Add("ARCA_ALO_MPL");
                    BBRoutingExchange.Items.Add("ARCA_PL");
                    BBRoutingExchange.Items.Add("ARCA_PRO_PSOS");
                    BBRoutingExchange.Items.Add("ARCA_PNP_BLIND");
                    BBRoutingExchange.Items.Add("ARCA_PNP_LITEONLY");
                    BBRoutingExchange.SelectedIndex = 0;
                }
                else if (BBDestination.Text.Trim() == "NQPX")
                {
                    BBRoutingExchange.Items.Add("NQPX_ADD");
                    BBRoutingExchange.Items.Add("NQPX_REMOVE");
                    BBRoutingExchange.Items.Add("NQPX_MID");
                    BBRoutingExchange.SelectedIndex = 0;
                }
                else if (BBDestination.Text.Trim() == "NYFX")
                {
                    BBRoutingExchange.Items.Add("NYFX_NIX");
                    BBRoutingExchange.Items.Add("NYFX_STLT");
                    BBRoutingExchange.SelectedIndex = 0;
                }
                else if (BBDestination.Text.Trim() == "NSDQ")
                {
                    BBRoutingExchange.Items.Add("NSDQ_DOTM");
                    BBRoutingExchange.Items.Add("NSDQ_DOTA");
                    BBRoutingExchange.Items.Add("NSDQ_DOTI");
                    BBRoutingExchange.Items.Add("NSDQ_DOTN");
                    BBRoutingExchange.Items.Add("NSDQ_DOTP");
                    BBRoutingExchange.Items.Add("NSDQ_STGY");
                    BBRoutingExchange.Items.Add("NSDQ_SCAN");
                    BBRoutingExchange.Items.Add("NSDQ_MOPP");
                    BBRoutingExchange.Items.Add("NSDQ_SKIP");
                    BBRoutingExchange.Items.Add("NSDQ_SPDY");
                    BBRoutingExchange.Items.Add("NSDQ_SWIM");
                    BBRoutingExchange.Items.Add("NSDQ_DATA");
                    BBRoutingExchange.Items.Add("NSDQ_MIDPOINT");
                    BBRoutingExchange.Items.Add("NSDQ_MID_ADD");
                    BBRoutingExchange.Items.Add("NSDQ_NONE");
                    BBRoutingExchange.SelectedIndex = 0;
                }
                else if (BBDestination.Text.Trim() == "EDGA")
                {
                    BBRoutingExchange.Items.Add("EDGA_ADDONLY");
                    BBRoutingExchange.Items.Add("EDGA_ROUT");
                    BBRoutingExchange.Items.Add("EDGA_AGGCROSSLOCK_RDOT");
                    BBRoutingExchange.Items.Add("EDGA_ROUX");
                    BBRoutingExchange.Items.Add("EDGA_ROUC");
                    BBRoutingExchange.Items.Add("EDGA_ROUD");
                    BBRoutingExchange.Items.Add("EDGA_ROUE");
                    BBRoutingExchange.Items.Add("EDGA_ROPA");
                    BBRoutingExchange.Items.Add("EDGA_ROBA");
                    BBRoutingExchange.Items.Add("EDGA_ROBX");
                    BBRoutingExchange.Items.Add("EDGA_ROIS");
                    BBRoutingExchange.Items.Add("EDGA_ROLF");
                    BBRoutingExchange.Items.Add("EDGA_ROUQ");
                    BBRoutingExchange.Items.Add("EDGA_INET");
                    BBRoutingExchange.Items.Add("EDGA_IOCT");
                    BBRoutingExchange.Items.Add("EDGA_IOCX");
                    BBRoutingExchange.Items.Add("EDGA_MPM");
                    BBRoutingExchange.Items.Add("EDGA_ROUZ");
                    BBRoutingExchange.Items.Add("EDGA_RMPT");
                    BBRoutingExchange.Items.Add("EDGA_MPM_ADD");
                    BBRoutingExchange.Items.Add("EDGA_ONLY");
                    BBRoutingExchange.Items.Add("EDGA_MDO");
                    BBRoutingExchange.SelectedIndex = 0;
                }
                else if (BBDestination.Text.Trim() == "EDGX")
                {
                    BBRoutingExchange.Items.Add("EDGX_ADDONLY");
                    BBRoutingExchange.Items.Add("EDGX_ROUT");
                    BBRoutingExchange.Items.Add("EDGX_ROUX");
                    BBRoutingExchange.Items.Add("EDGX_ROUC");
                    BBRoutingExchange.Items.Add("EDGX_ROUD");
                    BBRoutingExchange.Items.Add("EDGX_ROUE");
                    BBRoutingExchange.Items.Add("EDGX_ROPA");
                    BBRoutingExchange.Items.Add("EDGX_ROBA");
                    BBRoutingExchange.Items.Add("EDGX_ROBX");
                    BBRoutingExchange.Items.Add("EDGX_ROIS");
                    BBRoutingExchange.Items.Add("EDGX_ROLF");
                    BBRoutingExchange.Items.Add("EDGX_ROUQ");
                    BBRoutingExchange.Items.Add("EDGX_INET");
                    BBRoutingExchange.Items.Add("EDGX_IOCT");
                    BBRoutingExchange.Items.Add("EDGX_IOCX");
                    BBRoutingExchange.Items.Add("EDGX_MPM");
                    BBRoutingExchange.Items.Add("EDGX_ROUZ");
                    BBRoutingExchange.Items.Add("EDGX_RDOT");
                    BBRoutingExchange.Items.Add("EDGX_ONLY");
                    BBRoutingExchange.Items.Add("EDGX_MPM_ADD");
                    
                    BBRoutingExchange.SelectedIndex = 0;
                }
                else if (BBDestination.Text.Trim() == "BATS")
                {
                    BBRoutingExchange.Items.Add("BATS_ONLY");
                    BBRoutingExchange.Items.Add("BATS_POST");
                    BBRoutingExchange.Items.Add("BATS_POSTONLYLMT");
                    BBRoutingExchange.Items.Add("BATS_MPP");
                    BBRoutingExchange.Items.Add("BATS_ROUTE");
                    BBRoutingExchange.Items.Add("BATS_MPL_POST_ONLY");
                    BBRoutingExchange.SelectedIndex = 0;
                }
                else if (BBDestination.Text.Trim() == "BYXX")
                {
                    BBRoutingExchange.Items.Add("BYXX_ONLY");
                    BBRoutingExchange.Items.Add("BYXX_POST");
                    BBRoutingExchange.Items.Add("BYXX_POSTONLYLMT");
                    BBRoutingExchange.Items.Add("BYXX_ROUTE");
                    BBRoutingExchange.Items.Add("BYXX_MPP");
                    BBRoutingExchange.Items.Add("BYXX_MPL_POST_ONLY");
                    BBRoutingExchange.SelectedIndex = 0;
                }
                else if (BBDestination.Text.Trim() == "PDQM")
                {
                    BBRoutingExchange.Items.Add("PDQM_ROUTING_SCAN");
                    BBRoutingExchange.Items.Add("PDQM_ROUTING_MID");
                    BBRoutingExchange.Items.Add("PDQM_ROUTING_BATSR");
                    BBRoutingExchange.Items.Add("PDQM_ROUTING_PPD");
                    BBRoutingExchange.Items.Add("PDQM_ROUTING_DARKVPS");
                    BBRoutingExchange.Items.Add("PDQM_ROUTING_ADARK");
                    BBRoutingExchange.Items.Add("PDQM_ROUTING_MIDVPS");
                    BBRoutingExchange.Items.Add("PDQM_ROUTING_PPOWER");
                    BBRoutingExchange.Items.Add("PDQM_DP");
                    
                    BBRoutingExchange.SelectedIndex = 0;
                }
                else if (BBDestination.Text.Trim() == "BELZ" || BBDestination.Text.Trim() == "BRZR")
                {
                    BBRoutingExchange.Items.Add("BBSS_B3");
                    BBRoutingExchange.Items.Add("BBSS_F6");
                    BBRoutingExchange.Items.Add("BBSS_C2");
                    BBRoutingExchange.Items.Add("BBSS_CE");
                    BBRoutingExchange.Items.Add("BBSS_WB");
                    BBRoutingExchange.Items.Add("BBSS_WI");
                    BBRoutingExchange.Items.Add("BBSS_XR");
                    BBRoutingExchange.Items.Add("BBSS_P6");
                    BBRoutingExchange.Items.Add("BBSS_LM");
                    BBRoutingExchange.SelectedIndex = 0;
                }
                else if (BBDestination.Text.Trim() == "ALTX")
                {
                    BBRoutingExchange.Items.Add("ALTX");
                    BBRoutingExchange.SelectedIndex = 0;
                }
                else if (BBDestination.Text.Trim() == "EBXL")
                {

                    BBRoutingExchange.Items.Add("EBXL");
                    BBRoutingExchange.Items.Add("EBXL_MID");
                    BBRoutingExchange.SelectedIndex = 0;
                }
                else if (BBDestination.Text.Trim() == "INET")
                {

                    BBRoutingExchange.Items.Add("INET");
                    BBRoutingExchange.Items.Add("INET_HIDE");
                    BBRoutingExchange.SelectedIndex = 0;
                }
                else if (BBDestination.Text.Trim() == "NSXS")
                {

                    BBRoutingExchange.Items.Add("NSXS_ROUTING_DEFAULT");
                    BBRoutingExchange.SelectedIndex = 0;
                }
                else if (BBDestination.Text.Trim() == "IEXG")
                {

                    BBRoutingExchange.Items.Add("IEXG");
                    BBRoutingExchange.Items.Add("IEXG_MPP");
                    BBRoutingExchange.Items.Add("IEXG_TAKE");
                    BBRoutingExchange.SelectedIndex = 0;
                }
                else if (BBDestination.Text.Trim() == "GBDK")
                {
                    BBRoutingExchange.Items.Add("DARK_X");
                    BBRoutingExchange.Items.Add("FREE_X");
                    BBRoutingExchange.Items.Add("MID_X");
                    BBRoutingExchange.Items.Add("GBDK_PLUS");
                    BBRoutingExchange.Items.Add("GBDK_AGRO");
                    BBRoutingExchange.Items.Add("GBDK_MEDO");
                    BBRoutingExchange.Items.Add("GBDK_LOCO");
                    BBRoutingExchange.SelectedIndex = 0;
                }
                else if (BBDestination.Text.Trim() == "JPMX")
                {

                    BBRoutingExchange.Items.Add("JPMX_MID");
                    BBRoutingExchange.Items.Add("JPMX_BDARK");
                    BBRoutingExchange.Items.Add("JPMX_SMRT");
                    BBRoutingExchange.Items.Add("JPMX_POST");
                    BBRoutingExchange.SelectedIndex = 0;
                }
                else if (BBDestination.Text.Trim() == "XBOS")
                {

                    BBRoutingExchange.Items.Add("XBOS_ADD");
                    BBRoutingExchange.Items.Add("XBOS_REMOVE");
                    BBRoutingExchange.Items.Add("XBOS_MID");
                    BBRoutingExchange.Items.Add("XBOS_MID_ADD");
                    BBRoutingExchange.SelectedIndex = 0;
                }
                else if (BBDestination.Text.Trim() == "DTTX")
                {

                    BBRoutingExchange.Items.Add("DTTX_ROUTING_NITEFAN");
                    BBRoutingExchange.Items.Add("DTTX_NITECOVERT");
                    BBRoutingExchange.Items.Add("DTTX_SMARTMID");
                    BBRoutingExchange.Items.Add("DTTX_PASSIVE");
                    BBRoutingExchange.Items.Add("DTTX_TRIM");
                    BBRoutingExchange.SelectedIndex = 0;
                }

                else if (BBDestination.Text.Trim() == "NONE")
                {
                    // NONE restores the four entries that open the designer's routing list, the
                    // ones shown before any destination change.
                    BBRoutingExchange.Items.Add("None");
                    BBRoutingExchange.Items.Add("Direct+");
                    BBRoutingExchange.Items.Add("SDOT");
                    BBRoutingExchange.Items.Add("AMEX");
                    BBRoutingExchange.SelectedIndex = 0;
                }
                else if (BBDestination.Text.Trim() == "CSFB")
                {
                    BBRoutingExchange.Items.Add("CSFB_CROSS");
                    BBRoutingExchange.Items.Add("CSFB_CROSSPLUS");
                    BBRoutingExchange.Items.Add("CSFB_CROSSDOT");
                    BBRoutingExchange.Items.Add("CSFB_PATHFINDER");
                    BBRoutingExchange.SelectedIndex = 0;
                }
                else if (BBDestination.Text.Trim() == "NYSE")
                {
                    // After its own five entries, this list repeats the nine entries used for the
                    // shared two-code branch above.
                    BBRoutingExchange.Items.Add("EXCHNG_NYSEPLUS");
                    BBRoutingExchange.Items.Add("NYSE_ROUTE_DNS");
                    BBRoutingExchange.Items.Add("NYSE_DNS");
                    BBRoutingExchange.Items.Add("NYSE_MID");
                    BBRoutingExchange.Items.Add("NYSE_MID_ALO");
                    BBRoutingExchange.Items.Add("BBSS_B3");
                    BBRoutingExchange.Items.Add("BBSS_F6");
                    BBRoutingExchange.Items.Add("BBSS_C2");
                    BBRoutingExchange.Items.Add("BBSS_CE");
                    BBRoutingExchange.Items.Add("BBSS_WB");
                    BBRoutingExchange.Items.Add("BBSS_WI");
                    BBRoutingExchange.Items.Add("BBSS_XR");
                    BBRoutingExchange.Items.Add("BBSS_P6");
                    BBRoutingExchange.Items.Add("BBSS_LM");
                    BBRoutingExchange.SelectedIndex = 0;
                }
                else
                {
                    // Any other code leaves the routing box empty, so an empty string is then sent
                    // as the routing argument.
                    BBRoutingExchange.Text = "";
                    BBRoutingExchange.Items.Clear();
                }
            }
            catch (Exception ep)
            {
                MessageBox.Show(ep.Message, "BlackBox API Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }  
            
        }

        private void RQtyRemaining_CheckedChanged(object sender, EventArgs e)
        {
            // Selects sending the remaining quantity on the next GB Replace; the flag is read only
            // by BBGBxReplace_Click.
            bRSendQtyRemaining = true;
        }

        private void ROrgOrdQty_CheckedChanged(object sender, EventArgs e)
        {
            // Selects sending the original quantity, the same value the field holds before any
            // radio event.
            bRSendQtyRemaining = false;
        }
    }
}
