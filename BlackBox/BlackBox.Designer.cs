namespace BlackBox
{
    partial class BlackBox
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BlackBox));
            this.BBMessages = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.lbllimit = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.BBGroupBox1 = new System.Windows.Forms.GroupBox();
            this.BBOrderQty = new System.Windows.Forms.TextBox();
            this.BBLimitPrice = new System.Windows.Forms.TextBox();
            this.BBDestination = new System.Windows.Forms.ComboBox();
            this.BBTimeInForce = new System.Windows.Forms.ComboBox();
            this.BBStockSymbol = new System.Windows.Forms.ComboBox();
            this.BBOrderType = new System.Windows.Forms.ComboBox();
            this.BBOrderSide = new System.Windows.Forms.ComboBox();
            this.BBID = new System.Windows.Forms.TextBox();
            this.label12 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.lblstop = new System.Windows.Forms.Label();
            this.BBGroupBox2 = new System.Windows.Forms.GroupBox();
            this.BBTimeInForceSec = new System.Windows.Forms.TextBox();
            this.BBReserveQty = new System.Windows.Forms.TextBox();
            this.BBSpotPrice = new System.Windows.Forms.TextBox();
            this.BBRoutingExchange = new System.Windows.Forms.ComboBox();
            this.BBConnect = new System.Windows.Forms.Button();
            this.BBSendOrder = new System.Windows.Forms.Button();
            this.BBCancleBBOrder = new System.Windows.Forms.Button();
            this.BBCancleGBOrder = new System.Windows.Forms.Button();
            this.BBBBCancleID = new System.Windows.Forms.TextBox();
            this.BBGBCancleID = new System.Windows.Forms.TextBox();
            this.BBDISConnect = new System.Windows.Forms.Button();
            this.chkTrailingOrd = new System.Windows.Forms.CheckBox();
            this.Checkbox1 = new System.Windows.Forms.CheckBox();
            this.fraTrailingOrd = new System.Windows.Forms.GroupBox();
            this.fraOrderMode = new System.Windows.Forms.GroupBox();
            this.optPercent = new System.Windows.Forms.RadioButton();
            this.OptDelta = new System.Windows.Forms.RadioButton();
            this.optUseStop = new System.Windows.Forms.RadioButton();
            this.cmbBasedOn = new System.Windows.Forms.ComboBox();
            this.lbltrigger = new System.Windows.Forms.Label();
            this.optTrailStopLimit = new System.Windows.Forms.RadioButton();
            this.optTrailStop = new System.Windows.Forms.RadioButton();
            this.BBCancelAll = new System.Windows.Forms.Button();
            this.BBGBxReplace = new System.Windows.Forms.Button();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.label5 = new System.Windows.Forms.Label();
            this.txtSymbolForUnsubscribe = new System.Windows.Forms.TextBox();
            this.btnSymbolForUnsubscribe = new System.Windows.Forms.Button();
            this.btnSymbolForSubscribe = new System.Windows.Forms.Button();
            this.btnGetPostion = new System.Windows.Forms.Button();
            this.button1 = new System.Windows.Forms.Button();
            this.btnGetEntitlements = new System.Windows.Forms.Button();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.BBGBReplaceID = new System.Windows.Forms.TextBox();
            this.ROrgOrdQty = new System.Windows.Forms.RadioButton();
            this.RQtyRemaining = new System.Windows.Forms.RadioButton();
            this.BBGroupBox1.SuspendLayout();
            this.BBGroupBox2.SuspendLayout();
            this.fraTrailingOrd.SuspendLayout();
            this.fraOrderMode.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // BBMessages
            // 
            this.BBMessages.AcceptsReturn = true;
            this.BBMessages.Location = new System.Drawing.Point(12, 598);
            this.BBMessages.Multiline = true;
            this.BBMessages.Name = "BBMessages";
            this.BBMessages.ReadOnly = true;
            this.BBMessages.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.BBMessages.Size = new System.Drawing.Size(411, 142);
            this.BBMessages.TabIndex = 0;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(15, 25);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(73, 13);
            this.label1.TabIndex = 1;
            this.label1.Text = "BlackBock ID";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(15, 59);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(28, 13);
            this.label2.TabIndex = 1;
            this.label2.Text = "Side";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(15, 91);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(60, 13);
            this.label3.TabIndex = 1;
            this.label3.Text = "Order Type";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(15, 118);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(41, 13);
            this.label4.TabIndex = 1;
            this.label4.Text = "Symbol";
            // 
            // lbllimit
            // 
            this.lbllimit.AutoSize = true;
            this.lbllimit.Location = new System.Drawing.Point(237, 90);
            this.lbllimit.Name = "lbllimit";
            this.lbllimit.Size = new System.Drawing.Size(55, 13);
            this.lbllimit.TabIndex = 1;
            this.lbllimit.Text = "Limit Price";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(237, 120);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(52, 13);
            this.label6.TabIndex = 1;
            this.label6.Text = "Order Qty";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(237, 28);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(72, 13);
            this.label7.TabIndex = 1;
            this.label7.Text = "Time In Force";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(237, 59);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(60, 13);
            this.label8.TabIndex = 1;
            this.label8.Text = "Destination";
            // 
            // BBGroupBox1
            // 
            this.BBGroupBox1.Controls.Add(this.BBOrderQty);
            this.BBGroupBox1.Controls.Add(this.BBLimitPrice);
            this.BBGroupBox1.Controls.Add(this.BBDestination);
            this.BBGroupBox1.Controls.Add(this.BBTimeInForce);
            this.BBGroupBox1.Controls.Add(this.BBStockSymbol);
            this.BBGroupBox1.Controls.Add(this.BBOrderType);
            this.BBGroupBox1.Controls.Add(this.BBOrderSide);
            this.BBGroupBox1.Controls.Add(this.BBID);
            this.BBGroupBox1.Controls.Add(this.label8);
            this.BBGroupBox1.Controls.Add(this.label7);
            this.BBGroupBox1.Controls.Add(this.label6);
            this.BBGroupBox1.Controls.Add(this.lbllimit);
            this.BBGroupBox1.Controls.Add(this.label4);
            this.BBGroupBox1.Controls.Add(this.label3);
            this.BBGroupBox1.Controls.Add(this.label2);
            this.BBGroupBox1.Controls.Add(this.label1);
            this.BBGroupBox1.Location = new System.Drawing.Point(12, 16);
            this.BBGroupBox1.Name = "BBGroupBox1";
            this.BBGroupBox1.Size = new System.Drawing.Size(411, 144);
            this.BBGroupBox1.TabIndex = 2;
            this.BBGroupBox1.TabStop = false;
            // 
            // BBOrderQty
            // 
            this.BBOrderQty.Location = new System.Drawing.Point(315, 115);
            this.BBOrderQty.Name = "BBOrderQty";
            this.BBOrderQty.Size = new System.Drawing.Size(89, 20);
            this.BBOrderQty.TabIndex = 4;
            // 
            // BBLimitPrice
            // 
            this.BBLimitPrice.Location = new System.Drawing.Point(315, 85);
            this.BBLimitPrice.Name = "BBLimitPrice";
            this.BBLimitPrice.Size = new System.Drawing.Size(90, 20);
            this.BBLimitPrice.TabIndex = 4;
            // 
            // BBDestination
            // 
            this.BBDestination.FormattingEnabled = true;
            this.BBDestination.Items.AddRange(new object[] {
            "NONE",
            "ALTX",
            "ARCA",
            "BATS",
            "BYXX",
            "CSFB",
            "DTTX",
            "EBXL",
            "EDGA",
            "EDGX",
            "GBDK",
            "IEXG",
            "INET",
            "JPMX",
            "NQPX",
            "NSDQ",
            "NYSE",
            "NSXS",
            "NYFX",
            "PDQM",
            "XBOS"});
            this.BBDestination.Location = new System.Drawing.Point(315, 56);
            this.BBDestination.Name = "BBDestination";
            this.BBDestination.Size = new System.Drawing.Size(89, 21);
            this.BBDestination.TabIndex = 3;
            this.BBDestination.SelectedIndexChanged += new System.EventHandler(this.BBDestination_SelectedIndexChanged);
            // 
            // BBTimeInForce
            // 
            this.BBTimeInForce.FormattingEnabled = true;
            this.BBTimeInForce.Items.AddRange(new object[] {
            "DAY",
            "IOC",
            "FOK",
            "USE SECS"});
            this.BBTimeInForce.Location = new System.Drawing.Point(315, 24);
            this.BBTimeInForce.Name = "BBTimeInForce";
            this.BBTimeInForce.Size = new System.Drawing.Size(89, 21);
            this.BBTimeInForce.TabIndex = 3;
            // 
            // BBStockSymbol
            // 
            this.BBStockSymbol.FormattingEnabled = true;
            this.BBStockSymbol.Items.AddRange(new object[] {
            "ZXZZT",
            "ZVZZT",
            "ZWZZT"});
            this.BBStockSymbol.Location = new System.Drawing.Point(110, 115);
            this.BBStockSymbol.Name = "BBStockSymbol";
            this.BBStockSymbol.Size = new System.Drawing.Size(100, 21);
            this.BBStockSymbol.TabIndex = 3;
            // 
            // BBOrderType
            // 
            this.BBOrderType.FormattingEnabled = true;
            this.BBOrderType.Items.AddRange(new object[] {
            "Limit",
            "Market",
            "Stop",
            "Stop Limit",
            "MKTONCLOSE",
            "LMTONCLOSE",
            "Smart Order"});
            this.BBOrderType.Location = new System.Drawing.Point(110, 83);
            this.BBOrderType.Name = "BBOrderType";
            this.BBOrderType.Size = new System.Drawing.Size(100, 21);
            this.BBOrderType.TabIndex = 3;
            // 
            // BBOrderSide
            // 
            this.BBOrderSide.FormattingEnabled = true;
            this.BBOrderSide.Items.AddRange(new object[] {
            "Buy",
            "Sell"});
            this.BBOrderSide.Location = new System.Drawing.Point(110, 54);
            this.BBOrderSide.Name = "BBOrderSide";
            this.BBOrderSide.Size = new System.Drawing.Size(100, 21);
            this.BBOrderSide.TabIndex = 3;
            // 
            // BBID
            // 
            this.BBID.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.BBID.Location = new System.Drawing.Point(110, 22);
            this.BBID.Name = "BBID";
            this.BBID.ReadOnly = true;
            this.BBID.Size = new System.Drawing.Size(100, 20);
            this.BBID.TabIndex = 2;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(144, 15);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(95, 13);
            this.label12.TabIndex = 5;
            this.label12.Text = "Routing Exchange";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(144, 41);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(111, 13);
            this.label11.TabIndex = 6;
            this.label11.Text = "Time In Force in (Sec)";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(15, 42);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(66, 13);
            this.label10.TabIndex = 3;
            this.label10.Text = "Reserve Qty";
            // 
            // lblstop
            // 
            this.lblstop.AutoSize = true;
            this.lblstop.Location = new System.Drawing.Point(15, 15);
            this.lblstop.Name = "lblstop";
            this.lblstop.Size = new System.Drawing.Size(92, 13);
            this.lblstop.TabIndex = 4;
            this.lblstop.Text = "Stop  Price           ";
            // 
            // BBGroupBox2
            // 
            this.BBGroupBox2.Controls.Add(this.BBTimeInForceSec);
            this.BBGroupBox2.Controls.Add(this.BBReserveQty);
            this.BBGroupBox2.Controls.Add(this.BBSpotPrice);
            this.BBGroupBox2.Controls.Add(this.BBRoutingExchange);
            this.BBGroupBox2.Controls.Add(this.label12);
            this.BBGroupBox2.Controls.Add(this.label11);
            this.BBGroupBox2.Controls.Add(this.label10);
            this.BBGroupBox2.Controls.Add(this.lblstop);
            this.BBGroupBox2.Location = new System.Drawing.Point(12, 320);
            this.BBGroupBox2.Name = "BBGroupBox2";
            this.BBGroupBox2.Size = new System.Drawing.Size(412, 78);
            this.BBGroupBox2.TabIndex = 7;
            this.BBGroupBox2.TabStop = false;
            // 
            // BBTimeInForceSec
            // 
            this.BBTimeInForceSec.Location = new System.Drawing.Point(254, 38);
            this.BBTimeInForceSec.Name = "BBTimeInForceSec";
            this.BBTimeInForceSec.Size = new System.Drawing.Size(97, 20);
            this.BBTimeInForceSec.TabIndex = 4;
            // 
            // BBReserveQty
            // 
            this.BBReserveQty.Location = new System.Drawing.Point(91, 38);
            this.BBReserveQty.Name = "BBReserveQty";
            this.BBReserveQty.Size = new System.Drawing.Size(46, 20);
            this.BBReserveQty.TabIndex = 4;
            // 
            // BBSpotPrice
            // 
            this.BBSpotPrice.Location = new System.Drawing.Point(91, 14);
            this.BBSpotPrice.Name = "BBSpotPrice";
            this.BBSpotPrice.Size = new System.Drawing.Size(46, 20);
            this.BBSpotPrice.TabIndex = 4;
            // 
            // BBRoutingExchange
            // 
            this.BBRoutingExchange.FormattingEnabled = true;
            this.BBRoutingExchange.Items.AddRange(new object[] {
            "None",
            "Direct+",
            "SDOT",
            "AMEX",
            "ARCA_PRO_NONE",
            "ARCA_PRO_ACTIVE",
            "ARCA_PRO_PSO",
            "ARCA_PRO_NOW",
            "ARCA_PRO_ACTIVE_INSIDELIMT",
            "ARCA_PRO_MPL",
            "ARCA_PRO_ALO",
            "ARCA_ALO_MPL",
            "ARCA_PL",
            "ARCA_PRO_PSOS",
            "ARCA_PNP_BLIND",
            "ARCA_PNP_LITEONLY"});
            this.BBRoutingExchange.Location = new System.Drawing.Point(254, 11);
            this.BBRoutingExchange.Name = "BBRoutingExchange";
            this.BBRoutingExchange.Size = new System.Drawing.Size(158, 21);
            this.BBRoutingExchange.TabIndex = 3;
            // 
            // BBConnect
            // 
            this.BBConnect.Image = ((System.Drawing.Image)(resources.GetObject("BBConnect.Image")));
            this.BBConnect.Location = new System.Drawing.Point(16, 14);
            this.BBConnect.Name = "BBConnect";
            this.BBConnect.Size = new System.Drawing.Size(24, 23);
            this.BBConnect.TabIndex = 8;
            this.BBConnect.UseVisualStyleBackColor = true;
            this.BBConnect.Click += new System.EventHandler(this.BBConnect_Click);
            // 
            // BBSendOrder
            // 
            this.BBSendOrder.Location = new System.Drawing.Point(84, 14);
            this.BBSendOrder.Name = "BBSendOrder";
            this.BBSendOrder.Size = new System.Drawing.Size(86, 23);
            this.BBSendOrder.TabIndex = 8;
            this.BBSendOrder.Text = "Send Order";
            this.BBSendOrder.UseVisualStyleBackColor = true;
            this.BBSendOrder.Click += new System.EventHandler(this.BBSendOrder_Click);
            // 
            // BBCancleBBOrder
            // 
            this.BBCancleBBOrder.Location = new System.Drawing.Point(206, 14);
            this.BBCancleBBOrder.Name = "BBCancleBBOrder";
            this.BBCancleBBOrder.Size = new System.Drawing.Size(103, 23);
            this.BBCancleBBOrder.TabIndex = 8;
            this.BBCancleBBOrder.Text = "Cancel BB Order";
            this.BBCancleBBOrder.UseVisualStyleBackColor = true;
            this.BBCancleBBOrder.Click += new System.EventHandler(this.BBCancleBBOrder_Click);
            // 
            // BBCancleGBOrder
            // 
            this.BBCancleGBOrder.Location = new System.Drawing.Point(206, 42);
            this.BBCancleGBOrder.Name = "BBCancleGBOrder";
            this.BBCancleGBOrder.Size = new System.Drawing.Size(105, 23);
            this.BBCancleGBOrder.TabIndex = 8;
            this.BBCancleGBOrder.Text = "Cancel GB Order";
            this.BBCancleGBOrder.UseVisualStyleBackColor = true;
            this.BBCancleGBOrder.Click += new System.EventHandler(this.BBCancleGBOrder_Click);
            // 
            // BBBBCancleID
            // 
            this.BBBBCancleID.Location = new System.Drawing.Point(313, 15);
            this.BBBBCancleID.Name = "BBBBCancleID";
            this.BBBBCancleID.Size = new System.Drawing.Size(90, 20);
            this.BBBBCancleID.TabIndex = 4;
            // 
            // BBGBCancleID
            // 
            this.BBGBCancleID.Location = new System.Drawing.Point(314, 42);
            this.BBGBCancleID.Name = "BBGBCancleID";
            this.BBGBCancleID.Size = new System.Drawing.Size(89, 20);
            this.BBGBCancleID.TabIndex = 4;
            // 
            // BBDISConnect
            // 
            this.BBDISConnect.Image = ((System.Drawing.Image)(resources.GetObject("BBDISConnect.Image")));
            this.BBDISConnect.Location = new System.Drawing.Point(48, 14);
            this.BBDISConnect.Name = "BBDISConnect";
            this.BBDISConnect.Size = new System.Drawing.Size(24, 23);
            this.BBDISConnect.TabIndex = 8;
            this.BBDISConnect.UseVisualStyleBackColor = true;
            this.BBDISConnect.Click += new System.EventHandler(this.BBDISConnect_Click);
            // 
            // chkTrailingOrd
            // 
            this.chkTrailingOrd.AutoSize = true;
            this.chkTrailingOrd.Location = new System.Drawing.Point(16, 175);
            this.chkTrailingOrd.Name = "chkTrailingOrd";
            this.chkTrailingOrd.Size = new System.Drawing.Size(89, 17);
            this.chkTrailingOrd.TabIndex = 9;
            this.chkTrailingOrd.Text = "Trailing Order";
            this.chkTrailingOrd.UseVisualStyleBackColor = true;
            this.chkTrailingOrd.Click += new System.EventHandler(this.chkTrailingOrd_Click);
            // 
            // Checkbox1
            // 
            this.Checkbox1.AutoSize = true;
            this.Checkbox1.Location = new System.Drawing.Point(20, 44);
            this.Checkbox1.Name = "Checkbox1";
            this.Checkbox1.Size = new System.Drawing.Size(48, 17);
            this.Checkbox1.TabIndex = 9;
            this.Checkbox1.Text = "Auto";
            this.Checkbox1.UseVisualStyleBackColor = true;
            this.Checkbox1.Click += new System.EventHandler(this.Checkbox1_Checked);
            // 
            // fraTrailingOrd
            // 
            this.fraTrailingOrd.Controls.Add(this.fraOrderMode);
            this.fraTrailingOrd.Controls.Add(this.cmbBasedOn);
            this.fraTrailingOrd.Controls.Add(this.lbltrigger);
            this.fraTrailingOrd.Controls.Add(this.optTrailStopLimit);
            this.fraTrailingOrd.Controls.Add(this.optTrailStop);
            this.fraTrailingOrd.Location = new System.Drawing.Point(12, 198);
            this.fraTrailingOrd.Name = "fraTrailingOrd";
            this.fraTrailingOrd.Size = new System.Drawing.Size(411, 115);
            this.fraTrailingOrd.TabIndex = 10;
            this.fraTrailingOrd.TabStop = false;
            this.fraTrailingOrd.Text = "Trailing Order";
            // 
            // fraOrderMode
            // 
            this.fraOrderMode.Controls.Add(this.optPercent);
            this.fraOrderMode.Controls.Add(this.OptDelta);
            this.fraOrderMode.Controls.Add(this.optUseStop);
            this.fraOrderMode.Location = new System.Drawing.Point(8, 65);
            this.fraOrderMode.Name = "fraOrderMode";
            this.fraOrderMode.Size = new System.Drawing.Size(396, 43);
            this.fraOrderMode.TabIndex = 4;
            this.fraOrderMode.TabStop = false;
            this.fraOrderMode.Text = "Order mode";
            // 
            // optPercent
            // 
            this.optPercent.AutoSize = true;
            this.optPercent.Location = new System.Drawing.Point(301, 16);
            this.optPercent.Name = "optPercent";
            this.optPercent.Size = new System.Drawing.Size(73, 17);
            this.optPercent.TabIndex = 2;
            this.optPercent.TabStop = true;
            this.optPercent.Text = "Percent %";
            this.optPercent.UseVisualStyleBackColor = true;
            this.optPercent.Click += new System.EventHandler(this.optPercent_Click);
            // 
            // OptDelta
            // 
            this.OptDelta.AutoSize = true;
            this.OptDelta.Location = new System.Drawing.Point(180, 16);
            this.OptDelta.Name = "OptDelta";
            this.OptDelta.Size = new System.Drawing.Size(50, 17);
            this.OptDelta.TabIndex = 1;
            this.OptDelta.TabStop = true;
            this.OptDelta.Text = "Delta";
            this.OptDelta.UseVisualStyleBackColor = true;
            this.OptDelta.Click += new System.EventHandler(this.OptDelta_Click);
            // 
            // optUseStop
            // 
            this.optUseStop.AutoSize = true;
            this.optUseStop.Location = new System.Drawing.Point(33, 18);
            this.optUseStop.Name = "optUseStop";
            this.optUseStop.Size = new System.Drawing.Size(96, 17);
            this.optUseStop.TabIndex = 0;
            this.optUseStop.TabStop = true;
            this.optUseStop.Text = "Use Stop Price";
            this.optUseStop.UseVisualStyleBackColor = true;
            this.optUseStop.Click += new System.EventHandler(this.optUseStop_Click);
            // 
            // cmbBasedOn
            // 
            this.cmbBasedOn.FormattingEnabled = true;
            this.cmbBasedOn.Items.AddRange(new object[] {
            "Last Print",
            "Last Bid",
            "Last Ask",
            "Last Print Primary"});
            this.cmbBasedOn.Location = new System.Drawing.Point(173, 40);
            this.cmbBasedOn.Name = "cmbBasedOn";
            this.cmbBasedOn.Size = new System.Drawing.Size(103, 21);
            this.cmbBasedOn.TabIndex = 3;
            // 
            // lbltrigger
            // 
            this.lbltrigger.AutoSize = true;
            this.lbltrigger.Location = new System.Drawing.Point(84, 42);
            this.lbltrigger.Name = "lbltrigger";
            this.lbltrigger.Size = new System.Drawing.Size(87, 13);
            this.lbltrigger.TabIndex = 2;
            this.lbltrigger.Text = "Trigger based on";
            // 
            // optTrailStopLimit
            // 
            this.optTrailStopLimit.AutoSize = true;
            this.optTrailStopLimit.Location = new System.Drawing.Point(249, 16);
            this.optTrailStopLimit.Name = "optTrailStopLimit";
            this.optTrailStopLimit.Size = new System.Drawing.Size(108, 17);
            this.optTrailStopLimit.TabIndex = 1;
            this.optTrailStopLimit.TabStop = true;
            this.optTrailStopLimit.Text = "Trailing Stop Limit";
            this.optTrailStopLimit.UseVisualStyleBackColor = true;
            this.optTrailStopLimit.Click += new System.EventHandler(this.optTrailStopLimit_Click);
            // 
            // optTrailStop
            // 
            this.optTrailStop.AutoSize = true;
            this.optTrailStop.Location = new System.Drawing.Point(25, 17);
            this.optTrailStop.Name = "optTrailStop";
            this.optTrailStop.Size = new System.Drawing.Size(84, 17);
            this.optTrailStop.TabIndex = 0;
            this.optTrailStop.TabStop = true;
            this.optTrailStop.Text = "Trailing Stop";
            this.optTrailStop.UseVisualStyleBackColor = true;
            this.optTrailStop.Click += new System.EventHandler(this.optTrailStop_Click);
            // 
            // BBCancelAll
            // 
            this.BBCancelAll.Location = new System.Drawing.Point(84, 42);
            this.BBCancelAll.Name = "BBCancelAll";
            this.BBCancelAll.Size = new System.Drawing.Size(86, 23);
            this.BBCancelAll.TabIndex = 11;
            this.BBCancelAll.Text = "Cancel All";
            this.BBCancelAll.UseVisualStyleBackColor = true;
            this.BBCancelAll.Click += new System.EventHandler(this.BBCancelAll_Click);
            // 
            // BBGBxReplace
            // 
            this.BBGBxReplace.Location = new System.Drawing.Point(6, 19);
            this.BBGBxReplace.Name = "BBGBxReplace";
            this.BBGBxReplace.Size = new System.Drawing.Size(86, 26);
            this.BBGBxReplace.TabIndex = 12;
            this.BBGBxReplace.Text = "GB Replace";
            this.BBGBxReplace.UseVisualStyleBackColor = true;
            this.BBGBxReplace.Click += new System.EventHandler(this.BBGBxReplace_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.BBCancelAll);
            this.groupBox1.Controls.Add(this.BBGBCancleID);
            this.groupBox1.Controls.Add(this.BBBBCancleID);
            this.groupBox1.Controls.Add(this.BBCancleGBOrder);
            this.groupBox1.Controls.Add(this.BBCancleBBOrder);
            this.groupBox1.Controls.Add(this.BBSendOrder);
            this.groupBox1.Controls.Add(this.BBDISConnect);
            this.groupBox1.Controls.Add(this.BBConnect);
            this.groupBox1.Controls.Add(this.Checkbox1);
            this.groupBox1.Location = new System.Drawing.Point(13, 402);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(411, 74);
            this.groupBox1.TabIndex = 13;
            this.groupBox1.TabStop = false;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(29, 543);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(41, 13);
            this.label5.TabIndex = 14;
            this.label5.Text = "Symbol";
            // 
            // txtSymbolForUnsubscribe
            // 
            this.txtSymbolForUnsubscribe.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtSymbolForUnsubscribe.Location = new System.Drawing.Point(72, 541);
            this.txtSymbolForUnsubscribe.Name = "txtSymbolForUnsubscribe";
            this.txtSymbolForUnsubscribe.Size = new System.Drawing.Size(76, 20);
            this.txtSymbolForUnsubscribe.TabIndex = 15;
            // 
            // btnSymbolForUnsubscribe
            // 
            this.btnSymbolForUnsubscribe.Location = new System.Drawing.Point(295, 539);
            this.btnSymbolForUnsubscribe.Name = "btnSymbolForUnsubscribe";
            this.btnSymbolForUnsubscribe.Size = new System.Drawing.Size(105, 23);
            this.btnSymbolForUnsubscribe.TabIndex = 16;
            this.btnSymbolForUnsubscribe.Text = "Unsubscribe";
            this.btnSymbolForUnsubscribe.UseVisualStyleBackColor = true;
            this.btnSymbolForUnsubscribe.Click += new System.EventHandler(this.btnSymbolForUnsubscribe_Click);
            // 
            // btnSymbolForSubscribe
            // 
            this.btnSymbolForSubscribe.Location = new System.Drawing.Point(165, 540);
            this.btnSymbolForSubscribe.Name = "btnSymbolForSubscribe";
            this.btnSymbolForSubscribe.Size = new System.Drawing.Size(105, 23);
            this.btnSymbolForSubscribe.TabIndex = 17;
            this.btnSymbolForSubscribe.Text = "Subscribe";
            this.btnSymbolForSubscribe.UseVisualStyleBackColor = true;
            this.btnSymbolForSubscribe.Click += new System.EventHandler(this.btnSymbolForSubscribe_Click);
            // 
            // btnGetPostion
            // 
            this.btnGetPostion.Location = new System.Drawing.Point(33, 569);
            this.btnGetPostion.Name = "btnGetPostion";
            this.btnGetPostion.Size = new System.Drawing.Size(105, 23);
            this.btnGetPostion.TabIndex = 18;
            this.btnGetPostion.Text = "GetPostion";
            this.btnGetPostion.UseVisualStyleBackColor = true;
            this.btnGetPostion.Click += new System.EventHandler(this.btnGetPostion_Click);
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(164, 569);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(105, 23);
            this.button1.TabIndex = 19;
            this.button1.Text = "GetOpenOrders";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // btnGetEntitlements
            // 
            this.btnGetEntitlements.Location = new System.Drawing.Point(295, 569);
            this.btnGetEntitlements.Name = "btnGetEntitlements";
            this.btnGetEntitlements.Size = new System.Drawing.Size(105, 23);
            this.btnGetEntitlements.TabIndex = 20;
            this.btnGetEntitlements.Text = "GetEntitlements";
            this.btnGetEntitlements.UseVisualStyleBackColor = true;
            this.btnGetEntitlements.Click += new System.EventHandler(this.btnGetEntitlements_Click);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.BBGBReplaceID);
            this.groupBox2.Controls.Add(this.ROrgOrdQty);
            this.groupBox2.Controls.Add(this.RQtyRemaining);
            this.groupBox2.Controls.Add(this.BBGBxReplace);
            this.groupBox2.Location = new System.Drawing.Point(13, 481);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(411, 54);
            this.groupBox2.TabIndex = 21;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Replace Order";
            // 
            // BBGBReplaceID
            // 
            this.BBGBReplaceID.Location = new System.Drawing.Point(98, 21);
            this.BBGBReplaceID.Name = "BBGBReplaceID";
            this.BBGBReplaceID.Size = new System.Drawing.Size(51, 20);
            this.BBGBReplaceID.TabIndex = 17;
            // 
            // ROrgOrdQty
            // 
            this.ROrgOrdQty.AutoSize = true;
            this.ROrgOrdQty.Checked = true;
            this.ROrgOrdQty.Location = new System.Drawing.Point(151, 21);
            this.ROrgOrdQty.Name = "ROrgOrdQty";
            this.ROrgOrdQty.Size = new System.Drawing.Size(120, 17);
            this.ROrgOrdQty.TabIndex = 16;
            this.ROrgOrdQty.TabStop = true;
            this.ROrgOrdQty.Text = "Replace Orginal Qty";
            this.ROrgOrdQty.UseVisualStyleBackColor = true;
            this.ROrgOrdQty.CheckedChanged += new System.EventHandler(this.ROrgOrdQty_CheckedChanged);
            // 
            // RQtyRemaining
            // 
            this.RQtyRemaining.AutoSize = true;
            this.RQtyRemaining.Location = new System.Drawing.Point(274, 21);
            this.RQtyRemaining.Name = "RQtyRemaining";
            this.RQtyRemaining.Size = new System.Drawing.Size(137, 17);
            this.RQtyRemaining.TabIndex = 15;
            this.RQtyRemaining.Text = "Replace Remaining Qty";
            this.RQtyRemaining.UseVisualStyleBackColor = true;
            this.RQtyRemaining.CheckedChanged += new System.EventHandler(this.RQtyRemaining_CheckedChanged);
            // 
            // BlackBox
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(433, 748);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.btnGetEntitlements);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.btnGetPostion);
            this.Controls.Add(this.btnSymbolForSubscribe);
            this.Controls.Add(this.btnSymbolForUnsubscribe);
            this.Controls.Add(this.txtSymbolForUnsubscribe);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.fraTrailingOrd);
            this.Controls.Add(this.chkTrailingOrd);
            this.Controls.Add(this.BBMessages);
            this.Controls.Add(this.BBGroupBox1);
            this.Controls.Add(this.BBGroupBox2);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "BlackBox";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Desktop Execution API - C# sample";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.BlackBox_FormClosing);
            this.Load += new System.EventHandler(this.BlackBox_Load);
            this.BBGroupBox1.ResumeLayout(false);
            this.BBGroupBox1.PerformLayout();
            this.BBGroupBox2.ResumeLayout(false);
            this.BBGroupBox2.PerformLayout();
            this.fraTrailingOrd.ResumeLayout(false);
            this.fraTrailingOrd.PerformLayout();
            this.fraOrderMode.ResumeLayout(false);
            this.fraOrderMode.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.TextBox BBMessages;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label lbllimit;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.GroupBox BBGroupBox1;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label lblstop;
        private System.Windows.Forms.GroupBox BBGroupBox2;
        private System.Windows.Forms.ComboBox BBOrderSide;
        private System.Windows.Forms.TextBox BBID;
        private System.Windows.Forms.ComboBox BBStockSymbol;
        private System.Windows.Forms.ComboBox BBOrderType;
        private System.Windows.Forms.ComboBox BBTimeInForce;
        private System.Windows.Forms.ComboBox BBDestination;
        private System.Windows.Forms.TextBox BBOrderQty;
        private System.Windows.Forms.TextBox BBLimitPrice;
        private System.Windows.Forms.TextBox BBTimeInForceSec;
        private System.Windows.Forms.TextBox BBReserveQty;
        private System.Windows.Forms.TextBox BBSpotPrice;
        private System.Windows.Forms.ComboBox BBRoutingExchange;
        private System.Windows.Forms.Button BBConnect;
        private System.Windows.Forms.Button BBSendOrder;
        private System.Windows.Forms.Button BBCancleBBOrder;
        private System.Windows.Forms.Button BBCancleGBOrder;
        private System.Windows.Forms.TextBox BBBBCancleID;
        private System.Windows.Forms.TextBox BBGBCancleID;
        private System.Windows.Forms.Button BBDISConnect;
        private System.Windows.Forms.CheckBox chkTrailingOrd;
        private System.Windows.Forms.CheckBox Checkbox1;
        private System.Windows.Forms.GroupBox fraTrailingOrd;
        private System.Windows.Forms.RadioButton optTrailStopLimit;
        private System.Windows.Forms.RadioButton optTrailStop;
        private System.Windows.Forms.ComboBox cmbBasedOn;
        private System.Windows.Forms.Label lbltrigger;
        private System.Windows.Forms.GroupBox fraOrderMode;
        private System.Windows.Forms.RadioButton optPercent;
        private System.Windows.Forms.RadioButton OptDelta;
        private System.Windows.Forms.RadioButton optUseStop;
        private System.Windows.Forms.Button BBCancelAll;
        private System.Windows.Forms.Button BBGBxReplace;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox txtSymbolForUnsubscribe;
        private System.Windows.Forms.Button btnSymbolForUnsubscribe;
        private System.Windows.Forms.Button btnSymbolForSubscribe;
        private System.Windows.Forms.Button btnGetPostion;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Button btnGetEntitlements;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.RadioButton ROrgOrdQty;
        private System.Windows.Forms.RadioButton RQtyRemaining;
        private System.Windows.Forms.TextBox BBGBReplaceID;
    }
}
