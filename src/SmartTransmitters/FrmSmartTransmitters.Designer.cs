namespace 配置软件.SmartTransmitters
{
    partial class FrmSmartTransmitters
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
            this.components = new System.ComponentModel.Container();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.tvPort = new System.Windows.Forms.TreeView();
            this.tc1 = new System.Windows.Forms.TabControl();
            this.tpInfo = new System.Windows.Forms.TabPage();
            this.label3 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.tpPort = new System.Windows.Forms.TabPage();
            this.gbModuleAdd = new System.Windows.Forms.GroupBox();
            this.label216 = new System.Windows.Forms.Label();
            this.label215 = new System.Windows.Forms.Label();
            this.label214 = new System.Windows.Forms.Label();
            this.numAddr = new System.Windows.Forms.NumericUpDown();
            this.btnAdd = new System.Windows.Forms.Button();
            this.label211 = new System.Windows.Forms.Label();
            this.cboParity = new System.Windows.Forms.ComboBox();
            this.label213 = new System.Windows.Forms.Label();
            this.cboBaud = new System.Windows.Forms.ComboBox();
            this.label212 = new System.Windows.Forms.Label();
            this.label210 = new System.Windows.Forms.Label();
            this.cboModel = new System.Windows.Forms.ComboBox();
            this.gbModuleSearch = new System.Windows.Forms.GroupBox();
            this.label209 = new System.Windows.Forms.Label();
            this.label208 = new System.Windows.Forms.Label();
            this.label207 = new System.Windows.Forms.Label();
            this.label206 = new System.Windows.Forms.Label();
            this.numStartAddr = new System.Windows.Forms.NumericUpDown();
            this.btnStop = new System.Windows.Forms.Button();
            this.label202 = new System.Windows.Forms.Label();
            this.btnStart = new System.Windows.Forms.Button();
            this.txtScanDec = new System.Windows.Forms.TextBox();
            this.btnQuick = new System.Windows.Forms.Button();
            this.label203 = new System.Windows.Forms.Label();
            this.label205 = new System.Windows.Forms.Label();
            this.txtScanHex = new System.Windows.Forms.TextBox();
            this.label204 = new System.Windows.Forms.Label();
            this.label201 = new System.Windows.Forms.Label();
            this.txtPort = new System.Windows.Forms.TextBox();
            this.tpCom = new System.Windows.Forms.TabPage();
            this.lblModel = new System.Windows.Forms.Label();
            this.gbCurrPara = new System.Windows.Forms.GroupBox();
            this.txtId = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.txtCode = new System.Windows.Forms.TextBox();
            this.label306 = new System.Windows.Forms.Label();
            this.label303 = new System.Windows.Forms.Label();
            this.label302 = new System.Windows.Forms.Label();
            this.txtDevAddrHex = new System.Windows.Forms.TextBox();
            this.txtDevVersion = new System.Windows.Forms.TextBox();
            this.label307 = new System.Windows.Forms.Label();
            this.txtDevParity = new System.Windows.Forms.TextBox();
            this.txtDevBaud = new System.Windows.Forms.TextBox();
            this.txtDevAddrDec = new System.Windows.Forms.TextBox();
            this.label301 = new System.Windows.Forms.Label();
            this.label305 = new System.Windows.Forms.Label();
            this.label304 = new System.Windows.Forms.Label();
            this.gbParaSet = new System.Windows.Forms.GroupBox();
            this.numDevAddr = new System.Windows.Forms.NumericUpDown();
            this.btnSetCom = new System.Windows.Forms.Button();
            this.label309 = new System.Windows.Forms.Label();
            this.cboDevParity = new System.Windows.Forms.ComboBox();
            this.label311 = new System.Windows.Forms.Label();
            this.cboDevBaud = new System.Windows.Forms.ComboBox();
            this.label310 = new System.Windows.Forms.Label();
            this.tpData = new System.Windows.Forms.TabPage();
            this.plData = new System.Windows.Forms.Panel();
            this.cmsRefresh = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.tsmRefresh = new System.Windows.Forms.ToolStripMenuItem();
            this.timSearch = new System.Windows.Forms.Timer(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.tc1.SuspendLayout();
            this.tpInfo.SuspendLayout();
            this.tpPort.SuspendLayout();
            this.gbModuleAdd.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numAddr)).BeginInit();
            this.gbModuleSearch.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numStartAddr)).BeginInit();
            this.tpCom.SuspendLayout();
            this.gbCurrPara.SuspendLayout();
            this.gbParaSet.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numDevAddr)).BeginInit();
            this.tpData.SuspendLayout();
            this.cmsRefresh.SuspendLayout();
            this.SuspendLayout();
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.Location = new System.Drawing.Point(0, 0);
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.Panel1.Controls.Add(this.tvPort);
            this.splitContainer1.Panel2.Controls.Add(this.tc1);
            this.splitContainer1.Size = new System.Drawing.Size(948, 588);
            this.splitContainer1.SplitterDistance = 139;
            this.splitContainer1.TabIndex = 0;
            // 
            // tvPort
            // 
            this.tvPort.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tvPort.Location = new System.Drawing.Point(12, 12);
            this.tvPort.Name = "tvPort";
            this.tvPort.Size = new System.Drawing.Size(115, 560);
            this.tvPort.TabIndex = 0;
            this.tvPort.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.tvPort_AfterSelect);
            // 
            // tc1
            // 
            this.tc1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tc1.Controls.Add(this.tpInfo);
            this.tc1.Controls.Add(this.tpPort);
            this.tc1.Controls.Add(this.tpCom);
            this.tc1.Controls.Add(this.tpData);
            this.tc1.Location = new System.Drawing.Point(16, 12);
            this.tc1.Name = "tc1";
            this.tc1.SelectedIndex = 0;
            this.tc1.Size = new System.Drawing.Size(775, 564);
            this.tc1.TabIndex = 0;
            this.tc1.SelectedIndexChanged += new System.EventHandler(this.tc1_SelectedIndexChanged);
            // 
            // tpInfo
            // 
            this.tpInfo.Controls.Add(this.label3);
            this.tpInfo.Controls.Add(this.label1);
            this.tpInfo.Controls.Add(this.label2);
            this.tpInfo.Location = new System.Drawing.Point(4, 22);
            this.tpInfo.Name = "tpInfo";
            this.tpInfo.Padding = new System.Windows.Forms.Padding(3);
            this.tpInfo.Size = new System.Drawing.Size(767, 538);
            this.tpInfo.TabIndex = 0;
            this.tpInfo.Text = "信息";
            this.tpInfo.UseVisualStyleBackColor = true;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(24, 294);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(143, 12);
            this.label3.TabIndex = 13;
            this.label3.Text = "2、选择连接模块的串口号";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(24, 212);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(59, 12);
            this.label1.TabIndex = 12;
            this.label1.Text = "操作说明:";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(24, 253);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(179, 12);
            this.label2.TabIndex = 11;
            this.label2.Text = "1、在左侧“串口”右击选择刷新";
            // 
            // tpPort
            // 
            this.tpPort.Controls.Add(this.gbModuleAdd);
            this.tpPort.Controls.Add(this.gbModuleSearch);
            this.tpPort.Controls.Add(this.label201);
            this.tpPort.Controls.Add(this.txtPort);
            this.tpPort.Location = new System.Drawing.Point(4, 22);
            this.tpPort.Name = "tpPort";
            this.tpPort.Padding = new System.Windows.Forms.Padding(3);
            this.tpPort.Size = new System.Drawing.Size(767, 538);
            this.tpPort.TabIndex = 1;
            this.tpPort.Text = "串口";
            this.tpPort.UseVisualStyleBackColor = true;
            // 
            // gbModuleAdd
            // 
            this.gbModuleAdd.Controls.Add(this.label216);
            this.gbModuleAdd.Controls.Add(this.label215);
            this.gbModuleAdd.Controls.Add(this.label214);
            this.gbModuleAdd.Controls.Add(this.numAddr);
            this.gbModuleAdd.Controls.Add(this.btnAdd);
            this.gbModuleAdd.Controls.Add(this.label211);
            this.gbModuleAdd.Controls.Add(this.cboParity);
            this.gbModuleAdd.Controls.Add(this.label213);
            this.gbModuleAdd.Controls.Add(this.cboBaud);
            this.gbModuleAdd.Controls.Add(this.label212);
            this.gbModuleAdd.Controls.Add(this.label210);
            this.gbModuleAdd.Controls.Add(this.cboModel);
            this.gbModuleAdd.Location = new System.Drawing.Point(38, 318);
            this.gbModuleAdd.Name = "gbModuleAdd";
            this.gbModuleAdd.Size = new System.Drawing.Size(632, 153);
            this.gbModuleAdd.TabIndex = 33;
            this.gbModuleAdd.TabStop = false;
            this.gbModuleAdd.Text = "新增模块";
            // 
            // label216
            // 
            this.label216.AutoSize = true;
            this.label216.Location = new System.Drawing.Point(275, 65);
            this.label216.Name = "label216";
            this.label216.Size = new System.Drawing.Size(167, 12);
            this.label216.TabIndex = 26;
            this.label216.Text = "3、未知的模块请使用模块搜索";
            // 
            // label215
            // 
            this.label215.AutoSize = true;
            this.label215.Location = new System.Drawing.Point(275, 46);
            this.label215.Name = "label215";
            this.label215.Size = new System.Drawing.Size(119, 12);
            this.label215.TabIndex = 25;
            this.label215.Text = "2、点击新增模块按钮";
            // 
            // label214
            // 
            this.label214.AutoSize = true;
            this.label214.Location = new System.Drawing.Point(275, 27);
            this.label214.Name = "label214";
            this.label214.Size = new System.Drawing.Size(191, 12);
            this.label214.TabIndex = 24;
            this.label214.Text = "1、选择已知的模块型号及通信参数";
            // 
            // numAddr
            // 
            this.numAddr.Location = new System.Drawing.Point(116, 54);
            this.numAddr.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.numAddr.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numAddr.Name = "numAddr";
            this.numAddr.Size = new System.Drawing.Size(100, 21);
            this.numAddr.TabIndex = 23;
            this.numAddr.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // btnAdd
            // 
            this.btnAdd.Location = new System.Drawing.Point(278, 107);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(103, 27);
            this.btnAdd.TabIndex = 14;
            this.btnAdd.Text = "新增模块";
            this.btnAdd.UseVisualStyleBackColor = true;
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // label211
            // 
            this.label211.AutoSize = true;
            this.label211.Location = new System.Drawing.Point(13, 55);
            this.label211.Name = "label211";
            this.label211.Size = new System.Drawing.Size(41, 12);
            this.label211.TabIndex = 21;
            this.label211.Text = "地址：";
            // 
            // cboParity
            // 
            this.cboParity.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboParity.FormattingEnabled = true;
            this.cboParity.Items.AddRange(new object[] {
            "无校验",
            "奇校验",
            "偶校验"});
            this.cboParity.Location = new System.Drawing.Point(116, 113);
            this.cboParity.Name = "cboParity";
            this.cboParity.Size = new System.Drawing.Size(100, 20);
            this.cboParity.TabIndex = 20;
            // 
            // label213
            // 
            this.label213.AutoSize = true;
            this.label213.Location = new System.Drawing.Point(13, 115);
            this.label213.Name = "label213";
            this.label213.Size = new System.Drawing.Size(65, 12);
            this.label213.TabIndex = 19;
            this.label213.Text = "校验方式：";
            // 
            // cboBaud
            // 
            this.cboBaud.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboBaud.FormattingEnabled = true;
            this.cboBaud.IntegralHeight = false;
            this.cboBaud.Items.AddRange(new object[] {
            "1200",
            "2400",
            "4800",
            "9600",
            "19200",
            "38400",
            "57600",
            "115200"});
            this.cboBaud.Location = new System.Drawing.Point(116, 81);
            this.cboBaud.Name = "cboBaud";
            this.cboBaud.Size = new System.Drawing.Size(100, 20);
            this.cboBaud.TabIndex = 18;
            // 
            // label212
            // 
            this.label212.AutoSize = true;
            this.label212.Location = new System.Drawing.Point(13, 83);
            this.label212.Name = "label212";
            this.label212.Size = new System.Drawing.Size(53, 12);
            this.label212.TabIndex = 17;
            this.label212.Text = "波特率：";
            // 
            // label210
            // 
            this.label210.AutoSize = true;
            this.label210.Location = new System.Drawing.Point(13, 29);
            this.label210.Name = "label210";
            this.label210.Size = new System.Drawing.Size(59, 12);
            this.label210.TabIndex = 14;
            this.label210.Text = "模块型号:";
            // 
            // cboModel
            // 
            this.cboModel.DropDownHeight = 100;
            this.cboModel.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboModel.FormattingEnabled = true;
            this.cboModel.IntegralHeight = false;
            this.cboModel.Items.AddRange(new object[] {
            "变送器"});
            this.cboModel.Location = new System.Drawing.Point(116, 27);
            this.cboModel.Name = "cboModel";
            this.cboModel.Size = new System.Drawing.Size(100, 20);
            this.cboModel.TabIndex = 16;
            // 
            // gbModuleSearch
            // 
            this.gbModuleSearch.Controls.Add(this.label209);
            this.gbModuleSearch.Controls.Add(this.label208);
            this.gbModuleSearch.Controls.Add(this.label207);
            this.gbModuleSearch.Controls.Add(this.label206);
            this.gbModuleSearch.Controls.Add(this.numStartAddr);
            this.gbModuleSearch.Controls.Add(this.btnStop);
            this.gbModuleSearch.Controls.Add(this.label202);
            this.gbModuleSearch.Controls.Add(this.btnStart);
            this.gbModuleSearch.Controls.Add(this.txtScanDec);
            this.gbModuleSearch.Controls.Add(this.btnQuick);
            this.gbModuleSearch.Controls.Add(this.label203);
            this.gbModuleSearch.Controls.Add(this.label205);
            this.gbModuleSearch.Controls.Add(this.txtScanHex);
            this.gbModuleSearch.Controls.Add(this.label204);
            this.gbModuleSearch.Location = new System.Drawing.Point(38, 65);
            this.gbModuleSearch.Name = "gbModuleSearch";
            this.gbModuleSearch.Size = new System.Drawing.Size(632, 227);
            this.gbModuleSearch.TabIndex = 32;
            this.gbModuleSearch.TabStop = false;
            this.gbModuleSearch.Text = "模块搜索";
            // 
            // label209
            // 
            this.label209.AutoSize = true;
            this.label209.Location = new System.Drawing.Point(113, 194);
            this.label209.Name = "label209";
            this.label209.Size = new System.Drawing.Size(203, 12);
            this.label209.TabIndex = 28;
            this.label209.Text = "3、同一串口请勿连接地址相同的模块";
            // 
            // label208
            // 
            this.label208.AutoSize = true;
            this.label208.Location = new System.Drawing.Point(113, 174);
            this.label208.Name = "label208";
            this.label208.Size = new System.Drawing.Size(251, 12);
            this.label208.TabIndex = 27;
            this.label208.Text = "2、当前串口连接多台模块时仅能使用开始搜索";
            // 
            // label207
            // 
            this.label207.AutoSize = true;
            this.label207.Location = new System.Drawing.Point(113, 155);
            this.label207.Name = "label207";
            this.label207.Size = new System.Drawing.Size(239, 12);
            this.label207.TabIndex = 26;
            this.label207.Text = "1、当前串口仅连一台模块时可使用一键搜索";
            // 
            // label206
            // 
            this.label206.AutoSize = true;
            this.label206.Location = new System.Drawing.Point(20, 155);
            this.label206.Name = "label206";
            this.label206.Size = new System.Drawing.Size(35, 12);
            this.label206.TabIndex = 24;
            this.label206.Text = "说明:";
            // 
            // numStartAddr
            // 
            this.numStartAddr.Location = new System.Drawing.Point(116, 29);
            this.numStartAddr.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.numStartAddr.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numStartAddr.Name = "numStartAddr";
            this.numStartAddr.Size = new System.Drawing.Size(100, 21);
            this.numStartAddr.TabIndex = 22;
            this.numStartAddr.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // btnStop
            // 
            this.btnStop.Enabled = false;
            this.btnStop.Location = new System.Drawing.Point(316, 111);
            this.btnStop.Name = "btnStop";
            this.btnStop.Size = new System.Drawing.Size(105, 28);
            this.btnStop.TabIndex = 13;
            this.btnStop.Text = "停止搜索";
            this.btnStop.UseVisualStyleBackColor = true;
            this.btnStop.Click += new System.EventHandler(this.btnStop_Click);
            // 
            // label202
            // 
            this.label202.AutoSize = true;
            this.label202.Location = new System.Drawing.Point(11, 30);
            this.label202.Name = "label202";
            this.label202.Size = new System.Drawing.Size(59, 12);
            this.label202.TabIndex = 3;
            this.label202.Text = "起始地址:";
            // 
            // btnStart
            // 
            this.btnStart.Location = new System.Drawing.Point(316, 66);
            this.btnStart.Name = "btnStart";
            this.btnStart.Size = new System.Drawing.Size(105, 28);
            this.btnStart.TabIndex = 12;
            this.btnStart.Text = "开始搜索";
            this.btnStart.UseVisualStyleBackColor = true;
            this.btnStart.Click += new System.EventHandler(this.btnStart_Click);
            // 
            // txtScanDec
            // 
            this.txtScanDec.Location = new System.Drawing.Point(116, 73);
            this.txtScanDec.Name = "txtScanDec";
            this.txtScanDec.ReadOnly = true;
            this.txtScanDec.Size = new System.Drawing.Size(100, 21);
            this.txtScanDec.TabIndex = 6;
            this.txtScanDec.Text = "1";
            // 
            // btnQuick
            // 
            this.btnQuick.Location = new System.Drawing.Point(316, 23);
            this.btnQuick.Name = "btnQuick";
            this.btnQuick.Size = new System.Drawing.Size(105, 28);
            this.btnQuick.TabIndex = 11;
            this.btnQuick.Text = "一键搜索";
            this.btnQuick.UseVisualStyleBackColor = true;
            this.btnQuick.Click += new System.EventHandler(this.btnQuick_Click);
            // 
            // label203
            // 
            this.label203.AutoSize = true;
            this.label203.Location = new System.Drawing.Point(11, 74);
            this.label203.Name = "label203";
            this.label203.Size = new System.Drawing.Size(59, 12);
            this.label203.TabIndex = 7;
            this.label203.Text = "扫描地址:";
            // 
            // label205
            // 
            this.label205.AutoSize = true;
            this.label205.Location = new System.Drawing.Point(222, 119);
            this.label205.Name = "label205";
            this.label205.Size = new System.Drawing.Size(65, 12);
            this.label205.TabIndex = 10;
            this.label205.Text = "(十六进制)";
            // 
            // txtScanHex
            // 
            this.txtScanHex.Location = new System.Drawing.Point(116, 117);
            this.txtScanHex.Name = "txtScanHex";
            this.txtScanHex.ReadOnly = true;
            this.txtScanHex.Size = new System.Drawing.Size(100, 21);
            this.txtScanHex.TabIndex = 8;
            this.txtScanHex.Text = "01";
            // 
            // label204
            // 
            this.label204.AutoSize = true;
            this.label204.Location = new System.Drawing.Point(222, 75);
            this.label204.Name = "label204";
            this.label204.Size = new System.Drawing.Size(53, 12);
            this.label204.TabIndex = 9;
            this.label204.Text = "(十进制)";
            // 
            // label201
            // 
            this.label201.AutoSize = true;
            this.label201.Location = new System.Drawing.Point(35, 26);
            this.label201.Name = "label201";
            this.label201.Size = new System.Drawing.Size(47, 12);
            this.label201.TabIndex = 30;
            this.label201.Text = "串口号:";
            // 
            // txtPort
            // 
            this.txtPort.Location = new System.Drawing.Point(153, 24);
            this.txtPort.Name = "txtPort";
            this.txtPort.ReadOnly = true;
            this.txtPort.Size = new System.Drawing.Size(100, 21);
            this.txtPort.TabIndex = 31;
            // 
            // tpCom
            // 
            this.tpCom.Controls.Add(this.lblModel);
            this.tpCom.Controls.Add(this.gbCurrPara);
            this.tpCom.Controls.Add(this.gbParaSet);
            this.tpCom.Location = new System.Drawing.Point(4, 22);
            this.tpCom.Name = "tpCom";
            this.tpCom.Padding = new System.Windows.Forms.Padding(3);
            this.tpCom.Size = new System.Drawing.Size(767, 538);
            this.tpCom.TabIndex = 2;
            this.tpCom.Text = "通信参数";
            this.tpCom.UseVisualStyleBackColor = true;
            // 
            // lblModel
            // 
            this.lblModel.AutoSize = true;
            this.lblModel.Location = new System.Drawing.Point(42, 20);
            this.lblModel.Name = "lblModel";
            this.lblModel.Size = new System.Drawing.Size(29, 12);
            this.lblModel.TabIndex = 21;
            this.lblModel.Text = "型号";
            // 
            // gbCurrPara
            // 
            this.gbCurrPara.Controls.Add(this.txtId);
            this.gbCurrPara.Controls.Add(this.label7);
            this.gbCurrPara.Controls.Add(this.txtCode);
            this.gbCurrPara.Controls.Add(this.label306);
            this.gbCurrPara.Controls.Add(this.label303);
            this.gbCurrPara.Controls.Add(this.label302);
            this.gbCurrPara.Controls.Add(this.txtDevAddrHex);
            this.gbCurrPara.Controls.Add(this.txtDevVersion);
            this.gbCurrPara.Controls.Add(this.label307);
            this.gbCurrPara.Controls.Add(this.txtDevParity);
            this.gbCurrPara.Controls.Add(this.txtDevBaud);
            this.gbCurrPara.Controls.Add(this.txtDevAddrDec);
            this.gbCurrPara.Controls.Add(this.label301);
            this.gbCurrPara.Controls.Add(this.label305);
            this.gbCurrPara.Controls.Add(this.label304);
            this.gbCurrPara.Location = new System.Drawing.Point(35, 49);
            this.gbCurrPara.Name = "gbCurrPara";
            this.gbCurrPara.Size = new System.Drawing.Size(523, 267);
            this.gbCurrPara.TabIndex = 20;
            this.gbCurrPara.TabStop = false;
            this.gbCurrPara.Text = "当前参数";
            // 
            // txtId
            // 
            this.txtId.Location = new System.Drawing.Point(142, 186);
            this.txtId.Name = "txtId";
            this.txtId.ReadOnly = true;
            this.txtId.Size = new System.Drawing.Size(260, 21);
            this.txtId.TabIndex = 24;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(28, 188);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(29, 12);
            this.label7.TabIndex = 23;
            this.label7.Text = "ID：";
            // 
            // txtCode
            // 
            this.txtCode.Location = new System.Drawing.Point(142, 147);
            this.txtCode.Name = "txtCode";
            this.txtCode.ReadOnly = true;
            this.txtCode.Size = new System.Drawing.Size(260, 21);
            this.txtCode.TabIndex = 22;
            // 
            // label306
            // 
            this.label306.AutoSize = true;
            this.label306.Location = new System.Drawing.Point(28, 149);
            this.label306.Name = "label306";
            this.label306.Size = new System.Drawing.Size(53, 12);
            this.label306.TabIndex = 21;
            this.label306.Text = "识别码：";
            // 
            // label303
            // 
            this.label303.AutoSize = true;
            this.label303.Location = new System.Drawing.Point(340, 36);
            this.label303.Name = "label303";
            this.label303.Size = new System.Drawing.Size(65, 12);
            this.label303.TabIndex = 20;
            this.label303.Text = "(十六进制)";
            // 
            // label302
            // 
            this.label302.AutoSize = true;
            this.label302.Location = new System.Drawing.Point(207, 36);
            this.label302.Name = "label302";
            this.label302.Size = new System.Drawing.Size(53, 12);
            this.label302.TabIndex = 19;
            this.label302.Text = "(十进制)";
            // 
            // txtDevAddrHex
            // 
            this.txtDevAddrHex.Location = new System.Drawing.Point(275, 32);
            this.txtDevAddrHex.Name = "txtDevAddrHex";
            this.txtDevAddrHex.ReadOnly = true;
            this.txtDevAddrHex.Size = new System.Drawing.Size(59, 21);
            this.txtDevAddrHex.TabIndex = 18;
            // 
            // txtDevVersion
            // 
            this.txtDevVersion.Location = new System.Drawing.Point(142, 224);
            this.txtDevVersion.Name = "txtDevVersion";
            this.txtDevVersion.ReadOnly = true;
            this.txtDevVersion.Size = new System.Drawing.Size(260, 21);
            this.txtDevVersion.TabIndex = 17;
            // 
            // label307
            // 
            this.label307.AutoSize = true;
            this.label307.Location = new System.Drawing.Point(28, 227);
            this.label307.Name = "label307";
            this.label307.Size = new System.Drawing.Size(65, 12);
            this.label307.TabIndex = 16;
            this.label307.Text = "固件版本：";
            // 
            // txtDevParity
            // 
            this.txtDevParity.Location = new System.Drawing.Point(142, 110);
            this.txtDevParity.Name = "txtDevParity";
            this.txtDevParity.ReadOnly = true;
            this.txtDevParity.Size = new System.Drawing.Size(260, 21);
            this.txtDevParity.TabIndex = 15;
            // 
            // txtDevBaud
            // 
            this.txtDevBaud.Location = new System.Drawing.Point(142, 71);
            this.txtDevBaud.Name = "txtDevBaud";
            this.txtDevBaud.ReadOnly = true;
            this.txtDevBaud.Size = new System.Drawing.Size(260, 21);
            this.txtDevBaud.TabIndex = 14;
            // 
            // txtDevAddrDec
            // 
            this.txtDevAddrDec.Location = new System.Drawing.Point(142, 32);
            this.txtDevAddrDec.Name = "txtDevAddrDec";
            this.txtDevAddrDec.ReadOnly = true;
            this.txtDevAddrDec.Size = new System.Drawing.Size(59, 21);
            this.txtDevAddrDec.TabIndex = 13;
            // 
            // label301
            // 
            this.label301.AutoSize = true;
            this.label301.Location = new System.Drawing.Point(28, 34);
            this.label301.Name = "label301";
            this.label301.Size = new System.Drawing.Size(41, 12);
            this.label301.TabIndex = 12;
            this.label301.Text = "地址：";
            // 
            // label305
            // 
            this.label305.AutoSize = true;
            this.label305.Location = new System.Drawing.Point(28, 111);
            this.label305.Name = "label305";
            this.label305.Size = new System.Drawing.Size(65, 12);
            this.label305.TabIndex = 10;
            this.label305.Text = "校验方式：";
            // 
            // label304
            // 
            this.label304.AutoSize = true;
            this.label304.Location = new System.Drawing.Point(28, 73);
            this.label304.Name = "label304";
            this.label304.Size = new System.Drawing.Size(53, 12);
            this.label304.TabIndex = 8;
            this.label304.Text = "波特率：";
            // 
            // gbParaSet
            // 
            this.gbParaSet.Controls.Add(this.numDevAddr);
            this.gbParaSet.Controls.Add(this.btnSetCom);
            this.gbParaSet.Controls.Add(this.label309);
            this.gbParaSet.Controls.Add(this.cboDevParity);
            this.gbParaSet.Controls.Add(this.label311);
            this.gbParaSet.Controls.Add(this.cboDevBaud);
            this.gbParaSet.Controls.Add(this.label310);
            this.gbParaSet.Location = new System.Drawing.Point(35, 345);
            this.gbParaSet.Name = "gbParaSet";
            this.gbParaSet.Size = new System.Drawing.Size(523, 162);
            this.gbParaSet.TabIndex = 19;
            this.gbParaSet.TabStop = false;
            this.gbParaSet.Text = "通讯参数及模块类型设置";
            // 
            // numDevAddr
            // 
            this.numDevAddr.Location = new System.Drawing.Point(142, 35);
            this.numDevAddr.Maximum = new decimal(new int[] {
            240,
            0,
            0,
            0});
            this.numDevAddr.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numDevAddr.Name = "numDevAddr";
            this.numDevAddr.Size = new System.Drawing.Size(71, 21);
            this.numDevAddr.TabIndex = 23;
            this.numDevAddr.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // btnSetCom
            // 
            this.btnSetCom.Location = new System.Drawing.Point(261, 111);
            this.btnSetCom.Name = "btnSetCom";
            this.btnSetCom.Size = new System.Drawing.Size(95, 28);
            this.btnSetCom.TabIndex = 10;
            this.btnSetCom.Text = "设定";
            this.btnSetCom.UseVisualStyleBackColor = true;
            this.btnSetCom.Click += new System.EventHandler(this.btnSetCom_Click);
            // 
            // label309
            // 
            this.label309.AutoSize = true;
            this.label309.Location = new System.Drawing.Point(28, 36);
            this.label309.Name = "label309";
            this.label309.Size = new System.Drawing.Size(41, 12);
            this.label309.TabIndex = 12;
            this.label309.Text = "地址：";
            // 
            // cboDevParity
            // 
            this.cboDevParity.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboDevParity.FormattingEnabled = true;
            this.cboDevParity.Items.AddRange(new object[] {
            "无校验",
            "奇校验",
            "偶校验"});
            this.cboDevParity.Location = new System.Drawing.Point(142, 116);
            this.cboDevParity.Name = "cboDevParity";
            this.cboDevParity.Size = new System.Drawing.Size(71, 20);
            this.cboDevParity.TabIndex = 11;
            // 
            // label311
            // 
            this.label311.AutoSize = true;
            this.label311.Location = new System.Drawing.Point(28, 119);
            this.label311.Name = "label311";
            this.label311.Size = new System.Drawing.Size(65, 12);
            this.label311.TabIndex = 10;
            this.label311.Text = "校验方式：";
            // 
            // cboDevBaud
            // 
            this.cboDevBaud.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboDevBaud.FormattingEnabled = true;
            this.cboDevBaud.IntegralHeight = false;
            this.cboDevBaud.Items.AddRange(new object[] {
            "1200",
            "2400",
            "4800",
            "9600",
            "19200",
            "38400",
            "57600",
            "115200"});
            this.cboDevBaud.Location = new System.Drawing.Point(142, 73);
            this.cboDevBaud.Name = "cboDevBaud";
            this.cboDevBaud.Size = new System.Drawing.Size(71, 20);
            this.cboDevBaud.TabIndex = 9;
            // 
            // label310
            // 
            this.label310.AutoSize = true;
            this.label310.Location = new System.Drawing.Point(28, 76);
            this.label310.Name = "label310";
            this.label310.Size = new System.Drawing.Size(53, 12);
            this.label310.TabIndex = 8;
            this.label310.Text = "波特率：";
            // 
            // tpData
            // 
            this.tpData.Controls.Add(this.plData);
            this.tpData.Location = new System.Drawing.Point(4, 22);
            this.tpData.Name = "tpData";
            this.tpData.Padding = new System.Windows.Forms.Padding(3);
            this.tpData.Size = new System.Drawing.Size(767, 538);
            this.tpData.TabIndex = 3;
            this.tpData.Text = "数据区";
            this.tpData.UseVisualStyleBackColor = true;
            this.tpData.Enter += new System.EventHandler(this.tpData_Enter);
            // 
            // plData
            // 
            this.plData.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.plData.Location = new System.Drawing.Point(13, 15);
            this.plData.Margin = new System.Windows.Forms.Padding(10, 12, 10, 12);
            this.plData.Name = "plData";
            this.plData.Size = new System.Drawing.Size(632, 652);
            this.plData.TabIndex = 1;
            // 
            // cmsRefresh
            // 
            this.cmsRefresh.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmRefresh});
            this.cmsRefresh.Name = "cmsRefresh";
            this.cmsRefresh.Size = new System.Drawing.Size(101, 26);
            // 
            // tsmRefresh
            // 
            this.tsmRefresh.Name = "tsmRefresh";
            this.tsmRefresh.Size = new System.Drawing.Size(100, 22);
            this.tsmRefresh.Text = "刷新";
            this.tsmRefresh.Click += new System.EventHandler(this.tsmRefresh_Click);
            // 
            // timSearch
            // 
            this.timSearch.Interval = 200;
            this.timSearch.Tick += new System.EventHandler(this.timSearch_Tick);
            // 
            // FrmSmartTransmitters
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(948, 588);
            this.Controls.Add(this.splitContainer1);
            this.Name = "FrmSmartTransmitters";
            this.Text = "智能变送器配置软件 V1.1";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmSmartTransmitters_FormClosing);
            this.Load += new System.EventHandler(this.FrmSmartTransmitters_Load);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            this.tc1.ResumeLayout(false);
            this.tpInfo.ResumeLayout(false);
            this.tpInfo.PerformLayout();
            this.tpPort.ResumeLayout(false);
            this.tpPort.PerformLayout();
            this.gbModuleAdd.ResumeLayout(false);
            this.gbModuleAdd.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numAddr)).EndInit();
            this.gbModuleSearch.ResumeLayout(false);
            this.gbModuleSearch.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numStartAddr)).EndInit();
            this.tpCom.ResumeLayout(false);
            this.tpCom.PerformLayout();
            this.gbCurrPara.ResumeLayout(false);
            this.gbCurrPara.PerformLayout();
            this.gbParaSet.ResumeLayout(false);
            this.gbParaSet.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numDevAddr)).EndInit();
            this.tpData.ResumeLayout(false);
            this.cmsRefresh.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.TreeView tvPort;
        private System.Windows.Forms.TabControl tc1;
        private System.Windows.Forms.TabPage tpInfo;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TabPage tpPort;
        private System.Windows.Forms.GroupBox gbModuleAdd;
        private System.Windows.Forms.Label label216;
        private System.Windows.Forms.Label label215;
        private System.Windows.Forms.Label label214;
        private System.Windows.Forms.NumericUpDown numAddr;
        private System.Windows.Forms.Button btnAdd;
        private System.Windows.Forms.Label label211;
        private System.Windows.Forms.ComboBox cboParity;
        private System.Windows.Forms.Label label213;
        private System.Windows.Forms.ComboBox cboBaud;
        private System.Windows.Forms.Label label212;
        private System.Windows.Forms.Label label210;
        private System.Windows.Forms.ComboBox cboModel;
        private System.Windows.Forms.GroupBox gbModuleSearch;
        private System.Windows.Forms.Label label209;
        private System.Windows.Forms.Label label208;
        private System.Windows.Forms.Label label207;
        private System.Windows.Forms.Label label206;
        private System.Windows.Forms.NumericUpDown numStartAddr;
        private System.Windows.Forms.Button btnStop;
        private System.Windows.Forms.Label label202;
        private System.Windows.Forms.Button btnStart;
        private System.Windows.Forms.TextBox txtScanDec;
        private System.Windows.Forms.Button btnQuick;
        private System.Windows.Forms.Label label203;
        private System.Windows.Forms.Label label205;
        private System.Windows.Forms.TextBox txtScanHex;
        private System.Windows.Forms.Label label204;
        private System.Windows.Forms.Label label201;
        private System.Windows.Forms.TextBox txtPort;
        private System.Windows.Forms.TabPage tpCom;
        private System.Windows.Forms.TabPage tpData;
        private System.Windows.Forms.Label lblModel;
        private System.Windows.Forms.GroupBox gbCurrPara;
        private System.Windows.Forms.Label label303;
        private System.Windows.Forms.Label label302;
        private System.Windows.Forms.TextBox txtDevAddrHex;
        private System.Windows.Forms.TextBox txtDevVersion;
        private System.Windows.Forms.Label label307;
        private System.Windows.Forms.TextBox txtDevParity;
        private System.Windows.Forms.TextBox txtDevBaud;
        private System.Windows.Forms.TextBox txtDevAddrDec;
        private System.Windows.Forms.Label label301;
        private System.Windows.Forms.Label label305;
        private System.Windows.Forms.Label label304;
        private System.Windows.Forms.GroupBox gbParaSet;
        private System.Windows.Forms.NumericUpDown numDevAddr;
        private System.Windows.Forms.Button btnSetCom;
        private System.Windows.Forms.Label label309;
        private System.Windows.Forms.ComboBox cboDevParity;
        private System.Windows.Forms.Label label311;
        private System.Windows.Forms.ComboBox cboDevBaud;
        private System.Windows.Forms.Label label310;
        private System.Windows.Forms.ContextMenuStrip cmsRefresh;
        private System.Windows.Forms.ToolStripMenuItem tsmRefresh;
        private System.Windows.Forms.Timer timSearch;
        private System.Windows.Forms.TextBox txtId;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox txtCode;
        private System.Windows.Forms.Label label306;
        private System.Windows.Forms.Panel plData;
    }
}
