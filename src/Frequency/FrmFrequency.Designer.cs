namespace 配置软件.Frequency
{
    partial class FrmFrequency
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmFrequency));
            this.label1 = new System.Windows.Forms.Label();
            this.btnColse = new System.Windows.Forms.Button();
            this.btnOpen = new System.Windows.Forms.Button();
            this.cboUart = new System.Windows.Forms.ComboBox();
            this.gb1 = new System.Windows.Forms.GroupBox();
            this.txtVer = new System.Windows.Forms.TextBox();
            this.gbParaConf = new System.Windows.Forms.GroupBox();
            this.label29 = new System.Windows.Forms.Label();
            this.label28 = new System.Windows.Forms.Label();
            this.label19 = new System.Windows.Forms.Label();
            this.txtAlmL = new System.Windows.Forms.TextBox();
            this.txtAlmH = new System.Windows.Forms.TextBox();
            this.label14 = new System.Windows.Forms.Label();
            this.txtOutL = new System.Windows.Forms.TextBox();
            this.txtOutH = new System.Windows.Forms.TextBox();
            this.cboOutType = new System.Windows.Forms.ComboBox();
            this.cboProportion = new System.Windows.Forms.ComboBox();
            this.cboPower = new System.Windows.Forms.ComboBox();
            this.txtRangeL = new System.Windows.Forms.TextBox();
            this.txtRangeH = new System.Windows.Forms.TextBox();
            this.numThresholdH = new System.Windows.Forms.NumericUpDown();
            this.numThresholdL = new System.Windows.Forms.NumericUpDown();
            this.label303 = new System.Windows.Forms.Label();
            this.numDamping = new System.Windows.Forms.NumericUpDown();
            this.label304 = new System.Windows.Forms.Label();
            this.numJitter = new System.Windows.Forms.NumericUpDown();
            this.label302 = new System.Windows.Forms.Label();
            this.cboInMode = new System.Windows.Forms.ComboBox();
            this.label301 = new System.Windows.Forms.Label();
            this.cboInType = new System.Windows.Forms.ComboBox();
            this.btnSetPara = new System.Windows.Forms.Button();
            this.btnReadPara = new System.Windows.Forms.Button();
            this.gbMeas = new System.Windows.Forms.GroupBox();
            this.label18 = new System.Windows.Forms.Label();
            this.btnStop = new System.Windows.Forms.Button();
            this.btnStart = new System.Windows.Forms.Button();
            this.label201 = new System.Windows.Forms.Label();
            this.txtOutVal = new System.Windows.Forms.TextBox();
            this.cboModel = new System.Windows.Forms.ComboBox();
            this.label101 = new System.Windows.Forms.Label();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.label308 = new System.Windows.Forms.Label();
            this.label307 = new System.Windows.Forms.Label();
            this.label305 = new System.Windows.Forms.Label();
            this.label306 = new System.Windows.Forms.Label();
            this.label311 = new System.Windows.Forms.Label();
            this.label310 = new System.Windows.Forms.Label();
            this.label309 = new System.Windows.Forms.Label();
            this.label315 = new System.Windows.Forms.Label();
            this.label314 = new System.Windows.Forms.Label();
            this.label313 = new System.Windows.Forms.Label();
            this.label312 = new System.Windows.Forms.Label();
            this.label102 = new System.Windows.Forms.Label();
            this.label105 = new System.Windows.Forms.Label();
            this.label104 = new System.Windows.Forms.Label();
            this.label103 = new System.Windows.Forms.Label();
            this.gb1.SuspendLayout();
            this.gbParaConf.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numThresholdH)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numThresholdL)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numDamping)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numJitter)).BeginInit();
            this.gbMeas.SuspendLayout();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(30, 26);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(53, 12);
            this.label1.TabIndex = 23;
            this.label1.Text = "串口号：";
            // 
            // btnColse
            // 
            this.btnColse.Enabled = false;
            this.btnColse.Location = new System.Drawing.Point(395, 16);
            this.btnColse.Name = "btnColse";
            this.btnColse.Size = new System.Drawing.Size(80, 27);
            this.btnColse.TabIndex = 22;
            this.btnColse.Text = "关闭设备";
            this.btnColse.UseVisualStyleBackColor = true;
            this.btnColse.Click += new System.EventHandler(this.btnColse_Click);
            // 
            // btnOpen
            // 
            this.btnOpen.Location = new System.Drawing.Point(300, 16);
            this.btnOpen.Name = "btnOpen";
            this.btnOpen.Size = new System.Drawing.Size(75, 27);
            this.btnOpen.TabIndex = 21;
            this.btnOpen.Text = "打开设备";
            this.btnOpen.UseVisualStyleBackColor = true;
            this.btnOpen.Click += new System.EventHandler(this.btnOpen_Click);
            // 
            // cboUart
            // 
            this.cboUart.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboUart.FormattingEnabled = true;
            this.cboUart.Location = new System.Drawing.Point(116, 23);
            this.cboUart.Name = "cboUart";
            this.cboUart.Size = new System.Drawing.Size(100, 20);
            this.cboUart.TabIndex = 20;
            this.cboUart.DropDown += new System.EventHandler(this.cboUart_DropDown);
            // 
            // gb1
            // 
            this.gb1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gb1.Controls.Add(this.label105);
            this.gb1.Controls.Add(this.label104);
            this.gb1.Controls.Add(this.label103);
            this.gb1.Controls.Add(this.label102);
            this.gb1.Controls.Add(this.txtVer);
            this.gb1.Controls.Add(this.gbParaConf);
            this.gb1.Controls.Add(this.gbMeas);
            this.gb1.Controls.Add(this.cboModel);
            this.gb1.Controls.Add(this.label101);
            this.gb1.Enabled = false;
            this.gb1.Location = new System.Drawing.Point(13, 54);
            this.gb1.Name = "gb1";
            this.gb1.Size = new System.Drawing.Size(1005, 419);
            this.gb1.TabIndex = 82;
            this.gb1.TabStop = false;
            // 
            // txtVer
            // 
            this.txtVer.Location = new System.Drawing.Point(287, 33);
            this.txtVer.Name = "txtVer";
            this.txtVer.ReadOnly = true;
            this.txtVer.Size = new System.Drawing.Size(75, 21);
            this.txtVer.TabIndex = 57;
            // 
            // gbParaConf
            // 
            this.gbParaConf.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gbParaConf.Controls.Add(this.label315);
            this.gbParaConf.Controls.Add(this.label314);
            this.gbParaConf.Controls.Add(this.label313);
            this.gbParaConf.Controls.Add(this.label312);
            this.gbParaConf.Controls.Add(this.label311);
            this.gbParaConf.Controls.Add(this.label310);
            this.gbParaConf.Controls.Add(this.label309);
            this.gbParaConf.Controls.Add(this.label308);
            this.gbParaConf.Controls.Add(this.label307);
            this.gbParaConf.Controls.Add(this.label305);
            this.gbParaConf.Controls.Add(this.label306);
            this.gbParaConf.Controls.Add(this.label29);
            this.gbParaConf.Controls.Add(this.label28);
            this.gbParaConf.Controls.Add(this.label19);
            this.gbParaConf.Controls.Add(this.txtAlmL);
            this.gbParaConf.Controls.Add(this.txtAlmH);
            this.gbParaConf.Controls.Add(this.label14);
            this.gbParaConf.Controls.Add(this.txtOutL);
            this.gbParaConf.Controls.Add(this.txtOutH);
            this.gbParaConf.Controls.Add(this.cboOutType);
            this.gbParaConf.Controls.Add(this.cboProportion);
            this.gbParaConf.Controls.Add(this.cboPower);
            this.gbParaConf.Controls.Add(this.txtRangeL);
            this.gbParaConf.Controls.Add(this.txtRangeH);
            this.gbParaConf.Controls.Add(this.numThresholdH);
            this.gbParaConf.Controls.Add(this.numThresholdL);
            this.gbParaConf.Controls.Add(this.label303);
            this.gbParaConf.Controls.Add(this.numDamping);
            this.gbParaConf.Controls.Add(this.label304);
            this.gbParaConf.Controls.Add(this.numJitter);
            this.gbParaConf.Controls.Add(this.label302);
            this.gbParaConf.Controls.Add(this.cboInMode);
            this.gbParaConf.Controls.Add(this.label301);
            this.gbParaConf.Controls.Add(this.cboInType);
            this.gbParaConf.Controls.Add(this.btnSetPara);
            this.gbParaConf.Controls.Add(this.btnReadPara);
            this.gbParaConf.Location = new System.Drawing.Point(10, 177);
            this.gbParaConf.Name = "gbParaConf";
            this.gbParaConf.Size = new System.Drawing.Size(989, 227);
            this.gbParaConf.TabIndex = 61;
            this.gbParaConf.TabStop = false;
            this.gbParaConf.Text = "参数配置";
            // 
            // label29
            // 
            this.label29.AutoSize = true;
            this.label29.Location = new System.Drawing.Point(514, 141);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(11, 12);
            this.label29.TabIndex = 92;
            this.label29.Text = "V";
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.Location = new System.Drawing.Point(514, 106);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(11, 12);
            this.label28.TabIndex = 91;
            this.label28.Text = "V";
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(514, 70);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(17, 12);
            this.label19.TabIndex = 90;
            this.label19.Text = "uS";
            // 
            // txtAlmL
            // 
            this.txtAlmL.Location = new System.Drawing.Point(874, 102);
            this.txtAlmL.Name = "txtAlmL";
            this.txtAlmL.Size = new System.Drawing.Size(100, 21);
            this.txtAlmL.TabIndex = 86;
            // 
            // txtAlmH
            // 
            this.txtAlmH.Location = new System.Drawing.Point(874, 137);
            this.txtAlmH.Name = "txtAlmH";
            this.txtAlmH.Size = new System.Drawing.Size(100, 21);
            this.txtAlmH.TabIndex = 87;
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(514, 33);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(17, 12);
            this.label14.TabIndex = 48;
            this.label14.Text = "mS";
            // 
            // txtOutL
            // 
            this.txtOutL.Location = new System.Drawing.Point(874, 29);
            this.txtOutL.Name = "txtOutL";
            this.txtOutL.Size = new System.Drawing.Size(100, 21);
            this.txtOutL.TabIndex = 82;
            this.txtOutL.TextChanged += new System.EventHandler(this.txtOutL_TextChanged);
            // 
            // txtOutH
            // 
            this.txtOutH.Location = new System.Drawing.Point(874, 66);
            this.txtOutH.Name = "txtOutH";
            this.txtOutH.Size = new System.Drawing.Size(100, 21);
            this.txtOutH.TabIndex = 83;
            this.txtOutH.TextChanged += new System.EventHandler(this.txtOutH_TextChanged);
            // 
            // cboOutType
            // 
            this.cboOutType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboOutType.FormattingEnabled = true;
            this.cboOutType.Items.AddRange(new object[] {
            "电流(-0.1~21mA)",
            "电压(-0.1~10.5V)"});
            this.cboOutType.Location = new System.Drawing.Point(640, 103);
            this.cboOutType.Name = "cboOutType";
            this.cboOutType.Size = new System.Drawing.Size(101, 20);
            this.cboOutType.TabIndex = 80;
            this.cboOutType.SelectedIndexChanged += new System.EventHandler(this.cboOutType_SelectedIndexChanged);
            // 
            // cboProportion
            // 
            this.cboProportion.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboProportion.FormattingEnabled = true;
            this.cboProportion.Items.AddRange(new object[] {
            "1  : 1",
            "6  : 1",
            "31 : 1"});
            this.cboProportion.Location = new System.Drawing.Point(166, 104);
            this.cboProportion.Name = "cboProportion";
            this.cboProportion.Size = new System.Drawing.Size(101, 20);
            this.cboProportion.TabIndex = 79;
            // 
            // cboPower
            // 
            this.cboPower.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboPower.FormattingEnabled = true;
            this.cboPower.Items.AddRange(new object[] {
            "24V",
            "12V",
            "8V"});
            this.cboPower.Location = new System.Drawing.Point(166, 139);
            this.cboPower.Name = "cboPower";
            this.cboPower.Size = new System.Drawing.Size(101, 20);
            this.cboPower.TabIndex = 78;
            // 
            // txtRangeL
            // 
            this.txtRangeL.Location = new System.Drawing.Point(642, 30);
            this.txtRangeL.Name = "txtRangeL";
            this.txtRangeL.Size = new System.Drawing.Size(100, 21);
            this.txtRangeL.TabIndex = 57;
            // 
            // txtRangeH
            // 
            this.txtRangeH.Location = new System.Drawing.Point(642, 67);
            this.txtRangeH.Name = "txtRangeH";
            this.txtRangeH.Size = new System.Drawing.Size(100, 21);
            this.txtRangeH.TabIndex = 58;
            // 
            // numThresholdH
            // 
            this.numThresholdH.DecimalPlaces = 1;
            this.numThresholdH.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.numThresholdH.Location = new System.Drawing.Point(405, 137);
            this.numThresholdH.Maximum = new decimal(new int[] {
            125,
            0,
            0,
            65536});
            this.numThresholdH.Name = "numThresholdH";
            this.numThresholdH.Size = new System.Drawing.Size(100, 21);
            this.numThresholdH.TabIndex = 73;
            // 
            // numThresholdL
            // 
            this.numThresholdL.DecimalPlaces = 1;
            this.numThresholdL.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.numThresholdL.Location = new System.Drawing.Point(405, 102);
            this.numThresholdL.Maximum = new decimal(new int[] {
            125,
            0,
            0,
            65536});
            this.numThresholdL.Name = "numThresholdL";
            this.numThresholdL.Size = new System.Drawing.Size(100, 21);
            this.numThresholdL.TabIndex = 72;
            // 
            // label303
            // 
            this.label303.AutoSize = true;
            this.label303.Location = new System.Drawing.Point(14, 107);
            this.label303.Name = "label303";
            this.label303.Size = new System.Drawing.Size(53, 12);
            this.label303.TabIndex = 71;
            this.label303.Text = "分压比：";
            // 
            // numDamping
            // 
            this.numDamping.Location = new System.Drawing.Point(405, 29);
            this.numDamping.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.numDamping.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numDamping.Name = "numDamping";
            this.numDamping.Size = new System.Drawing.Size(100, 21);
            this.numDamping.TabIndex = 69;
            this.numDamping.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // label304
            // 
            this.label304.AutoSize = true;
            this.label304.Location = new System.Drawing.Point(14, 142);
            this.label304.Name = "label304";
            this.label304.Size = new System.Drawing.Size(65, 12);
            this.label304.TabIndex = 68;
            this.label304.Text = "配电电压：";
            // 
            // numJitter
            // 
            this.numJitter.Location = new System.Drawing.Point(405, 66);
            this.numJitter.Maximum = new decimal(new int[] {
            5000,
            0,
            0,
            0});
            this.numJitter.Minimum = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.numJitter.Name = "numJitter";
            this.numJitter.Size = new System.Drawing.Size(100, 21);
            this.numJitter.TabIndex = 66;
            this.numJitter.Value = new decimal(new int[] {
            5,
            0,
            0,
            0});
            // 
            // label302
            // 
            this.label302.AutoSize = true;
            this.label302.Location = new System.Drawing.Point(14, 71);
            this.label302.Name = "label302";
            this.label302.Size = new System.Drawing.Size(65, 12);
            this.label302.TabIndex = 64;
            this.label302.Text = "测量模式：";
            this.label302.Visible = false;
            // 
            // cboInMode
            // 
            this.cboInMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboInMode.FormattingEnabled = true;
            this.cboInMode.Items.AddRange(new object[] {
            "频率测量",
            "上升沿计数",
            "下降沿计数",
            "跳边沿计数"});
            this.cboInMode.Location = new System.Drawing.Point(167, 68);
            this.cboInMode.Name = "cboInMode";
            this.cboInMode.Size = new System.Drawing.Size(101, 20);
            this.cboInMode.TabIndex = 65;
            this.cboInMode.Visible = false;
            // 
            // label301
            // 
            this.label301.AutoSize = true;
            this.label301.Location = new System.Drawing.Point(14, 34);
            this.label301.Name = "label301";
            this.label301.Size = new System.Drawing.Size(65, 12);
            this.label301.TabIndex = 57;
            this.label301.Text = "输入方式：";
            // 
            // cboInType
            // 
            this.cboInType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboInType.FormattingEnabled = true;
            this.cboInType.Items.AddRange(new object[] {
            "三线制",
            "二线制"});
            this.cboInType.Location = new System.Drawing.Point(167, 31);
            this.cboInType.Name = "cboInType";
            this.cboInType.Size = new System.Drawing.Size(101, 20);
            this.cboInType.TabIndex = 63;
            // 
            // btnSetPara
            // 
            this.btnSetPara.Location = new System.Drawing.Point(553, 180);
            this.btnSetPara.Name = "btnSetPara";
            this.btnSetPara.Size = new System.Drawing.Size(101, 23);
            this.btnSetPara.TabIndex = 58;
            this.btnSetPara.Text = "设置";
            this.btnSetPara.UseVisualStyleBackColor = true;
            this.btnSetPara.Click += new System.EventHandler(this.btnSetPara_Click);
            // 
            // btnReadPara
            // 
            this.btnReadPara.Location = new System.Drawing.Point(332, 180);
            this.btnReadPara.Name = "btnReadPara";
            this.btnReadPara.Size = new System.Drawing.Size(100, 23);
            this.btnReadPara.TabIndex = 57;
            this.btnReadPara.Text = "读取";
            this.btnReadPara.UseVisualStyleBackColor = true;
            this.btnReadPara.Click += new System.EventHandler(this.btnReadPara_Click);
            // 
            // gbMeas
            // 
            this.gbMeas.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gbMeas.Controls.Add(this.label18);
            this.gbMeas.Controls.Add(this.btnStop);
            this.gbMeas.Controls.Add(this.btnStart);
            this.gbMeas.Controls.Add(this.label201);
            this.gbMeas.Controls.Add(this.txtOutVal);
            this.gbMeas.Location = new System.Drawing.Point(10, 79);
            this.gbMeas.Name = "gbMeas";
            this.gbMeas.Size = new System.Drawing.Size(989, 81);
            this.gbMeas.TabIndex = 55;
            this.gbMeas.TabStop = false;
            this.gbMeas.Text = "测量值";
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(197, 36);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(17, 12);
            this.label18.TabIndex = 57;
            this.label18.Text = "Hz";
            // 
            // btnStop
            // 
            this.btnStop.Enabled = false;
            this.btnStop.Location = new System.Drawing.Point(757, 37);
            this.btnStop.Name = "btnStop";
            this.btnStop.Size = new System.Drawing.Size(100, 23);
            this.btnStop.TabIndex = 56;
            this.btnStop.Text = "停止";
            this.btnStop.UseVisualStyleBackColor = true;
            this.btnStop.Click += new System.EventHandler(this.btnStop_Click);
            // 
            // btnStart
            // 
            this.btnStart.Location = new System.Drawing.Point(553, 37);
            this.btnStart.Name = "btnStart";
            this.btnStart.Size = new System.Drawing.Size(98, 23);
            this.btnStart.TabIndex = 55;
            this.btnStart.Text = "启动";
            this.btnStart.UseVisualStyleBackColor = true;
            this.btnStart.Click += new System.EventHandler(this.btnStart_Click);
            // 
            // label201
            // 
            this.label201.AutoSize = true;
            this.label201.Location = new System.Drawing.Point(12, 37);
            this.label201.Name = "label201";
            this.label201.Size = new System.Drawing.Size(41, 12);
            this.label201.TabIndex = 21;
            this.label201.Text = "频率：";
            // 
            // txtOutVal
            // 
            this.txtOutVal.Location = new System.Drawing.Point(93, 32);
            this.txtOutVal.Name = "txtOutVal";
            this.txtOutVal.Size = new System.Drawing.Size(100, 21);
            this.txtOutVal.TabIndex = 20;
            // 
            // cboModel
            // 
            this.cboModel.DropDownStyle = System.Windows.Forms.ComboBoxStyle.Simple;
            this.cboModel.Enabled = false;
            this.cboModel.FormattingEnabled = true;
            this.cboModel.Items.AddRange(new object[] {
            "FF01",
            "FF02",
            "FF03"});
            this.cboModel.Location = new System.Drawing.Point(102, 34);
            this.cboModel.Name = "cboModel";
            this.cboModel.Size = new System.Drawing.Size(101, 20);
            this.cboModel.TabIndex = 58;
            // 
            // label101
            // 
            this.label101.AutoSize = true;
            this.label101.Location = new System.Drawing.Point(17, 38);
            this.label101.Name = "label101";
            this.label101.Size = new System.Drawing.Size(65, 12);
            this.label101.TabIndex = 59;
            this.label101.Text = "设备型号：";
            // 
            // timer1
            // 
            this.timer1.Interval = 500;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // label308
            // 
            this.label308.AutoSize = true;
            this.label308.Location = new System.Drawing.Point(280, 143);
            this.label308.Name = "label308";
            this.label308.Size = new System.Drawing.Size(77, 12);
            this.label308.TabIndex = 96;
            this.label308.Text = "高电平阈值：";
            // 
            // label307
            // 
            this.label307.AutoSize = true;
            this.label307.Location = new System.Drawing.Point(280, 108);
            this.label307.Name = "label307";
            this.label307.Size = new System.Drawing.Size(77, 12);
            this.label307.TabIndex = 95;
            this.label307.Text = "低电平阈值：";
            // 
            // label305
            // 
            this.label305.AutoSize = true;
            this.label305.Location = new System.Drawing.Point(280, 35);
            this.label305.Name = "label305";
            this.label305.Size = new System.Drawing.Size(65, 12);
            this.label305.TabIndex = 94;
            this.label305.Text = "阻尼系数：";
            // 
            // label306
            // 
            this.label306.AutoSize = true;
            this.label306.Location = new System.Drawing.Point(280, 72);
            this.label306.Name = "label306";
            this.label306.Size = new System.Drawing.Size(65, 12);
            this.label306.TabIndex = 93;
            this.label306.Text = "消抖系数：";
            // 
            // label311
            // 
            this.label311.AutoSize = true;
            this.label311.Location = new System.Drawing.Point(552, 106);
            this.label311.Name = "label311";
            this.label311.Size = new System.Drawing.Size(65, 12);
            this.label311.TabIndex = 99;
            this.label311.Text = "输出类型：";
            // 
            // label310
            // 
            this.label310.AutoSize = true;
            this.label310.Location = new System.Drawing.Point(551, 70);
            this.label310.Name = "label310";
            this.label310.Size = new System.Drawing.Size(65, 12);
            this.label310.TabIndex = 98;
            this.label310.Text = "量程上限：";
            // 
            // label309
            // 
            this.label309.AutoSize = true;
            this.label309.Location = new System.Drawing.Point(551, 33);
            this.label309.Name = "label309";
            this.label309.Size = new System.Drawing.Size(65, 12);
            this.label309.TabIndex = 97;
            this.label309.Text = "量程下限：";
            // 
            // label315
            // 
            this.label315.AutoSize = true;
            this.label315.Location = new System.Drawing.Point(769, 141);
            this.label315.Name = "label315";
            this.label315.Size = new System.Drawing.Size(65, 12);
            this.label315.TabIndex = 103;
            this.label315.Text = "上限报警：";
            // 
            // label314
            // 
            this.label314.AutoSize = true;
            this.label314.Location = new System.Drawing.Point(769, 106);
            this.label314.Name = "label314";
            this.label314.Size = new System.Drawing.Size(65, 12);
            this.label314.TabIndex = 102;
            this.label314.Text = "下限报警：";
            // 
            // label313
            // 
            this.label313.AutoSize = true;
            this.label313.Location = new System.Drawing.Point(769, 70);
            this.label313.Name = "label313";
            this.label313.Size = new System.Drawing.Size(65, 12);
            this.label313.TabIndex = 101;
            this.label313.Text = "输出上限：";
            // 
            // label312
            // 
            this.label312.AutoSize = true;
            this.label312.Location = new System.Drawing.Point(769, 33);
            this.label312.Name = "label312";
            this.label312.Size = new System.Drawing.Size(65, 12);
            this.label312.TabIndex = 100;
            this.label312.Text = "输出下限：";
            // 
            // label102
            // 
            this.label102.AutoSize = true;
            this.label102.Location = new System.Drawing.Point(225, 36);
            this.label102.Name = "label102";
            this.label102.Size = new System.Drawing.Size(53, 12);
            this.label102.TabIndex = 70;
            this.label102.Text = "固件版本";
            // 
            // label105
            // 
            this.label105.AutoSize = true;
            this.label105.Location = new System.Drawing.Point(397, 55);
            this.label105.Name = "label105";
            this.label105.Size = new System.Drawing.Size(167, 12);
            this.label105.TabIndex = 73;
            this.label105.Text = "FF03:电流、电压可切换输出型";
            // 
            // label104
            // 
            this.label104.AutoSize = true;
            this.label104.Location = new System.Drawing.Point(397, 36);
            this.label104.Name = "label104";
            this.label104.Size = new System.Drawing.Size(95, 12);
            this.label104.TabIndex = 72;
            this.label104.Text = "FF02:电压输出型";
            // 
            // label103
            // 
            this.label103.AutoSize = true;
            this.label103.Location = new System.Drawing.Point(397, 17);
            this.label103.Name = "label103";
            this.label103.Size = new System.Drawing.Size(95, 12);
            this.label103.TabIndex = 71;
            this.label103.Text = "FF01:电流输出型";
            // 
            // FrmFrequency
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1030, 486);
            this.Controls.Add(this.gb1);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.btnColse);
            this.Controls.Add(this.btnOpen);
            this.Controls.Add(this.cboUart);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "FrmFrequency";
            this.Text = "智能频率变送器配置软件 V2.1";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmFrequency_FormClosing);
            this.Load += new System.EventHandler(this.FrmFrequency_Load);
            this.gb1.ResumeLayout(false);
            this.gb1.PerformLayout();
            this.gbParaConf.ResumeLayout(false);
            this.gbParaConf.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numThresholdH)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numThresholdL)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numDamping)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numJitter)).EndInit();
            this.gbMeas.ResumeLayout(false);
            this.gbMeas.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button btnColse;
        private System.Windows.Forms.Button btnOpen;
        private System.Windows.Forms.ComboBox cboUart;
        private System.Windows.Forms.GroupBox gb1;
        private System.Windows.Forms.TextBox txtVer;
        private System.Windows.Forms.GroupBox gbParaConf;
        private System.Windows.Forms.Label label29;
        private System.Windows.Forms.Label label28;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.TextBox txtAlmL;
        private System.Windows.Forms.TextBox txtAlmH;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.TextBox txtOutL;
        private System.Windows.Forms.TextBox txtOutH;
        private System.Windows.Forms.ComboBox cboOutType;
        private System.Windows.Forms.ComboBox cboProportion;
        private System.Windows.Forms.ComboBox cboPower;
        private System.Windows.Forms.TextBox txtRangeL;
        private System.Windows.Forms.TextBox txtRangeH;
        private System.Windows.Forms.NumericUpDown numThresholdH;
        private System.Windows.Forms.NumericUpDown numThresholdL;
        private System.Windows.Forms.Label label303;
        private System.Windows.Forms.NumericUpDown numDamping;
        private System.Windows.Forms.Label label304;
        private System.Windows.Forms.NumericUpDown numJitter;
        private System.Windows.Forms.Label label302;
        private System.Windows.Forms.ComboBox cboInMode;
        private System.Windows.Forms.Label label301;
        private System.Windows.Forms.ComboBox cboInType;
        private System.Windows.Forms.Button btnSetPara;
        private System.Windows.Forms.Button btnReadPara;
        private System.Windows.Forms.GroupBox gbMeas;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Button btnStop;
        private System.Windows.Forms.Button btnStart;
        private System.Windows.Forms.Label label201;
        private System.Windows.Forms.TextBox txtOutVal;
        private System.Windows.Forms.ComboBox cboModel;
        private System.Windows.Forms.Label label101;
        private System.Windows.Forms.Timer timer1;
        private System.Windows.Forms.Label label315;
        private System.Windows.Forms.Label label314;
        private System.Windows.Forms.Label label313;
        private System.Windows.Forms.Label label312;
        private System.Windows.Forms.Label label311;
        private System.Windows.Forms.Label label310;
        private System.Windows.Forms.Label label309;
        private System.Windows.Forms.Label label308;
        private System.Windows.Forms.Label label307;
        private System.Windows.Forms.Label label305;
        private System.Windows.Forms.Label label306;
        private System.Windows.Forms.Label label105;
        private System.Windows.Forms.Label label104;
        private System.Windows.Forms.Label label103;
        private System.Windows.Forms.Label label102;
    }
}
