namespace 配置软件.DataAcquisition
{
    partial class Frm7104C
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

        #region Windows 窗体设计器生成的代码

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.timRead = new System.Windows.Forms.Timer(this.components);
            this.TD4055Tab = new System.Windows.Forms.TabControl();
            this.tabPage5 = new System.Windows.Forms.TabPage();
            this.dgvData = new System.Windows.Forms.DataGridView();
            this.RegName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.RegType = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DecValue = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.HexValue = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.RegRelate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.btnSetType = new System.Windows.Forms.Button();
            this.cboChannel = new System.Windows.Forms.ComboBox();
            this.cboType = new System.Windows.Forms.ComboBox();
            this.label104 = new System.Windows.Forms.Label();
            this.label103 = new System.Windows.Forms.Label();
            this.lblMax = new System.Windows.Forms.Label();
            this.lblMin = new System.Windows.Forms.Label();
            this.btnOut = new System.Windows.Forms.Button();
            this.tbOut = new System.Windows.Forms.TrackBar();
            this.labOut = new System.Windows.Forms.Label();
            this.txtOut = new System.Windows.Forms.TextBox();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.btnSetChannelReg = new System.Windows.Forms.Button();
            this.txtChxRegAddr = new System.Windows.Forms.TextBox();
            this.cboChxRegType = new System.Windows.Forms.ComboBox();
            this.label109 = new System.Windows.Forms.Label();
            this.label108 = new System.Windows.Forms.Label();
            this.txtChxDevAddr = new System.Windows.Forms.TextBox();
            this.label107 = new System.Windows.Forms.Label();
            this.txtSafe = new System.Windows.Forms.TextBox();
            this.txtPowerOn = new System.Windows.Forms.TextBox();
            this.btnWritePowerOn = new System.Windows.Forms.Button();
            this.label101 = new System.Windows.Forms.Label();
            this.btnSetRange = new System.Windows.Forms.Button();
            this.txtRealHi = new System.Windows.Forms.TextBox();
            this.label102 = new System.Windows.Forms.Label();
            this.label106 = new System.Windows.Forms.Label();
            this.txtRealLo = new System.Windows.Forms.TextBox();
            this.ckAll = new System.Windows.Forms.CheckBox();
            this.label105 = new System.Windows.Forms.Label();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.label12 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.btnWriteMode = new System.Windows.Forms.Button();
            this.btnReadMode = new System.Windows.Forms.Button();
            this.txtDelay = new System.Windows.Forms.TextBox();
            this.label204 = new System.Windows.Forms.Label();
            this.label203 = new System.Windows.Forms.Label();
            this.cboRegType = new System.Windows.Forms.ComboBox();
            this.label206 = new System.Windows.Forms.Label();
            this.label205 = new System.Windows.Forms.Label();
            this.label202 = new System.Windows.Forms.Label();
            this.label201 = new System.Windows.Forms.Label();
            this.txtTimeOut = new System.Windows.Forms.TextBox();
            this.txtRegAddr = new System.Windows.Forms.TextBox();
            this.txtSafeTime = new System.Windows.Forms.TextBox();
            this.cboMaster = new System.Windows.Forms.ComboBox();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.btnWriteReaders = new System.Windows.Forms.Button();
            this.btnReadReaders = new System.Windows.Forms.Button();
            this.dgvReader = new System.Windows.Forms.DataGridView();
            this.ReaderIndex = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ReaderDevAddr = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ReaderRegNumber = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ReaderRegAddr = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.TD4055Tab.SuspendLayout();
            this.tabPage5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvData)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbOut)).BeginInit();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.tabPage3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvReader)).BeginInit();
            this.SuspendLayout();
            // 
            // timRead
            // 
            this.timRead.Interval = 1000;
            this.timRead.Tick += new System.EventHandler(this.timRead_Tick);
            // 
            // TD4055Tab
            // 
            this.TD4055Tab.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.TD4055Tab.Controls.Add(this.tabPage5);
            this.TD4055Tab.Location = new System.Drawing.Point(10, 260);
            this.TD4055Tab.Name = "TD4055Tab";
            this.TD4055Tab.SelectedIndex = 0;
            this.TD4055Tab.Size = new System.Drawing.Size(837, 154);
            this.TD4055Tab.TabIndex = 57;
            // 
            // tabPage5
            // 
            this.tabPage5.Controls.Add(this.dgvData);
            this.tabPage5.Location = new System.Drawing.Point(4, 22);
            this.tabPage5.Name = "tabPage5";
            this.tabPage5.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage5.Size = new System.Drawing.Size(829, 128);
            this.tabPage5.TabIndex = 1;
            this.tabPage5.Text = "数据";
            this.tabPage5.UseVisualStyleBackColor = true;
            // 
            // dgvData
            // 
            this.dgvData.AllowUserToAddRows = false;
            this.dgvData.AllowUserToResizeColumns = false;
            this.dgvData.AllowUserToResizeRows = false;
            this.dgvData.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvData.BackgroundColor = System.Drawing.Color.White;
            this.dgvData.ColumnHeadersHeight = 25;
            this.dgvData.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgvData.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.RegName,
            this.RegType,
            this.DecValue,
            this.HexValue,
            this.RegRelate});
            this.dgvData.Location = new System.Drawing.Point(13, 15);
            this.dgvData.Margin = new System.Windows.Forms.Padding(17, 17, 3, 3);
            this.dgvData.Name = "dgvData";
            this.dgvData.ReadOnly = true;
            this.dgvData.RowHeadersVisible = false;
            this.dgvData.RowTemplate.Height = 23;
            this.dgvData.Size = new System.Drawing.Size(804, 116);
            this.dgvData.TabIndex = 72;
            // 
            // RegName
            // 
            this.RegName.HeaderText = "寄存器";
            this.RegName.Name = "RegName";
            this.RegName.ReadOnly = true;
            this.RegName.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.RegName.Width = 70;
            // 
            // RegType
            // 
            this.RegType.HeaderText = "属性";
            this.RegType.Name = "RegType";
            this.RegType.ReadOnly = true;
            this.RegType.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.RegType.Width = 80;
            // 
            // DecValue
            // 
            this.DecValue.HeaderText = "值(十进制)";
            this.DecValue.Name = "DecValue";
            this.DecValue.ReadOnly = true;
            this.DecValue.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.DecValue.Width = 90;
            // 
            // HexValue
            // 
            this.HexValue.HeaderText = "值(十六进制)";
            this.HexValue.Name = "HexValue";
            this.HexValue.ReadOnly = true;
            this.HexValue.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // RegRelate
            // 
            this.RegRelate.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.RegRelate.HeaderText = "说明";
            this.RegRelate.Name = "RegRelate";
            this.RegRelate.ReadOnly = true;
            this.RegRelate.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // btnSetType
            // 
            this.btnSetType.Location = new System.Drawing.Point(256, 27);
            this.btnSetType.Name = "btnSetType";
            this.btnSetType.Size = new System.Drawing.Size(109, 20);
            this.btnSetType.TabIndex = 47;
            this.btnSetType.Text = "设置量程";
            this.btnSetType.UseVisualStyleBackColor = true;
            this.btnSetType.Click += new System.EventHandler(this.btnSetType_Click);
            // 
            // cboChannel
            // 
            this.cboChannel.DropDownHeight = 100;
            this.cboChannel.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboChannel.FormattingEnabled = true;
            this.cboChannel.IntegralHeight = false;
            this.cboChannel.Items.AddRange(new object[] {
            "0",
            "1",
            "2",
            "3"});
            this.cboChannel.Location = new System.Drawing.Point(147, 5);
            this.cboChannel.Name = "cboChannel";
            this.cboChannel.Size = new System.Drawing.Size(71, 20);
            this.cboChannel.TabIndex = 44;
            this.cboChannel.SelectedIndexChanged += new System.EventHandler(this.cboChannel_SelectedIndexChanged);
            // 
            // cboType
            // 
            this.cboType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboType.FormattingEnabled = true;
            this.cboType.IntegralHeight = false;
            this.cboType.Items.AddRange(new object[] {
            "0~20mA",
            "4~20mA"});
            this.cboType.Location = new System.Drawing.Point(147, 28);
            this.cboType.Name = "cboType";
            this.cboType.Size = new System.Drawing.Size(71, 20);
            this.cboType.TabIndex = 43;
            this.cboType.SelectedIndexChanged += new System.EventHandler(this.cboType_SelectedIndexChanged);
            // 
            // label104
            // 
            this.label104.AutoSize = true;
            this.label104.Location = new System.Drawing.Point(324, 57);
            this.label104.Name = "label104";
            this.label104.Size = new System.Drawing.Size(71, 12);
            this.label104.TabIndex = 249;
            this.label104.Text = "输出安全值:";
            // 
            // label103
            // 
            this.label103.AutoSize = true;
            this.label103.Location = new System.Drawing.Point(6, 57);
            this.label103.Name = "label103";
            this.label103.Size = new System.Drawing.Size(71, 12);
            this.label103.TabIndex = 248;
            this.label103.Text = "输出上电值:";
            // 
            // lblMax
            // 
            this.lblMax.AutoSize = true;
            this.lblMax.Location = new System.Drawing.Point(824, 213);
            this.lblMax.Name = "lblMax";
            this.lblMax.Size = new System.Drawing.Size(17, 12);
            this.lblMax.TabIndex = 239;
            this.lblMax.Text = "0V";
            // 
            // lblMin
            // 
            this.lblMin.AutoSize = true;
            this.lblMin.Location = new System.Drawing.Point(21, 213);
            this.lblMin.Name = "lblMin";
            this.lblMin.Size = new System.Drawing.Size(17, 12);
            this.lblMin.TabIndex = 243;
            this.lblMin.Text = "0V";
            // 
            // btnOut
            // 
            this.btnOut.Location = new System.Drawing.Point(235, 231);
            this.btnOut.Name = "btnOut";
            this.btnOut.Size = new System.Drawing.Size(96, 19);
            this.btnOut.TabIndex = 242;
            this.btnOut.Text = "设置输出值";
            this.btnOut.UseVisualStyleBackColor = true;
            this.btnOut.Click += new System.EventHandler(this.btnOut_Click);
            // 
            // tbOut
            // 
            this.tbOut.BackColor = System.Drawing.Color.White;
            this.tbOut.Location = new System.Drawing.Point(17, 193);
            this.tbOut.Maximum = 4095;
            this.tbOut.Name = "tbOut";
            this.tbOut.Size = new System.Drawing.Size(826, 45);
            this.tbOut.TabIndex = 238;
            this.tbOut.TickFrequency = 256;
            this.tbOut.Scroll += new System.EventHandler(this.tbOut_Scroll);
            // 
            // labOut
            // 
            this.labOut.AutoSize = true;
            this.labOut.Location = new System.Drawing.Point(21, 234);
            this.labOut.Name = "labOut";
            this.labOut.Size = new System.Drawing.Size(47, 12);
            this.labOut.TabIndex = 241;
            this.labOut.Text = "输出值:";
            // 
            // txtOut
            // 
            this.txtOut.Location = new System.Drawing.Point(110, 232);
            this.txtOut.Name = "txtOut";
            this.txtOut.ReadOnly = true;
            this.txtOut.Size = new System.Drawing.Size(70, 21);
            this.txtOut.TabIndex = 240;
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Controls.Add(this.tabPage3);
            this.tabControl1.Location = new System.Drawing.Point(14, 9);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(833, 178);
            this.tabControl1.TabIndex = 244;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.btnSetChannelReg);
            this.tabPage1.Controls.Add(this.txtChxRegAddr);
            this.tabPage1.Controls.Add(this.cboChxRegType);
            this.tabPage1.Controls.Add(this.label109);
            this.tabPage1.Controls.Add(this.label108);
            this.tabPage1.Controls.Add(this.txtChxDevAddr);
            this.tabPage1.Controls.Add(this.label107);
            this.tabPage1.Controls.Add(this.txtSafe);
            this.tabPage1.Controls.Add(this.cboType);
            this.tabPage1.Controls.Add(this.txtPowerOn);
            this.tabPage1.Controls.Add(this.btnSetType);
            this.tabPage1.Controls.Add(this.btnWritePowerOn);
            this.tabPage1.Controls.Add(this.cboChannel);
            this.tabPage1.Controls.Add(this.label104);
            this.tabPage1.Controls.Add(this.label103);
            this.tabPage1.Controls.Add(this.label101);
            this.tabPage1.Controls.Add(this.btnSetRange);
            this.tabPage1.Controls.Add(this.txtRealHi);
            this.tabPage1.Controls.Add(this.label102);
            this.tabPage1.Controls.Add(this.label106);
            this.tabPage1.Controls.Add(this.txtRealLo);
            this.tabPage1.Controls.Add(this.ckAll);
            this.tabPage1.Controls.Add(this.label105);
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(825, 152);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "通道设置";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // btnSetChannelReg
            // 
            this.btnSetChannelReg.Location = new System.Drawing.Point(643, 102);
            this.btnSetChannelReg.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btnSetChannelReg.Name = "btnSetChannelReg";
            this.btnSetChannelReg.Size = new System.Drawing.Size(108, 37);
            this.btnSetChannelReg.TabIndex = 262;
            this.btnSetChannelReg.Text = "设置输出对应参数";
            this.btnSetChannelReg.UseVisualStyleBackColor = true;
            this.btnSetChannelReg.Click += new System.EventHandler(this.btnSetChannelReg_Click);
            // 
            // txtChxRegAddr
            // 
            this.txtChxRegAddr.Location = new System.Drawing.Point(147, 128);
            this.txtChxRegAddr.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtChxRegAddr.Name = "txtChxRegAddr";
            this.txtChxRegAddr.Size = new System.Drawing.Size(70, 21);
            this.txtChxRegAddr.TabIndex = 261;
            // 
            // cboChxRegType
            // 
            this.cboChxRegType.DropDownHeight = 100;
            this.cboChxRegType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboChxRegType.FormattingEnabled = true;
            this.cboChxRegType.IntegralHeight = false;
            this.cboChxRegType.Items.AddRange(new object[] {
            "16位无符号",
            "16位有符号",
            "浮点ABCD",
            "浮点CDAB",
            "浮点BADC",
            "浮点DCBA"});
            this.cboChxRegType.Location = new System.Drawing.Point(474, 102);
            this.cboChxRegType.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.cboChxRegType.Name = "cboChxRegType";
            this.cboChxRegType.Size = new System.Drawing.Size(93, 20);
            this.cboChxRegType.TabIndex = 260;
            // 
            // label109
            // 
            this.label109.AutoSize = true;
            this.label109.Location = new System.Drawing.Point(6, 128);
            this.label109.Name = "label109";
            this.label109.Size = new System.Drawing.Size(71, 12);
            this.label109.TabIndex = 259;
            this.label109.Text = "寄存器地址:";
            // 
            // label108
            // 
            this.label108.AutoSize = true;
            this.label108.Location = new System.Drawing.Point(324, 105);
            this.label108.Name = "label108";
            this.label108.Size = new System.Drawing.Size(71, 12);
            this.label108.TabIndex = 258;
            this.label108.Text = "寄存器类型:";
            // 
            // txtChxDevAddr
            // 
            this.txtChxDevAddr.Location = new System.Drawing.Point(147, 103);
            this.txtChxDevAddr.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtChxDevAddr.Name = "txtChxDevAddr";
            this.txtChxDevAddr.Size = new System.Drawing.Size(70, 21);
            this.txtChxDevAddr.TabIndex = 257;
            // 
            // label107
            // 
            this.label107.AutoSize = true;
            this.label107.Location = new System.Drawing.Point(6, 105);
            this.label107.Name = "label107";
            this.label107.Size = new System.Drawing.Size(59, 12);
            this.label107.TabIndex = 256;
            this.label107.Text = "从站地址:";
            // 
            // txtSafe
            // 
            this.txtSafe.Location = new System.Drawing.Point(475, 54);
            this.txtSafe.Name = "txtSafe";
            this.txtSafe.Size = new System.Drawing.Size(92, 21);
            this.txtSafe.TabIndex = 255;
            // 
            // txtPowerOn
            // 
            this.txtPowerOn.Location = new System.Drawing.Point(147, 55);
            this.txtPowerOn.Name = "txtPowerOn";
            this.txtPowerOn.Size = new System.Drawing.Size(70, 21);
            this.txtPowerOn.TabIndex = 254;
            // 
            // btnWritePowerOn
            // 
            this.btnWritePowerOn.Location = new System.Drawing.Point(642, 54);
            this.btnWritePowerOn.Name = "btnWritePowerOn";
            this.btnWritePowerOn.Size = new System.Drawing.Size(109, 20);
            this.btnWritePowerOn.TabIndex = 253;
            this.btnWritePowerOn.Text = "设置上电、安全值";
            this.btnWritePowerOn.UseVisualStyleBackColor = true;
            this.btnWritePowerOn.Click += new System.EventHandler(this.btnPowerOn_Click);
            // 
            // label101
            // 
            this.label101.AutoSize = true;
            this.label101.Location = new System.Drawing.Point(4, 9);
            this.label101.Name = "label101";
            this.label101.Size = new System.Drawing.Size(35, 12);
            this.label101.TabIndex = 16;
            this.label101.Text = "通道:";
            // 
            // btnSetRange
            // 
            this.btnSetRange.Location = new System.Drawing.Point(642, 78);
            this.btnSetRange.Name = "btnSetRange";
            this.btnSetRange.Size = new System.Drawing.Size(109, 20);
            this.btnSetRange.TabIndex = 24;
            this.btnSetRange.Text = "设置上下限";
            this.btnSetRange.UseVisualStyleBackColor = true;
            this.btnSetRange.Click += new System.EventHandler(this.btnSetReal_Click);
            // 
            // txtRealHi
            // 
            this.txtRealHi.Location = new System.Drawing.Point(475, 78);
            this.txtRealHi.Name = "txtRealHi";
            this.txtRealHi.Size = new System.Drawing.Size(92, 21);
            this.txtRealHi.TabIndex = 23;
            // 
            // label102
            // 
            this.label102.AutoSize = true;
            this.label102.Location = new System.Drawing.Point(5, 31);
            this.label102.Name = "label102";
            this.label102.Size = new System.Drawing.Size(35, 12);
            this.label102.TabIndex = 17;
            this.label102.Text = "量程:";
            // 
            // label106
            // 
            this.label106.AutoSize = true;
            this.label106.Location = new System.Drawing.Point(324, 81);
            this.label106.Name = "label106";
            this.label106.Size = new System.Drawing.Size(71, 12);
            this.label106.TabIndex = 22;
            this.label106.Text = "工程值上限:";
            // 
            // txtRealLo
            // 
            this.txtRealLo.Location = new System.Drawing.Point(147, 79);
            this.txtRealLo.Name = "txtRealLo";
            this.txtRealLo.Size = new System.Drawing.Size(71, 21);
            this.txtRealLo.TabIndex = 21;
            // 
            // ckAll
            // 
            this.ckAll.AutoSize = true;
            this.ckAll.Location = new System.Drawing.Point(256, 6);
            this.ckAll.Name = "ckAll";
            this.ckAll.Size = new System.Drawing.Size(72, 16);
            this.ckAll.TabIndex = 19;
            this.ckAll.Text = "统一设置";
            this.ckAll.UseVisualStyleBackColor = true;
            this.ckAll.CheckedChanged += new System.EventHandler(this.ckAll_CheckedChanged);
            // 
            // label105
            // 
            this.label105.AutoSize = true;
            this.label105.Location = new System.Drawing.Point(5, 81);
            this.label105.Name = "label105";
            this.label105.Size = new System.Drawing.Size(71, 12);
            this.label105.TabIndex = 20;
            this.label105.Text = "工程值下限:";
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.label12);
            this.tabPage2.Controls.Add(this.label10);
            this.tabPage2.Controls.Add(this.label9);
            this.tabPage2.Controls.Add(this.btnWriteMode);
            this.tabPage2.Controls.Add(this.btnReadMode);
            this.tabPage2.Controls.Add(this.txtDelay);
            this.tabPage2.Controls.Add(this.label204);
            this.tabPage2.Controls.Add(this.label203);
            this.tabPage2.Controls.Add(this.cboRegType);
            this.tabPage2.Controls.Add(this.label206);
            this.tabPage2.Controls.Add(this.label205);
            this.tabPage2.Controls.Add(this.label202);
            this.tabPage2.Controls.Add(this.label201);
            this.tabPage2.Controls.Add(this.txtTimeOut);
            this.tabPage2.Controls.Add(this.txtRegAddr);
            this.tabPage2.Controls.Add(this.txtSafeTime);
            this.tabPage2.Controls.Add(this.cboMaster);
            this.tabPage2.Location = new System.Drawing.Point(4, 22);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(825, 143);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "模式设置";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(494, 38);
            this.label12.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(17, 12);
            this.label12.TabIndex = 189;
            this.label12.Text = "mS";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(189, 37);
            this.label10.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(17, 12);
            this.label10.TabIndex = 188;
            this.label10.Text = "mS";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(189, 10);
            this.label9.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(11, 12);
            this.label9.TabIndex = 187;
            this.label9.Text = "S";
            // 
            // btnWriteMode
            // 
            this.btnWriteMode.Location = new System.Drawing.Point(601, 33);
            this.btnWriteMode.Name = "btnWriteMode";
            this.btnWriteMode.Size = new System.Drawing.Size(48, 20);
            this.btnWriteMode.TabIndex = 186;
            this.btnWriteMode.Text = "写入";
            this.btnWriteMode.UseVisualStyleBackColor = true;
            this.btnWriteMode.Click += new System.EventHandler(this.btnWriteMode_Click);
            // 
            // btnReadMode
            // 
            this.btnReadMode.Location = new System.Drawing.Point(601, 6);
            this.btnReadMode.Name = "btnReadMode";
            this.btnReadMode.Size = new System.Drawing.Size(48, 20);
            this.btnReadMode.TabIndex = 185;
            this.btnReadMode.Text = "读取";
            this.btnReadMode.UseVisualStyleBackColor = true;
            this.btnReadMode.Click += new System.EventHandler(this.btnReadMode_Click);
            // 
            // txtDelay
            // 
            this.txtDelay.Location = new System.Drawing.Point(416, 36);
            this.txtDelay.Name = "txtDelay";
            this.txtDelay.Size = new System.Drawing.Size(69, 21);
            this.txtDelay.TabIndex = 184;
            // 
            // label204
            // 
            this.label204.AutoSize = true;
            this.label204.Location = new System.Drawing.Point(301, 37);
            this.label204.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label204.Name = "label204";
            this.label204.Size = new System.Drawing.Size(59, 12);
            this.label204.TabIndex = 183;
            this.label204.Text = "轮询延时:";
            // 
            // label203
            // 
            this.label203.AutoSize = true;
            this.label203.Location = new System.Drawing.Point(11, 37);
            this.label203.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label203.Name = "label203";
            this.label203.Size = new System.Drawing.Size(59, 12);
            this.label203.TabIndex = 182;
            this.label203.Text = "响应超时:";
            // 
            // cboRegType
            // 
            this.cboRegType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboRegType.FormattingEnabled = true;
            this.cboRegType.Items.AddRange(new object[] {
            "无符号",
            "有符号"});
            this.cboRegType.Location = new System.Drawing.Point(416, 120);
            this.cboRegType.Name = "cboRegType";
            this.cboRegType.Size = new System.Drawing.Size(69, 20);
            this.cboRegType.TabIndex = 181;
            this.cboRegType.Visible = false;
            // 
            // label206
            // 
            this.label206.AutoSize = true;
            this.label206.Location = new System.Drawing.Point(300, 124);
            this.label206.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label206.Name = "label206";
            this.label206.Size = new System.Drawing.Size(71, 12);
            this.label206.TabIndex = 180;
            this.label206.Text = "寄存器类型:";
            this.label206.Visible = false;
            // 
            // label205
            // 
            this.label205.AutoSize = true;
            this.label205.Location = new System.Drawing.Point(10, 122);
            this.label205.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label205.Name = "label205";
            this.label205.Size = new System.Drawing.Size(71, 12);
            this.label205.TabIndex = 179;
            this.label205.Text = "寄存器地址:";
            this.label205.Visible = false;
            // 
            // label202
            // 
            this.label202.AutoSize = true;
            this.label202.Location = new System.Drawing.Point(300, 10);
            this.label202.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label202.Name = "label202";
            this.label202.Size = new System.Drawing.Size(59, 12);
            this.label202.TabIndex = 178;
            this.label202.Text = "主从模式:";
            // 
            // label201
            // 
            this.label201.AutoSize = true;
            this.label201.Location = new System.Drawing.Point(10, 10);
            this.label201.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label201.Name = "label201";
            this.label201.Size = new System.Drawing.Size(59, 12);
            this.label201.TabIndex = 177;
            this.label201.Text = "安全超时:";
            // 
            // txtTimeOut
            // 
            this.txtTimeOut.Location = new System.Drawing.Point(115, 35);
            this.txtTimeOut.Name = "txtTimeOut";
            this.txtTimeOut.Size = new System.Drawing.Size(69, 21);
            this.txtTimeOut.TabIndex = 3;
            // 
            // txtRegAddr
            // 
            this.txtRegAddr.Location = new System.Drawing.Point(115, 120);
            this.txtRegAddr.Name = "txtRegAddr";
            this.txtRegAddr.Size = new System.Drawing.Size(69, 21);
            this.txtRegAddr.TabIndex = 2;
            this.txtRegAddr.Visible = false;
            // 
            // txtSafeTime
            // 
            this.txtSafeTime.Location = new System.Drawing.Point(115, 8);
            this.txtSafeTime.Name = "txtSafeTime";
            this.txtSafeTime.Size = new System.Drawing.Size(69, 21);
            this.txtSafeTime.TabIndex = 1;
            // 
            // cboMaster
            // 
            this.cboMaster.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboMaster.FormattingEnabled = true;
            this.cboMaster.Items.AddRange(new object[] {
            "从机模式",
            "主机模式"});
            this.cboMaster.Location = new System.Drawing.Point(415, 8);
            this.cboMaster.Name = "cboMaster";
            this.cboMaster.Size = new System.Drawing.Size(69, 20);
            this.cboMaster.TabIndex = 0;
            // 
            // tabPage3
            // 
            this.tabPage3.Controls.Add(this.btnWriteReaders);
            this.tabPage3.Controls.Add(this.btnReadReaders);
            this.tabPage3.Controls.Add(this.dgvReader);
            this.tabPage3.Location = new System.Drawing.Point(4, 22);
            this.tabPage3.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Padding = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.tabPage3.Size = new System.Drawing.Size(825, 143);
            this.tabPage3.TabIndex = 2;
            this.tabPage3.Text = "读取器";
            this.tabPage3.UseVisualStyleBackColor = true;
            // 
            // btnWriteReaders
            // 
            this.btnWriteReaders.Location = new System.Drawing.Point(429, 37);
            this.btnWriteReaders.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btnWriteReaders.Name = "btnWriteReaders";
            this.btnWriteReaders.Size = new System.Drawing.Size(48, 16);
            this.btnWriteReaders.TabIndex = 198;
            this.btnWriteReaders.Text = "写入";
            this.btnWriteReaders.UseVisualStyleBackColor = true;
            this.btnWriteReaders.Click += new System.EventHandler(this.btnWriteReaders_Click);
            // 
            // btnReadReaders
            // 
            this.btnReadReaders.Location = new System.Drawing.Point(429, 11);
            this.btnReadReaders.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btnReadReaders.Name = "btnReadReaders";
            this.btnReadReaders.Size = new System.Drawing.Size(48, 16);
            this.btnReadReaders.TabIndex = 197;
            this.btnReadReaders.Text = "读取";
            this.btnReadReaders.UseVisualStyleBackColor = true;
            this.btnReadReaders.Click += new System.EventHandler(this.btnReadReaders_Click);
            // 
            // dgvReader
            // 
            this.dgvReader.AllowUserToAddRows = false;
            this.dgvReader.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvReader.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ReaderIndex,
            this.ReaderDevAddr,
            this.ReaderRegNumber,
            this.ReaderRegAddr});
            this.dgvReader.Location = new System.Drawing.Point(15, 11);
            this.dgvReader.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.dgvReader.Name = "dgvReader";
            this.dgvReader.RowTemplate.Height = 23;
            this.dgvReader.Size = new System.Drawing.Size(386, 128);
            this.dgvReader.TabIndex = 196;
            // 
            // ReaderIndex
            // 
            this.ReaderIndex.HeaderText = "索引";
            this.ReaderIndex.Name = "ReaderIndex";
            this.ReaderIndex.ReadOnly = true;
            this.ReaderIndex.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.ReaderIndex.Width = 48;
            // 
            // ReaderDevAddr
            // 
            this.ReaderDevAddr.HeaderText = "从站地址";
            this.ReaderDevAddr.Name = "ReaderDevAddr";
            this.ReaderDevAddr.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // ReaderRegNumber
            // 
            this.ReaderRegNumber.HeaderText = "寄存器数量";
            this.ReaderRegNumber.Name = "ReaderRegNumber";
            this.ReaderRegNumber.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // ReaderRegAddr
            // 
            this.ReaderRegAddr.HeaderText = "寄存器地址";
            this.ReaderRegAddr.Name = "ReaderRegAddr";
            this.ReaderRegAddr.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // Frm7104C
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Window;
            this.ClientSize = new System.Drawing.Size(857, 424);
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.lblMax);
            this.Controls.Add(this.lblMin);
            this.Controls.Add(this.btnOut);
            this.Controls.Add(this.tbOut);
            this.Controls.Add(this.labOut);
            this.Controls.Add(this.txtOut);
            this.Controls.Add(this.TD4055Tab);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "Frm7104C";
            this.Text = "FrmAnalog";
            this.Load += new System.EventHandler(this.Frm7104C_Load);
            this.TD4055Tab.ResumeLayout(false);
            this.tabPage5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvData)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbOut)).EndInit();
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            this.tabPage2.ResumeLayout(false);
            this.tabPage2.PerformLayout();
            this.tabPage3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvReader)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Timer timRead;
        private System.Windows.Forms.TabControl TD4055Tab;
        private System.Windows.Forms.TabPage tabPage5;
        private System.Windows.Forms.Button btnSetType;
        private System.Windows.Forms.ComboBox cboChannel;
        private System.Windows.Forms.ComboBox cboType;
        private System.Windows.Forms.DataGridView dgvData;
        private System.Windows.Forms.DataGridViewTextBoxColumn RegName;
        private System.Windows.Forms.DataGridViewTextBoxColumn RegType;
        private System.Windows.Forms.DataGridViewTextBoxColumn DecValue;
        private System.Windows.Forms.DataGridViewTextBoxColumn HexValue;
        private System.Windows.Forms.DataGridViewTextBoxColumn RegRelate;
        private System.Windows.Forms.Label label104;
        private System.Windows.Forms.Label label103;
        private System.Windows.Forms.Label lblMax;
        private System.Windows.Forms.Label lblMin;
        private System.Windows.Forms.Button btnOut;
        private System.Windows.Forms.TrackBar tbOut;
        private System.Windows.Forms.Label labOut;
        private System.Windows.Forms.TextBox txtOut;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.Label label101;
        private System.Windows.Forms.Button btnSetRange;
        private System.Windows.Forms.TextBox txtRealHi;
        private System.Windows.Forms.Label label102;
        private System.Windows.Forms.Label label106;
        private System.Windows.Forms.TextBox txtRealLo;
        private System.Windows.Forms.CheckBox ckAll;
        private System.Windows.Forms.Label label105;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Button btnWriteMode;
        private System.Windows.Forms.Button btnReadMode;
        private System.Windows.Forms.TextBox txtDelay;
        private System.Windows.Forms.Label label204;
        private System.Windows.Forms.Label label203;
        private System.Windows.Forms.ComboBox cboRegType;
        private System.Windows.Forms.Label label206;
        private System.Windows.Forms.Label label205;
        private System.Windows.Forms.Label label202;
        private System.Windows.Forms.Label label201;
        private System.Windows.Forms.TextBox txtTimeOut;
        private System.Windows.Forms.TextBox txtRegAddr;
        private System.Windows.Forms.TextBox txtSafeTime;
        private System.Windows.Forms.ComboBox cboMaster;
        private System.Windows.Forms.Button btnWritePowerOn;
        private System.Windows.Forms.TextBox txtSafe;
        private System.Windows.Forms.TextBox txtPowerOn;
        private System.Windows.Forms.Button btnSetChannelReg;
        private System.Windows.Forms.TextBox txtChxRegAddr;
        private System.Windows.Forms.ComboBox cboChxRegType;
        private System.Windows.Forms.Label label109;
        private System.Windows.Forms.Label label108;
        private System.Windows.Forms.TextBox txtChxDevAddr;
        private System.Windows.Forms.Label label107;
        private System.Windows.Forms.TabPage tabPage3;
        private System.Windows.Forms.Button btnWriteReaders;
        private System.Windows.Forms.Button btnReadReaders;
        private System.Windows.Forms.DataGridView dgvReader;
        private System.Windows.Forms.DataGridViewTextBoxColumn ReaderIndex;
        private System.Windows.Forms.DataGridViewTextBoxColumn ReaderDevAddr;
        private System.Windows.Forms.DataGridViewTextBoxColumn ReaderRegNumber;
        private System.Windows.Forms.DataGridViewTextBoxColumn ReaderRegAddr;
    }
}
