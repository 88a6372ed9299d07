namespace 配置软件.DataAcquisition
{
    partial class Frm4075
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            this.AnalogPeak1Label = new System.Windows.Forms.Label();
            this.AnalogPeak0Label = new System.Windows.Forms.Label();
            this.btnSetRange = new System.Windows.Forms.Button();
            this.txtRangeHi = new System.Windows.Forms.TextBox();
            this.label104 = new System.Windows.Forms.Label();
            this.txtRangeLo = new System.Windows.Forms.TextBox();
            this.label103 = new System.Windows.Forms.Label();
            this.ckUnify = new System.Windows.Forms.CheckBox();
            this.btnSetType = new System.Windows.Forms.Button();
            this.label101 = new System.Windows.Forms.Label();
            this.label102 = new System.Windows.Forms.Label();
            this.cboChannel = new System.Windows.Forms.ComboBox();
            this.cboType = new System.Windows.Forms.ComboBox();
            this.tcAnalog = new System.Windows.Forms.TabControl();
            this.tp1 = new System.Windows.Forms.TabPage();
            this.dgvEnable = new System.Windows.Forms.DataGridView();
            this.ChannelIndex = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ChannelEnable = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.ChannelValue = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ChannelType = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.btnSetEnable = new System.Windows.Forms.Button();
            this.tp3 = new System.Windows.Forms.TabPage();
            this.label203 = new System.Windows.Forms.Label();
            this.btnWritePowerOn = new System.Windows.Forms.Button();
            this.btnReadPowerOn = new System.Windows.Forms.Button();
            this.cboSafe3 = new System.Windows.Forms.ComboBox();
            this.cboSafe2 = new System.Windows.Forms.ComboBox();
            this.cboSafe1 = new System.Windows.Forms.ComboBox();
            this.cboSafe0 = new System.Windows.Forms.ComboBox();
            this.cboPowerOn3 = new System.Windows.Forms.ComboBox();
            this.cboPowerOn2 = new System.Windows.Forms.ComboBox();
            this.cboPowerOn1 = new System.Windows.Forms.ComboBox();
            this.cboPowerOn0 = new System.Windows.Forms.ComboBox();
            this.lblDo3 = new System.Windows.Forms.Label();
            this.lblDo2 = new System.Windows.Forms.Label();
            this.lblDo1 = new System.Windows.Forms.Label();
            this.lblDo0 = new System.Windows.Forms.Label();
            this.lblDi3 = new System.Windows.Forms.Label();
            this.lblDi2 = new System.Windows.Forms.Label();
            this.lblDi1 = new System.Windows.Forms.Label();
            this.lblDi0 = new System.Windows.Forms.Label();
            this.label201 = new System.Windows.Forms.Label();
            this.label205 = new System.Windows.Forms.Label();
            this.label204 = new System.Windows.Forms.Label();
            this.label202 = new System.Windows.Forms.Label();
            this.btnDi3 = new System.Windows.Forms.Button();
            this.btnDi2 = new System.Windows.Forms.Button();
            this.btnDi1 = new System.Windows.Forms.Button();
            this.btnDi0 = new System.Windows.Forms.Button();
            this.btnDo3 = new System.Windows.Forms.Button();
            this.btnDo2 = new System.Windows.Forms.Button();
            this.btnDo1 = new System.Windows.Forms.Button();
            this.btnDo0 = new System.Windows.Forms.Button();
            this.tp2 = new System.Windows.Forms.TabPage();
            this.dgvData = new System.Windows.Forms.DataGridView();
            this.RegName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.RegType = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DecValue = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.HexValue = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.RegRelate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.timRead = new System.Windows.Forms.Timer(this.components);
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.label59 = new System.Windows.Forms.Label();
            this.txtDifference = new System.Windows.Forms.TextBox();
            this.label107 = new System.Windows.Forms.Label();
            this.label51 = new System.Windows.Forms.Label();
            this.label52 = new System.Windows.Forms.Label();
            this.Td4075AlarmBtn = new System.Windows.Forms.Button();
            this.txtAlarmUp = new System.Windows.Forms.TextBox();
            this.label106 = new System.Windows.Forms.Label();
            this.txtAlarmDown = new System.Windows.Forms.TextBox();
            this.label105 = new System.Windows.Forms.Label();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.label62 = new System.Windows.Forms.Label();
            this.btnReadTime = new System.Windows.Forms.Button();
            this.btnWriteTime = new System.Windows.Forms.Button();
            this.numTime = new System.Windows.Forms.NumericUpDown();
            this.labTimeout = new System.Windows.Forms.Label();
            this.btnSetAlarm = new System.Windows.Forms.Button();
            this.ckAnalogUp3 = new System.Windows.Forms.CheckBox();
            this.ckAnalogDown3 = new System.Windows.Forms.CheckBox();
            this.ckAnalogUp2 = new System.Windows.Forms.CheckBox();
            this.ckAnalogDown2 = new System.Windows.Forms.CheckBox();
            this.ckAnalogUp1 = new System.Windows.Forms.CheckBox();
            this.ckAnalogDown1 = new System.Windows.Forms.CheckBox();
            this.ckAnalogUp0 = new System.Windows.Forms.CheckBox();
            this.ckAnalogDown0 = new System.Windows.Forms.CheckBox();
            this.labOutChannel = new System.Windows.Forms.Label();
            this.cboOutChannel = new System.Windows.Forms.ComboBox();
            this.tcAnalog.SuspendLayout();
            this.tp1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvEnable)).BeginInit();
            this.tp3.SuspendLayout();
            this.tp2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvData)).BeginInit();
            this.tabControl1.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.tabPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numTime)).BeginInit();
            this.SuspendLayout();
            // 
            // AnalogPeak1Label
            // 
            this.AnalogPeak1Label.AutoSize = true;
            this.AnalogPeak1Label.Location = new System.Drawing.Point(265, 81);
            this.AnalogPeak1Label.Name = "AnalogPeak1Label";
            this.AnalogPeak1Label.Size = new System.Drawing.Size(89, 12);
            this.AnalogPeak1Label.TabIndex = 25;
            this.AnalogPeak1Label.Text = "(-32768~32767)";
            // 
            // AnalogPeak0Label
            // 
            this.AnalogPeak0Label.AutoSize = true;
            this.AnalogPeak0Label.Location = new System.Drawing.Point(265, 56);
            this.AnalogPeak0Label.Name = "AnalogPeak0Label";
            this.AnalogPeak0Label.Size = new System.Drawing.Size(89, 12);
            this.AnalogPeak0Label.TabIndex = 25;
            this.AnalogPeak0Label.Text = "(-32768~32767)";
            // 
            // btnSetRange
            // 
            this.btnSetRange.Location = new System.Drawing.Point(403, 79);
            this.btnSetRange.Name = "btnSetRange";
            this.btnSetRange.Size = new System.Drawing.Size(129, 21);
            this.btnSetRange.TabIndex = 24;
            this.btnSetRange.Text = "设置上下限";
            this.btnSetRange.UseVisualStyleBackColor = true;
            this.btnSetRange.Click += new System.EventHandler(this.btnSetRange_Click);
            // 
            // txtRangeHi
            // 
            this.txtRangeHi.Location = new System.Drawing.Point(181, 80);
            this.txtRangeHi.Name = "txtRangeHi";
            this.txtRangeHi.Size = new System.Drawing.Size(61, 21);
            this.txtRangeHi.TabIndex = 23;
            // 
            // label104
            // 
            this.label104.AutoSize = true;
            this.label104.Location = new System.Drawing.Point(13, 83);
            this.label104.Name = "label104";
            this.label104.Size = new System.Drawing.Size(71, 12);
            this.label104.TabIndex = 22;
            this.label104.Text = "工程值上限:";
            // 
            // txtRangeLo
            // 
            this.txtRangeLo.Location = new System.Drawing.Point(181, 54);
            this.txtRangeLo.Name = "txtRangeLo";
            this.txtRangeLo.Size = new System.Drawing.Size(61, 21);
            this.txtRangeLo.TabIndex = 21;
            // 
            // label103
            // 
            this.label103.AutoSize = true;
            this.label103.Location = new System.Drawing.Point(12, 56);
            this.label103.Name = "label103";
            this.label103.Size = new System.Drawing.Size(71, 12);
            this.label103.TabIndex = 20;
            this.label103.Text = "工程值下限:";
            // 
            // ckUnify
            // 
            this.ckUnify.AutoSize = true;
            this.ckUnify.Location = new System.Drawing.Point(267, 8);
            this.ckUnify.Name = "ckUnify";
            this.ckUnify.Size = new System.Drawing.Size(72, 16);
            this.ckUnify.TabIndex = 19;
            this.ckUnify.Text = "统一设置";
            this.ckUnify.UseVisualStyleBackColor = true;
            this.ckUnify.CheckedChanged += new System.EventHandler(this.ckUnify_CheckedChanged);
            // 
            // btnSetType
            // 
            this.btnSetType.Location = new System.Drawing.Point(403, 28);
            this.btnSetType.Name = "btnSetType";
            this.btnSetType.Size = new System.Drawing.Size(129, 21);
            this.btnSetType.TabIndex = 18;
            this.btnSetType.Text = "设置量程";
            this.btnSetType.UseVisualStyleBackColor = true;
            this.btnSetType.Click += new System.EventHandler(this.btnSetType_Click);
            // 
            // label101
            // 
            this.label101.AutoSize = true;
            this.label101.Location = new System.Drawing.Point(11, 8);
            this.label101.Name = "label101";
            this.label101.Size = new System.Drawing.Size(35, 12);
            this.label101.TabIndex = 16;
            this.label101.Text = "通道:";
            // 
            // label102
            // 
            this.label102.AutoSize = true;
            this.label102.Location = new System.Drawing.Point(13, 32);
            this.label102.Name = "label102";
            this.label102.Size = new System.Drawing.Size(35, 12);
            this.label102.TabIndex = 17;
            this.label102.Text = "量程:";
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
            this.cboChannel.Location = new System.Drawing.Point(180, 6);
            this.cboChannel.Name = "cboChannel";
            this.cboChannel.Size = new System.Drawing.Size(62, 20);
            this.cboChannel.TabIndex = 15;
            this.cboChannel.SelectedIndexChanged += new System.EventHandler(this.cboChannel_SelectedIndexChanged);
            // 
            // cboType
            // 
            this.cboType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboType.FormattingEnabled = true;
            this.cboType.IntegralHeight = false;
            this.cboType.Items.AddRange(new object[] {
            "0~1V      (短路帽需断开)",
            "0~2.5V    (短路帽需断开)",
            "0~20mA  (短路帽需连接)",
            "4~20mA  (短路帽需连接)",
            "0~10V     (短路帽需断开)",
            "0~5V      (短路帽需断开)"});
            this.cboType.Location = new System.Drawing.Point(181, 30);
            this.cboType.Name = "cboType";
            this.cboType.Size = new System.Drawing.Size(187, 20);
            this.cboType.TabIndex = 14;
            // 
            // tcAnalog
            // 
            this.tcAnalog.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tcAnalog.Controls.Add(this.tp1);
            this.tcAnalog.Controls.Add(this.tp3);
            this.tcAnalog.Controls.Add(this.tp2);
            this.tcAnalog.Location = new System.Drawing.Point(10, 223);
            this.tcAnalog.Name = "tcAnalog";
            this.tcAnalog.SelectedIndex = 0;
            this.tcAnalog.Size = new System.Drawing.Size(747, 196);
            this.tcAnalog.TabIndex = 21;
            // 
            // tp1
            // 
            this.tp1.Controls.Add(this.dgvEnable);
            this.tp1.Controls.Add(this.btnSetEnable);
            this.tp1.Location = new System.Drawing.Point(4, 22);
            this.tp1.Name = "tp1";
            this.tp1.Padding = new System.Windows.Forms.Padding(3);
            this.tp1.Size = new System.Drawing.Size(739, 170);
            this.tp1.TabIndex = 0;
            this.tp1.Text = "模拟量通道使能配置";
            this.tp1.UseVisualStyleBackColor = true;
            // 
            // dgvEnable
            // 
            this.dgvEnable.AllowUserToAddRows = false;
            this.dgvEnable.AllowUserToResizeColumns = false;
            this.dgvEnable.AllowUserToResizeRows = false;
            this.dgvEnable.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvEnable.BackgroundColor = System.Drawing.Color.White;
            this.dgvEnable.ColumnHeadersHeight = 25;
            this.dgvEnable.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgvEnable.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ChannelIndex,
            this.ChannelEnable,
            this.ChannelValue,
            this.ChannelType});
            this.dgvEnable.Location = new System.Drawing.Point(13, 17);
            this.dgvEnable.Margin = new System.Windows.Forms.Padding(17, 17, 3, 3);
            this.dgvEnable.Name = "dgvEnable";
            this.dgvEnable.ReadOnly = true;
            this.dgvEnable.RowHeadersVisible = false;
            this.dgvEnable.RowTemplate.Height = 23;
            this.dgvEnable.Size = new System.Drawing.Size(588, 138);
            this.dgvEnable.TabIndex = 72;
            this.dgvEnable.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvEnable_CellClick);
            // 
            // ChannelIndex
            // 
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.ChannelIndex.DefaultCellStyle = dataGridViewCellStyle1;
            this.ChannelIndex.HeaderText = "通道";
            this.ChannelIndex.Name = "ChannelIndex";
            this.ChannelIndex.ReadOnly = true;
            this.ChannelIndex.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.ChannelIndex.Width = 60;
            // 
            // ChannelEnable
            // 
            this.ChannelEnable.HeaderText = "使能";
            this.ChannelEnable.Name = "ChannelEnable";
            this.ChannelEnable.ReadOnly = true;
            this.ChannelEnable.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.ChannelEnable.Width = 80;
            // 
            // ChannelValue
            // 
            this.ChannelValue.HeaderText = "数值";
            this.ChannelValue.Name = "ChannelValue";
            this.ChannelValue.ReadOnly = true;
            this.ChannelValue.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.ChannelValue.Width = 80;
            // 
            // ChannelType
            // 
            this.ChannelType.HeaderText = "量程";
            this.ChannelType.Name = "ChannelType";
            this.ChannelType.ReadOnly = true;
            this.ChannelType.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.ChannelType.Width = 120;
            // 
            // btnSetEnable
            // 
            this.btnSetEnable.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSetEnable.Location = new System.Drawing.Point(645, 41);
            this.btnSetEnable.Name = "btnSetEnable";
            this.btnSetEnable.Size = new System.Drawing.Size(87, 20);
            this.btnSetEnable.TabIndex = 27;
            this.btnSetEnable.Text = "设置使能";
            this.btnSetEnable.UseVisualStyleBackColor = true;
            this.btnSetEnable.Click += new System.EventHandler(this.btnSetEnable_Click);
            // 
            // tp3
            // 
            this.tp3.Controls.Add(this.label203);
            this.tp3.Controls.Add(this.btnWritePowerOn);
            this.tp3.Controls.Add(this.btnReadPowerOn);
            this.tp3.Controls.Add(this.cboSafe3);
            this.tp3.Controls.Add(this.cboSafe2);
            this.tp3.Controls.Add(this.cboSafe1);
            this.tp3.Controls.Add(this.cboSafe0);
            this.tp3.Controls.Add(this.cboPowerOn3);
            this.tp3.Controls.Add(this.cboPowerOn2);
            this.tp3.Controls.Add(this.cboPowerOn1);
            this.tp3.Controls.Add(this.cboPowerOn0);
            this.tp3.Controls.Add(this.lblDo3);
            this.tp3.Controls.Add(this.lblDo2);
            this.tp3.Controls.Add(this.lblDo1);
            this.tp3.Controls.Add(this.lblDo0);
            this.tp3.Controls.Add(this.lblDi3);
            this.tp3.Controls.Add(this.lblDi2);
            this.tp3.Controls.Add(this.lblDi1);
            this.tp3.Controls.Add(this.lblDi0);
            this.tp3.Controls.Add(this.label201);
            this.tp3.Controls.Add(this.label205);
            this.tp3.Controls.Add(this.label204);
            this.tp3.Controls.Add(this.label202);
            this.tp3.Controls.Add(this.btnDi3);
            this.tp3.Controls.Add(this.btnDi2);
            this.tp3.Controls.Add(this.btnDi1);
            this.tp3.Controls.Add(this.btnDi0);
            this.tp3.Controls.Add(this.btnDo3);
            this.tp3.Controls.Add(this.btnDo2);
            this.tp3.Controls.Add(this.btnDo1);
            this.tp3.Controls.Add(this.btnDo0);
            this.tp3.Location = new System.Drawing.Point(4, 26);
            this.tp3.Name = "tp3";
            this.tp3.Padding = new System.Windows.Forms.Padding(3);
            this.tp3.Size = new System.Drawing.Size(739, 166);
            this.tp3.TabIndex = 2;
            this.tp3.Text = "开关量";
            this.tp3.UseVisualStyleBackColor = true;
            // 
            // label203
            // 
            this.label203.AutoSize = true;
            this.label203.Location = new System.Drawing.Point(237, 17);
            this.label203.Name = "label203";
            this.label203.Size = new System.Drawing.Size(29, 12);
            this.label203.TabIndex = 114;
            this.label203.Text = "状态";
            // 
            // btnWritePowerOn
            // 
            this.btnWritePowerOn.Location = new System.Drawing.Point(591, 68);
            this.btnWritePowerOn.Name = "btnWritePowerOn";
            this.btnWritePowerOn.Size = new System.Drawing.Size(129, 47);
            this.btnWritePowerOn.TabIndex = 113;
            this.btnWritePowerOn.Text = "设置上电值、安全值";
            this.btnWritePowerOn.UseVisualStyleBackColor = true;
            this.btnWritePowerOn.Click += new System.EventHandler(this.btnWritePowerOn_Click);
            // 
            // btnReadPowerOn
            // 
            this.btnReadPowerOn.Location = new System.Drawing.Point(591, 17);
            this.btnReadPowerOn.Name = "btnReadPowerOn";
            this.btnReadPowerOn.Size = new System.Drawing.Size(129, 47);
            this.btnReadPowerOn.TabIndex = 112;
            this.btnReadPowerOn.Text = "读取上电值、安全值";
            this.btnReadPowerOn.UseVisualStyleBackColor = true;
            this.btnReadPowerOn.Click += new System.EventHandler(this.btnReadPowerOn_Click);
            // 
            // cboSafe3
            // 
            this.cboSafe3.DropDownHeight = 100;
            this.cboSafe3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboSafe3.FormattingEnabled = true;
            this.cboSafe3.IntegralHeight = false;
            this.cboSafe3.Items.AddRange(new object[] {
            "断开",
            "闭合"});
            this.cboSafe3.Location = new System.Drawing.Point(443, 114);
            this.cboSafe3.Name = "cboSafe3";
            this.cboSafe3.Size = new System.Drawing.Size(61, 20);
            this.cboSafe3.TabIndex = 111;
            // 
            // cboSafe2
            // 
            this.cboSafe2.DropDownHeight = 100;
            this.cboSafe2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboSafe2.FormattingEnabled = true;
            this.cboSafe2.IntegralHeight = false;
            this.cboSafe2.Items.AddRange(new object[] {
            "断开",
            "闭合"});
            this.cboSafe2.Location = new System.Drawing.Point(443, 89);
            this.cboSafe2.Name = "cboSafe2";
            this.cboSafe2.Size = new System.Drawing.Size(61, 20);
            this.cboSafe2.TabIndex = 110;
            // 
            // cboSafe1
            // 
            this.cboSafe1.DropDownHeight = 100;
            this.cboSafe1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboSafe1.FormattingEnabled = true;
            this.cboSafe1.IntegralHeight = false;
            this.cboSafe1.Items.AddRange(new object[] {
            "断开",
            "闭合"});
            this.cboSafe1.Location = new System.Drawing.Point(443, 64);
            this.cboSafe1.Name = "cboSafe1";
            this.cboSafe1.Size = new System.Drawing.Size(61, 20);
            this.cboSafe1.TabIndex = 109;
            // 
            // cboSafe0
            // 
            this.cboSafe0.DropDownHeight = 100;
            this.cboSafe0.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboSafe0.FormattingEnabled = true;
            this.cboSafe0.IntegralHeight = false;
            this.cboSafe0.Items.AddRange(new object[] {
            "断开",
            "闭合"});
            this.cboSafe0.Location = new System.Drawing.Point(443, 40);
            this.cboSafe0.Name = "cboSafe0";
            this.cboSafe0.Size = new System.Drawing.Size(61, 20);
            this.cboSafe0.TabIndex = 108;
            // 
            // cboPowerOn3
            // 
            this.cboPowerOn3.DropDownHeight = 100;
            this.cboPowerOn3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboPowerOn3.FormattingEnabled = true;
            this.cboPowerOn3.IntegralHeight = false;
            this.cboPowerOn3.Items.AddRange(new object[] {
            "断开",
            "闭合"});
            this.cboPowerOn3.Location = new System.Drawing.Point(297, 114);
            this.cboPowerOn3.Name = "cboPowerOn3";
            this.cboPowerOn3.Size = new System.Drawing.Size(61, 20);
            this.cboPowerOn3.TabIndex = 107;
            // 
            // cboPowerOn2
            // 
            this.cboPowerOn2.DropDownHeight = 100;
            this.cboPowerOn2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboPowerOn2.FormattingEnabled = true;
            this.cboPowerOn2.IntegralHeight = false;
            this.cboPowerOn2.Items.AddRange(new object[] {
            "断开",
            "闭合"});
            this.cboPowerOn2.Location = new System.Drawing.Point(297, 89);
            this.cboPowerOn2.Name = "cboPowerOn2";
            this.cboPowerOn2.Size = new System.Drawing.Size(61, 20);
            this.cboPowerOn2.TabIndex = 106;
            // 
            // cboPowerOn1
            // 
            this.cboPowerOn1.DropDownHeight = 100;
            this.cboPowerOn1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboPowerOn1.FormattingEnabled = true;
            this.cboPowerOn1.IntegralHeight = false;
            this.cboPowerOn1.Items.AddRange(new object[] {
            "断开",
            "闭合"});
            this.cboPowerOn1.Location = new System.Drawing.Point(297, 64);
            this.cboPowerOn1.Name = "cboPowerOn1";
            this.cboPowerOn1.Size = new System.Drawing.Size(61, 20);
            this.cboPowerOn1.TabIndex = 105;
            // 
            // cboPowerOn0
            // 
            this.cboPowerOn0.DropDownHeight = 100;
            this.cboPowerOn0.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboPowerOn0.FormattingEnabled = true;
            this.cboPowerOn0.IntegralHeight = false;
            this.cboPowerOn0.Items.AddRange(new object[] {
            "断开",
            "闭合"});
            this.cboPowerOn0.Location = new System.Drawing.Point(297, 40);
            this.cboPowerOn0.Name = "cboPowerOn0";
            this.cboPowerOn0.Size = new System.Drawing.Size(61, 20);
            this.cboPowerOn0.TabIndex = 100;
            // 
            // lblDo3
            // 
            this.lblDo3.AutoSize = true;
            this.lblDo3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.lblDo3.Location = new System.Drawing.Point(243, 116);
            this.lblDo3.Name = "lblDo3";
            this.lblDo3.Size = new System.Drawing.Size(17, 12);
            this.lblDo3.TabIndex = 104;
            this.lblDo3.Text = "●";
            // 
            // lblDo2
            // 
            this.lblDo2.AutoSize = true;
            this.lblDo2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.lblDo2.Location = new System.Drawing.Point(243, 91);
            this.lblDo2.Name = "lblDo2";
            this.lblDo2.Size = new System.Drawing.Size(17, 12);
            this.lblDo2.TabIndex = 103;
            this.lblDo2.Text = "●";
            // 
            // lblDo1
            // 
            this.lblDo1.AutoSize = true;
            this.lblDo1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.lblDo1.Location = new System.Drawing.Point(243, 66);
            this.lblDo1.Name = "lblDo1";
            this.lblDo1.Size = new System.Drawing.Size(17, 12);
            this.lblDo1.TabIndex = 102;
            this.lblDo1.Text = "●";
            // 
            // lblDo0
            // 
            this.lblDo0.AutoSize = true;
            this.lblDo0.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.lblDo0.Location = new System.Drawing.Point(243, 41);
            this.lblDo0.Name = "lblDo0";
            this.lblDo0.Size = new System.Drawing.Size(17, 12);
            this.lblDo0.TabIndex = 101;
            this.lblDo0.Text = "●";
            // 
            // lblDi3
            // 
            this.lblDi3.AutoSize = true;
            this.lblDi3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.lblDi3.Location = new System.Drawing.Point(99, 116);
            this.lblDi3.Name = "lblDi3";
            this.lblDi3.Size = new System.Drawing.Size(17, 12);
            this.lblDi3.TabIndex = 99;
            this.lblDi3.Text = "●";
            // 
            // lblDi2
            // 
            this.lblDi2.AutoSize = true;
            this.lblDi2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.lblDi2.Location = new System.Drawing.Point(99, 92);
            this.lblDi2.Name = "lblDi2";
            this.lblDi2.Size = new System.Drawing.Size(17, 12);
            this.lblDi2.TabIndex = 98;
            this.lblDi2.Text = "●";
            // 
            // lblDi1
            // 
            this.lblDi1.AutoSize = true;
            this.lblDi1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.lblDi1.Location = new System.Drawing.Point(99, 67);
            this.lblDi1.Name = "lblDi1";
            this.lblDi1.Size = new System.Drawing.Size(17, 12);
            this.lblDi1.TabIndex = 97;
            this.lblDi1.Text = "●";
            // 
            // lblDi0
            // 
            this.lblDi0.AutoSize = true;
            this.lblDi0.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.lblDi0.Location = new System.Drawing.Point(99, 42);
            this.lblDi0.Name = "lblDi0";
            this.lblDi0.Size = new System.Drawing.Size(17, 12);
            this.lblDi0.TabIndex = 96;
            this.lblDi0.Text = "●";
            // 
            // label201
            // 
            this.label201.AutoSize = true;
            this.label201.Location = new System.Drawing.Point(87, 17);
            this.label201.Name = "label201";
            this.label201.Size = new System.Drawing.Size(53, 12);
            this.label201.TabIndex = 95;
            this.label201.Text = "输入状态";
            // 
            // label205
            // 
            this.label205.AutoSize = true;
            this.label205.Location = new System.Drawing.Point(441, 17);
            this.label205.Name = "label205";
            this.label205.Size = new System.Drawing.Size(65, 12);
            this.label205.TabIndex = 94;
            this.label205.Text = "输出安全值";
            // 
            // label204
            // 
            this.label204.AutoSize = true;
            this.label204.Location = new System.Drawing.Point(295, 17);
            this.label204.Name = "label204";
            this.label204.Size = new System.Drawing.Size(65, 12);
            this.label204.TabIndex = 93;
            this.label204.Text = "输出上电值";
            // 
            // label202
            // 
            this.label202.AutoSize = true;
            this.label202.Location = new System.Drawing.Point(157, 17);
            this.label202.Name = "label202";
            this.label202.Size = new System.Drawing.Size(53, 12);
            this.label202.TabIndex = 92;
            this.label202.Text = "输出控制";
            // 
            // btnDi3
            // 
            this.btnDi3.Enabled = false;
            this.btnDi3.Location = new System.Drawing.Point(42, 113);
            this.btnDi3.Name = "btnDi3";
            this.btnDi3.Size = new System.Drawing.Size(37, 20);
            this.btnDi3.TabIndex = 91;
            this.btnDi3.Text = "DI 3";
            this.btnDi3.UseVisualStyleBackColor = true;
            // 
            // btnDi2
            // 
            this.btnDi2.Enabled = false;
            this.btnDi2.Location = new System.Drawing.Point(42, 88);
            this.btnDi2.Name = "btnDi2";
            this.btnDi2.Size = new System.Drawing.Size(37, 20);
            this.btnDi2.TabIndex = 90;
            this.btnDi2.Text = "DI 2";
            this.btnDi2.UseVisualStyleBackColor = true;
            // 
            // btnDi1
            // 
            this.btnDi1.Enabled = false;
            this.btnDi1.Location = new System.Drawing.Point(42, 64);
            this.btnDi1.Name = "btnDi1";
            this.btnDi1.Size = new System.Drawing.Size(37, 20);
            this.btnDi1.TabIndex = 89;
            this.btnDi1.Text = "DI 1";
            this.btnDi1.UseVisualStyleBackColor = true;
            // 
            // btnDi0
            // 
            this.btnDi0.Enabled = false;
            this.btnDi0.Location = new System.Drawing.Point(42, 39);
            this.btnDi0.Name = "btnDi0";
            this.btnDi0.Size = new System.Drawing.Size(37, 20);
            this.btnDi0.TabIndex = 88;
            this.btnDi0.Text = "DI 0";
            this.btnDi0.UseVisualStyleBackColor = true;
            // 
            // btnDo3
            // 
            this.btnDo3.Location = new System.Drawing.Point(159, 113);
            this.btnDo3.Name = "btnDo3";
            this.btnDo3.Size = new System.Drawing.Size(37, 20);
            this.btnDo3.TabIndex = 87;
            this.btnDo3.Text = "DO 3";
            this.btnDo3.UseVisualStyleBackColor = true;
            this.btnDo3.Click += new System.EventHandler(this.btnDo3_Click);
            // 
            // btnDo2
            // 
            this.btnDo2.Location = new System.Drawing.Point(159, 88);
            this.btnDo2.Name = "btnDo2";
            this.btnDo2.Size = new System.Drawing.Size(37, 20);
            this.btnDo2.TabIndex = 86;
            this.btnDo2.Text = "DO 2";
            this.btnDo2.UseVisualStyleBackColor = true;
            this.btnDo2.Click += new System.EventHandler(this.btnDo2_Click);
            // 
            // btnDo1
            // 
            this.btnDo1.Location = new System.Drawing.Point(159, 64);
            this.btnDo1.Name = "btnDo1";
            this.btnDo1.Size = new System.Drawing.Size(37, 20);
            this.btnDo1.TabIndex = 85;
            this.btnDo1.Text = "DO 1";
            this.btnDo1.UseVisualStyleBackColor = true;
            this.btnDo1.Click += new System.EventHandler(this.btnDo1_Click);
            // 
            // btnDo0
            // 
            this.btnDo0.Location = new System.Drawing.Point(159, 39);
            this.btnDo0.Name = "btnDo0";
            this.btnDo0.Size = new System.Drawing.Size(37, 20);
            this.btnDo0.TabIndex = 84;
            this.btnDo0.Text = "DO 0";
            this.btnDo0.UseVisualStyleBackColor = true;
            this.btnDo0.Click += new System.EventHandler(this.btnDo0_Click);
            // 
            // tp2
            // 
            this.tp2.Controls.Add(this.dgvData);
            this.tp2.Location = new System.Drawing.Point(4, 26);
            this.tp2.Name = "tp2";
            this.tp2.Padding = new System.Windows.Forms.Padding(3);
            this.tp2.Size = new System.Drawing.Size(739, 166);
            this.tp2.TabIndex = 1;
            this.tp2.Text = "数据";
            this.tp2.UseVisualStyleBackColor = true;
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
            this.dgvData.Location = new System.Drawing.Point(11, 17);
            this.dgvData.Margin = new System.Windows.Forms.Padding(17, 17, 3, 3);
            this.dgvData.Name = "dgvData";
            this.dgvData.ReadOnly = true;
            this.dgvData.RowHeadersVisible = false;
            this.dgvData.RowTemplate.Height = 23;
            this.dgvData.Size = new System.Drawing.Size(718, 137);
            this.dgvData.TabIndex = 71;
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
            // timRead
            // 
            this.timRead.Interval = 1000;
            this.timRead.Tick += new System.EventHandler(this.timRead_Tick);
            // 
            // tabControl1
            // 
            this.tabControl1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Location = new System.Drawing.Point(10, 9);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(747, 205);
            this.tabControl1.TabIndex = 22;
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.label59);
            this.tabPage2.Controls.Add(this.txtDifference);
            this.tabPage2.Controls.Add(this.label107);
            this.tabPage2.Controls.Add(this.label51);
            this.tabPage2.Controls.Add(this.label52);
            this.tabPage2.Controls.Add(this.Td4075AlarmBtn);
            this.tabPage2.Controls.Add(this.txtAlarmUp);
            this.tabPage2.Controls.Add(this.label106);
            this.tabPage2.Controls.Add(this.txtAlarmDown);
            this.tabPage2.Controls.Add(this.label105);
            this.tabPage2.Controls.Add(this.AnalogPeak1Label);
            this.tabPage2.Controls.Add(this.btnSetRange);
            this.tabPage2.Controls.Add(this.cboChannel);
            this.tabPage2.Controls.Add(this.txtRangeHi);
            this.tabPage2.Controls.Add(this.AnalogPeak0Label);
            this.tabPage2.Controls.Add(this.label104);
            this.tabPage2.Controls.Add(this.label101);
            this.tabPage2.Controls.Add(this.ckUnify);
            this.tabPage2.Controls.Add(this.cboType);
            this.tabPage2.Controls.Add(this.label102);
            this.tabPage2.Controls.Add(this.txtRangeLo);
            this.tabPage2.Controls.Add(this.label103);
            this.tabPage2.Controls.Add(this.btnSetType);
            this.tabPage2.Location = new System.Drawing.Point(4, 22);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(739, 179);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "模拟量设置";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // label59
            // 
            this.label59.AutoSize = true;
            this.label59.Location = new System.Drawing.Point(265, 157);
            this.label59.Name = "label59";
            this.label59.Size = new System.Drawing.Size(59, 12);
            this.label59.TabIndex = 45;
            this.label59.Text = "(0~32767)";
            // 
            // txtDifference
            // 
            this.txtDifference.Location = new System.Drawing.Point(180, 154);
            this.txtDifference.Name = "txtDifference";
            this.txtDifference.Size = new System.Drawing.Size(61, 21);
            this.txtDifference.TabIndex = 44;
            // 
            // label107
            // 
            this.label107.AutoSize = true;
            this.label107.Location = new System.Drawing.Point(14, 157);
            this.label107.Name = "label107";
            this.label107.Size = new System.Drawing.Size(71, 12);
            this.label107.TabIndex = 43;
            this.label107.Text = "报警值回差:";
            // 
            // label51
            // 
            this.label51.AutoSize = true;
            this.label51.Location = new System.Drawing.Point(265, 133);
            this.label51.Name = "label51";
            this.label51.Size = new System.Drawing.Size(89, 12);
            this.label51.TabIndex = 41;
            this.label51.Text = "(-32768~32767)";
            // 
            // label52
            // 
            this.label52.AutoSize = true;
            this.label52.Location = new System.Drawing.Point(265, 109);
            this.label52.Name = "label52";
            this.label52.Size = new System.Drawing.Size(89, 12);
            this.label52.TabIndex = 42;
            this.label52.Text = "(-32768~32767)";
            // 
            // Td4075AlarmBtn
            // 
            this.Td4075AlarmBtn.Location = new System.Drawing.Point(403, 154);
            this.Td4075AlarmBtn.Name = "Td4075AlarmBtn";
            this.Td4075AlarmBtn.Size = new System.Drawing.Size(129, 21);
            this.Td4075AlarmBtn.TabIndex = 40;
            this.Td4075AlarmBtn.Text = "设置报警参数";
            this.Td4075AlarmBtn.UseVisualStyleBackColor = true;
            this.Td4075AlarmBtn.Click += new System.EventHandler(this.Td4075AlarmBtn_Click);
            // 
            // txtAlarmUp
            // 
            this.txtAlarmUp.Location = new System.Drawing.Point(180, 129);
            this.txtAlarmUp.Name = "txtAlarmUp";
            this.txtAlarmUp.Size = new System.Drawing.Size(61, 21);
            this.txtAlarmUp.TabIndex = 39;
            // 
            // label106
            // 
            this.label106.AutoSize = true;
            this.label106.Location = new System.Drawing.Point(14, 133);
            this.label106.Name = "label106";
            this.label106.Size = new System.Drawing.Size(71, 12);
            this.label106.TabIndex = 38;
            this.label106.Text = "报警值上限:";
            // 
            // txtAlarmDown
            // 
            this.txtAlarmDown.Location = new System.Drawing.Point(181, 104);
            this.txtAlarmDown.Name = "txtAlarmDown";
            this.txtAlarmDown.Size = new System.Drawing.Size(61, 21);
            this.txtAlarmDown.TabIndex = 37;
            // 
            // label105
            // 
            this.label105.AutoSize = true;
            this.label105.Location = new System.Drawing.Point(13, 107);
            this.label105.Name = "label105";
            this.label105.Size = new System.Drawing.Size(71, 12);
            this.label105.TabIndex = 36;
            this.label105.Text = "报警值下限:";
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.label62);
            this.tabPage1.Controls.Add(this.btnReadTime);
            this.tabPage1.Controls.Add(this.btnWriteTime);
            this.tabPage1.Controls.Add(this.numTime);
            this.tabPage1.Controls.Add(this.labTimeout);
            this.tabPage1.Controls.Add(this.btnSetAlarm);
            this.tabPage1.Controls.Add(this.ckAnalogUp3);
            this.tabPage1.Controls.Add(this.ckAnalogDown3);
            this.tabPage1.Controls.Add(this.ckAnalogUp2);
            this.tabPage1.Controls.Add(this.ckAnalogDown2);
            this.tabPage1.Controls.Add(this.ckAnalogUp1);
            this.tabPage1.Controls.Add(this.ckAnalogDown1);
            this.tabPage1.Controls.Add(this.ckAnalogUp0);
            this.tabPage1.Controls.Add(this.ckAnalogDown0);
            this.tabPage1.Controls.Add(this.labOutChannel);
            this.tabPage1.Controls.Add(this.cboOutChannel);
            this.tabPage1.Location = new System.Drawing.Point(4, 26);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(739, 175);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "超时值及报警输出设置";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // label62
            // 
            this.label62.AutoSize = true;
            this.label62.Location = new System.Drawing.Point(248, 20);
            this.label62.Name = "label62";
            this.label62.Size = new System.Drawing.Size(11, 12);
            this.label62.TabIndex = 59;
            this.label62.Text = "S";
            // 
            // btnReadTime
            // 
            this.btnReadTime.Location = new System.Drawing.Point(297, 16);
            this.btnReadTime.Name = "btnReadTime";
            this.btnReadTime.Size = new System.Drawing.Size(129, 21);
            this.btnReadTime.TabIndex = 58;
            this.btnReadTime.Text = "读取超时值";
            this.btnReadTime.UseVisualStyleBackColor = true;
            this.btnReadTime.Click += new System.EventHandler(this.btnReadTime_Click);
            // 
            // btnWriteTime
            // 
            this.btnWriteTime.Location = new System.Drawing.Point(467, 16);
            this.btnWriteTime.Name = "btnWriteTime";
            this.btnWriteTime.Size = new System.Drawing.Size(129, 21);
            this.btnWriteTime.TabIndex = 57;
            this.btnWriteTime.Text = "设置超时值";
            this.btnWriteTime.UseVisualStyleBackColor = true;
            this.btnWriteTime.Click += new System.EventHandler(this.btnWriteTime_Click);
            // 
            // numTime
            // 
            this.numTime.Location = new System.Drawing.Point(182, 16);
            this.numTime.Maximum = new decimal(new int[] {
            9999,
            0,
            0,
            0});
            this.numTime.Name = "numTime";
            this.numTime.Size = new System.Drawing.Size(61, 21);
            this.numTime.TabIndex = 56;
            // 
            // labTimeout
            // 
            this.labTimeout.AutoSize = true;
            this.labTimeout.Location = new System.Drawing.Point(29, 20);
            this.labTimeout.Name = "labTimeout";
            this.labTimeout.Size = new System.Drawing.Size(71, 12);
            this.labTimeout.TabIndex = 55;
            this.labTimeout.Text = "通信超时值:";
            // 
            // btnSetAlarm
            // 
            this.btnSetAlarm.Location = new System.Drawing.Point(250, 66);
            this.btnSetAlarm.Name = "btnSetAlarm";
            this.btnSetAlarm.Size = new System.Drawing.Size(208, 20);
            this.btnSetAlarm.TabIndex = 54;
            this.btnSetAlarm.Text = "设置报警输出参数";
            this.btnSetAlarm.UseVisualStyleBackColor = true;
            this.btnSetAlarm.Click += new System.EventHandler(this.btnSetAlarm_Click);
            // 
            // ckAnalogUp3
            // 
            this.ckAnalogUp3.AutoSize = true;
            this.ckAnalogUp3.Location = new System.Drawing.Point(250, 149);
            this.ckAnalogUp3.Name = "ckAnalogUp3";
            this.ckAnalogUp3.Size = new System.Drawing.Size(138, 16);
            this.ckAnalogUp3.TabIndex = 53;
            this.ckAnalogUp3.Text = "模拟量通道3上限报警";
            this.ckAnalogUp3.UseVisualStyleBackColor = true;
            // 
            // ckAnalogDown3
            // 
            this.ckAnalogDown3.AutoSize = true;
            this.ckAnalogDown3.Location = new System.Drawing.Point(31, 149);
            this.ckAnalogDown3.Name = "ckAnalogDown3";
            this.ckAnalogDown3.Size = new System.Drawing.Size(138, 16);
            this.ckAnalogDown3.TabIndex = 52;
            this.ckAnalogDown3.Text = "模拟量通道3下限报警";
            this.ckAnalogDown3.UseVisualStyleBackColor = true;
            // 
            // ckAnalogUp2
            // 
            this.ckAnalogUp2.AutoSize = true;
            this.ckAnalogUp2.Location = new System.Drawing.Point(250, 131);
            this.ckAnalogUp2.Name = "ckAnalogUp2";
            this.ckAnalogUp2.Size = new System.Drawing.Size(138, 16);
            this.ckAnalogUp2.TabIndex = 51;
            this.ckAnalogUp2.Text = "模拟量通道2上限报警";
            this.ckAnalogUp2.UseVisualStyleBackColor = true;
            // 
            // ckAnalogDown2
            // 
            this.ckAnalogDown2.AutoSize = true;
            this.ckAnalogDown2.Location = new System.Drawing.Point(31, 131);
            this.ckAnalogDown2.Name = "ckAnalogDown2";
            this.ckAnalogDown2.Size = new System.Drawing.Size(138, 16);
            this.ckAnalogDown2.TabIndex = 50;
            this.ckAnalogDown2.Text = "模拟量通道2下限报警";
            this.ckAnalogDown2.UseVisualStyleBackColor = true;
            // 
            // ckAnalogUp1
            // 
            this.ckAnalogUp1.AutoSize = true;
            this.ckAnalogUp1.Location = new System.Drawing.Point(250, 112);
            this.ckAnalogUp1.Name = "ckAnalogUp1";
            this.ckAnalogUp1.Size = new System.Drawing.Size(138, 16);
            this.ckAnalogUp1.TabIndex = 49;
            this.ckAnalogUp1.Text = "模拟量通道1上限报警";
            this.ckAnalogUp1.UseVisualStyleBackColor = true;
            // 
            // ckAnalogDown1
            // 
            this.ckAnalogDown1.AutoSize = true;
            this.ckAnalogDown1.Location = new System.Drawing.Point(31, 112);
            this.ckAnalogDown1.Name = "ckAnalogDown1";
            this.ckAnalogDown1.Size = new System.Drawing.Size(138, 16);
            this.ckAnalogDown1.TabIndex = 48;
            this.ckAnalogDown1.Text = "模拟量通道1下限报警";
            this.ckAnalogDown1.UseVisualStyleBackColor = true;
            // 
            // ckAnalogUp0
            // 
            this.ckAnalogUp0.AutoSize = true;
            this.ckAnalogUp0.Location = new System.Drawing.Point(250, 92);
            this.ckAnalogUp0.Name = "ckAnalogUp0";
            this.ckAnalogUp0.Size = new System.Drawing.Size(138, 16);
            this.ckAnalogUp0.TabIndex = 47;
            this.ckAnalogUp0.Text = "模拟量通道0上限报警";
            this.ckAnalogUp0.UseVisualStyleBackColor = true;
            // 
            // ckAnalogDown0
            // 
            this.ckAnalogDown0.AutoSize = true;
            this.ckAnalogDown0.Location = new System.Drawing.Point(31, 92);
            this.ckAnalogDown0.Name = "ckAnalogDown0";
            this.ckAnalogDown0.Size = new System.Drawing.Size(138, 16);
            this.ckAnalogDown0.TabIndex = 46;
            this.ckAnalogDown0.Text = "模拟量通道0下限报警";
            this.ckAnalogDown0.UseVisualStyleBackColor = true;
            // 
            // labOutChannel
            // 
            this.labOutChannel.AutoSize = true;
            this.labOutChannel.Location = new System.Drawing.Point(29, 69);
            this.labOutChannel.Name = "labOutChannel";
            this.labOutChannel.Size = new System.Drawing.Size(59, 12);
            this.labOutChannel.TabIndex = 45;
            this.labOutChannel.Text = "输出通道:";
            // 
            // cboOutChannel
            // 
            this.cboOutChannel.DropDownHeight = 100;
            this.cboOutChannel.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboOutChannel.FormattingEnabled = true;
            this.cboOutChannel.IntegralHeight = false;
            this.cboOutChannel.Items.AddRange(new object[] {
            "0",
            "1",
            "2",
            "3"});
            this.cboOutChannel.Location = new System.Drawing.Point(135, 66);
            this.cboOutChannel.Name = "cboOutChannel";
            this.cboOutChannel.Size = new System.Drawing.Size(61, 20);
            this.cboOutChannel.TabIndex = 44;
            this.cboOutChannel.SelectedIndexChanged += new System.EventHandler(this.cboOutChannel_SelectedIndexChanged);
            // 
            // Frm4075
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Window;
            this.ClientSize = new System.Drawing.Size(771, 428);
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.tcAnalog);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "Frm4075";
            this.Text = "FrmAnalog";
            this.Load += new System.EventHandler(this.Frm4075_Load);
            this.tcAnalog.ResumeLayout(false);
            this.tp1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvEnable)).EndInit();
            this.tp3.ResumeLayout(false);
            this.tp3.PerformLayout();
            this.tp2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvData)).EndInit();
            this.tabControl1.ResumeLayout(false);
            this.tabPage2.ResumeLayout(false);
            this.tabPage2.PerformLayout();
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numTime)).EndInit();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Label AnalogPeak1Label;
        private System.Windows.Forms.Label AnalogPeak0Label;
        private System.Windows.Forms.Button btnSetRange;
        private System.Windows.Forms.TextBox txtRangeHi;
        private System.Windows.Forms.Label label104;
        private System.Windows.Forms.TextBox txtRangeLo;
        private System.Windows.Forms.Label label103;
        private System.Windows.Forms.CheckBox ckUnify;
        private System.Windows.Forms.Button btnSetType;
        private System.Windows.Forms.Label label101;
        private System.Windows.Forms.Label label102;
        private System.Windows.Forms.ComboBox cboChannel;
        private System.Windows.Forms.ComboBox cboType;
        private System.Windows.Forms.TabControl tcAnalog;
        private System.Windows.Forms.TabPage tp1;
        private System.Windows.Forms.TabPage tp2;
        private System.Windows.Forms.Timer timRead;
        private System.Windows.Forms.Button btnSetEnable;
        private System.Windows.Forms.DataGridView dgvData;
        private System.Windows.Forms.DataGridView dgvEnable;
        private System.Windows.Forms.DataGridViewTextBoxColumn RegName;
        private System.Windows.Forms.DataGridViewTextBoxColumn RegType;
        private System.Windows.Forms.DataGridViewTextBoxColumn DecValue;
        private System.Windows.Forms.DataGridViewTextBoxColumn HexValue;
        private System.Windows.Forms.DataGridViewTextBoxColumn RegRelate;
        private System.Windows.Forms.DataGridViewTextBoxColumn ChannelIndex;
        private System.Windows.Forms.DataGridViewCheckBoxColumn ChannelEnable;
        private System.Windows.Forms.DataGridViewTextBoxColumn ChannelValue;
        private System.Windows.Forms.DataGridViewTextBoxColumn ChannelType;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.Label label59;
        private System.Windows.Forms.TextBox txtDifference;
        private System.Windows.Forms.Label label107;
        private System.Windows.Forms.Label label51;
        private System.Windows.Forms.Label label52;
        private System.Windows.Forms.Button Td4075AlarmBtn;
        private System.Windows.Forms.TextBox txtAlarmUp;
        private System.Windows.Forms.Label label106;
        private System.Windows.Forms.TextBox txtAlarmDown;
        private System.Windows.Forms.Label label105;
        private System.Windows.Forms.TabPage tp3;
        private System.Windows.Forms.ComboBox cboSafe3;
        private System.Windows.Forms.ComboBox cboSafe2;
        private System.Windows.Forms.ComboBox cboSafe1;
        private System.Windows.Forms.ComboBox cboSafe0;
        private System.Windows.Forms.ComboBox cboPowerOn3;
        private System.Windows.Forms.ComboBox cboPowerOn2;
        private System.Windows.Forms.ComboBox cboPowerOn1;
        private System.Windows.Forms.ComboBox cboPowerOn0;
        private System.Windows.Forms.Label lblDo3;
        private System.Windows.Forms.Label lblDo2;
        private System.Windows.Forms.Label lblDo1;
        private System.Windows.Forms.Label lblDo0;
        private System.Windows.Forms.Label lblDi3;
        private System.Windows.Forms.Label lblDi2;
        private System.Windows.Forms.Label lblDi1;
        private System.Windows.Forms.Label lblDi0;
        private System.Windows.Forms.Label label201;
        private System.Windows.Forms.Label label205;
        private System.Windows.Forms.Label label204;
        private System.Windows.Forms.Label label202;
        private System.Windows.Forms.Button btnDi3;
        private System.Windows.Forms.Button btnDi2;
        private System.Windows.Forms.Button btnDi1;
        private System.Windows.Forms.Button btnDi0;
        private System.Windows.Forms.Button btnDo3;
        private System.Windows.Forms.Button btnDo2;
        private System.Windows.Forms.Button btnDo1;
        private System.Windows.Forms.Button btnDo0;
        private System.Windows.Forms.Button btnWritePowerOn;
        private System.Windows.Forms.Button btnReadPowerOn;
        private System.Windows.Forms.Label label62;
        private System.Windows.Forms.Button btnReadTime;
        private System.Windows.Forms.Button btnWriteTime;
        private System.Windows.Forms.NumericUpDown numTime;
        private System.Windows.Forms.Label labTimeout;
        private System.Windows.Forms.Button btnSetAlarm;
        private System.Windows.Forms.CheckBox ckAnalogUp3;
        private System.Windows.Forms.CheckBox ckAnalogDown3;
        private System.Windows.Forms.CheckBox ckAnalogUp2;
        private System.Windows.Forms.CheckBox ckAnalogDown2;
        private System.Windows.Forms.CheckBox ckAnalogUp1;
        private System.Windows.Forms.CheckBox ckAnalogDown1;
        private System.Windows.Forms.CheckBox ckAnalogUp0;
        private System.Windows.Forms.CheckBox ckAnalogDown0;
        private System.Windows.Forms.Label labOutChannel;
        private System.Windows.Forms.ComboBox cboOutChannel;
        private System.Windows.Forms.Label label203;
    }
}
