namespace 配置软件.DataAcquisition
{
    partial class Frm4069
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
            this.timRead = new System.Windows.Forms.Timer(this.components);
            this.TD4055Tab = new System.Windows.Forms.TabControl();
            this.tabPage4 = new System.Windows.Forms.TabPage();
            this.label203 = new System.Windows.Forms.Label();
            this.btnWritePowerOn = new System.Windows.Forms.Button();
            this.btnReadPowerOn = new System.Windows.Forms.Button();
            this.cboSafe7 = new System.Windows.Forms.ComboBox();
            this.cboSafe6 = new System.Windows.Forms.ComboBox();
            this.cboSafe5 = new System.Windows.Forms.ComboBox();
            this.cboSafe4 = new System.Windows.Forms.ComboBox();
            this.cboSafe3 = new System.Windows.Forms.ComboBox();
            this.cboSafe2 = new System.Windows.Forms.ComboBox();
            this.cboSafe1 = new System.Windows.Forms.ComboBox();
            this.cboSafe0 = new System.Windows.Forms.ComboBox();
            this.cboPowerOn7 = new System.Windows.Forms.ComboBox();
            this.cboPowerOn6 = new System.Windows.Forms.ComboBox();
            this.cboPowerOn5 = new System.Windows.Forms.ComboBox();
            this.cboPowerOn4 = new System.Windows.Forms.ComboBox();
            this.cboPowerOn3 = new System.Windows.Forms.ComboBox();
            this.cboPowerOn2 = new System.Windows.Forms.ComboBox();
            this.cboPowerOn1 = new System.Windows.Forms.ComboBox();
            this.cboPowerOn0 = new System.Windows.Forms.ComboBox();
            this.lblDo7 = new System.Windows.Forms.Label();
            this.lblDo6 = new System.Windows.Forms.Label();
            this.lblDo5 = new System.Windows.Forms.Label();
            this.lblDo4 = new System.Windows.Forms.Label();
            this.lblDo3 = new System.Windows.Forms.Label();
            this.lblDo2 = new System.Windows.Forms.Label();
            this.lblDo1 = new System.Windows.Forms.Label();
            this.lblDo0 = new System.Windows.Forms.Label();
            this.label205 = new System.Windows.Forms.Label();
            this.label204 = new System.Windows.Forms.Label();
            this.label202 = new System.Windows.Forms.Label();
            this.btnDo7 = new System.Windows.Forms.Button();
            this.btnDo6 = new System.Windows.Forms.Button();
            this.btnDo5 = new System.Windows.Forms.Button();
            this.btnDo4 = new System.Windows.Forms.Button();
            this.btnDo3 = new System.Windows.Forms.Button();
            this.btnDo2 = new System.Windows.Forms.Button();
            this.btnDo1 = new System.Windows.Forms.Button();
            this.btnDo0 = new System.Windows.Forms.Button();
            this.tabPage5 = new System.Windows.Forms.TabPage();
            this.dgvData = new System.Windows.Forms.DataGridView();
            this.RegName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.RegType = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DecValue = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.HexValue = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.RegRelate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.label33 = new System.Windows.Forms.Label();
            this.btnReadTime = new System.Windows.Forms.Button();
            this.btnSetTime = new System.Windows.Forms.Button();
            this.numTime = new System.Windows.Forms.NumericUpDown();
            this.label32 = new System.Windows.Forms.Label();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.TD4055Tab.SuspendLayout();
            this.tabPage4.SuspendLayout();
            this.tabPage5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvData)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numTime)).BeginInit();
            this.groupBox3.SuspendLayout();
            this.SuspendLayout();
            // 
            // timRead
            // 
            this.timRead.Interval = 1000;
            this.timRead.Tick += new System.EventHandler(this.timRead_Tick);
            // 
            // TD4055Tab
            // 
            this.TD4055Tab.Controls.Add(this.tabPage4);
            this.TD4055Tab.Controls.Add(this.tabPage5);
            this.TD4055Tab.Location = new System.Drawing.Point(10, 155);
            this.TD4055Tab.Name = "TD4055Tab";
            this.TD4055Tab.SelectedIndex = 0;
            this.TD4055Tab.Size = new System.Drawing.Size(751, 257);
            this.TD4055Tab.TabIndex = 57;
            // 
            // tabPage4
            // 
            this.tabPage4.Controls.Add(this.label203);
            this.tabPage4.Controls.Add(this.btnWritePowerOn);
            this.tabPage4.Controls.Add(this.btnReadPowerOn);
            this.tabPage4.Controls.Add(this.cboSafe7);
            this.tabPage4.Controls.Add(this.cboSafe6);
            this.tabPage4.Controls.Add(this.cboSafe5);
            this.tabPage4.Controls.Add(this.cboSafe4);
            this.tabPage4.Controls.Add(this.cboSafe3);
            this.tabPage4.Controls.Add(this.cboSafe2);
            this.tabPage4.Controls.Add(this.cboSafe1);
            this.tabPage4.Controls.Add(this.cboSafe0);
            this.tabPage4.Controls.Add(this.cboPowerOn7);
            this.tabPage4.Controls.Add(this.cboPowerOn6);
            this.tabPage4.Controls.Add(this.cboPowerOn5);
            this.tabPage4.Controls.Add(this.cboPowerOn4);
            this.tabPage4.Controls.Add(this.cboPowerOn3);
            this.tabPage4.Controls.Add(this.cboPowerOn2);
            this.tabPage4.Controls.Add(this.cboPowerOn1);
            this.tabPage4.Controls.Add(this.cboPowerOn0);
            this.tabPage4.Controls.Add(this.lblDo7);
            this.tabPage4.Controls.Add(this.lblDo6);
            this.tabPage4.Controls.Add(this.lblDo5);
            this.tabPage4.Controls.Add(this.lblDo4);
            this.tabPage4.Controls.Add(this.lblDo3);
            this.tabPage4.Controls.Add(this.lblDo2);
            this.tabPage4.Controls.Add(this.lblDo1);
            this.tabPage4.Controls.Add(this.lblDo0);
            this.tabPage4.Controls.Add(this.label205);
            this.tabPage4.Controls.Add(this.label204);
            this.tabPage4.Controls.Add(this.label202);
            this.tabPage4.Controls.Add(this.btnDo7);
            this.tabPage4.Controls.Add(this.btnDo6);
            this.tabPage4.Controls.Add(this.btnDo5);
            this.tabPage4.Controls.Add(this.btnDo4);
            this.tabPage4.Controls.Add(this.btnDo3);
            this.tabPage4.Controls.Add(this.btnDo2);
            this.tabPage4.Controls.Add(this.btnDo1);
            this.tabPage4.Controls.Add(this.btnDo0);
            this.tabPage4.Location = new System.Drawing.Point(4, 22);
            this.tabPage4.Name = "tabPage4";
            this.tabPage4.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage4.Size = new System.Drawing.Size(743, 231);
            this.tabPage4.TabIndex = 0;
            this.tabPage4.Text = "控制";
            this.tabPage4.UseVisualStyleBackColor = true;
            // 
            // label203
            // 
            this.label203.AutoSize = true;
            this.label203.Location = new System.Drawing.Point(140, 7);
            this.label203.Name = "label203";
            this.label203.Size = new System.Drawing.Size(29, 12);
            this.label203.TabIndex = 89;
            this.label203.Text = "状态";
            // 
            // btnWritePowerOn
            // 
            this.btnWritePowerOn.Location = new System.Drawing.Point(571, 102);
            this.btnWritePowerOn.Name = "btnWritePowerOn";
            this.btnWritePowerOn.Size = new System.Drawing.Size(142, 44);
            this.btnWritePowerOn.TabIndex = 88;
            this.btnWritePowerOn.Text = "设置上电值、安全值";
            this.btnWritePowerOn.UseVisualStyleBackColor = true;
            this.btnWritePowerOn.Click += new System.EventHandler(this.btnWritePowerOn_Click);
            // 
            // btnReadPowerOn
            // 
            this.btnReadPowerOn.Location = new System.Drawing.Point(571, 28);
            this.btnReadPowerOn.Name = "btnReadPowerOn";
            this.btnReadPowerOn.Size = new System.Drawing.Size(142, 44);
            this.btnReadPowerOn.TabIndex = 57;
            this.btnReadPowerOn.Text = "读取上电值、安全值";
            this.btnReadPowerOn.UseVisualStyleBackColor = true;
            this.btnReadPowerOn.Click += new System.EventHandler(this.btnReadPowerOn_Click);
            // 
            // cboSafe7
            // 
            this.cboSafe7.DropDownHeight = 100;
            this.cboSafe7.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboSafe7.FormattingEnabled = true;
            this.cboSafe7.IntegralHeight = false;
            this.cboSafe7.Items.AddRange(new object[] {
            "断开",
            "闭合"});
            this.cboSafe7.Location = new System.Drawing.Point(374, 203);
            this.cboSafe7.Name = "cboSafe7";
            this.cboSafe7.Size = new System.Drawing.Size(61, 20);
            this.cboSafe7.TabIndex = 87;
            // 
            // cboSafe6
            // 
            this.cboSafe6.DropDownHeight = 100;
            this.cboSafe6.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboSafe6.FormattingEnabled = true;
            this.cboSafe6.IntegralHeight = false;
            this.cboSafe6.Items.AddRange(new object[] {
            "断开",
            "闭合"});
            this.cboSafe6.Location = new System.Drawing.Point(374, 179);
            this.cboSafe6.Name = "cboSafe6";
            this.cboSafe6.Size = new System.Drawing.Size(61, 20);
            this.cboSafe6.TabIndex = 86;
            // 
            // cboSafe5
            // 
            this.cboSafe5.DropDownHeight = 100;
            this.cboSafe5.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboSafe5.FormattingEnabled = true;
            this.cboSafe5.IntegralHeight = false;
            this.cboSafe5.Items.AddRange(new object[] {
            "断开",
            "闭合"});
            this.cboSafe5.Location = new System.Drawing.Point(374, 153);
            this.cboSafe5.Name = "cboSafe5";
            this.cboSafe5.Size = new System.Drawing.Size(61, 20);
            this.cboSafe5.TabIndex = 85;
            // 
            // cboSafe4
            // 
            this.cboSafe4.DropDownHeight = 100;
            this.cboSafe4.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboSafe4.FormattingEnabled = true;
            this.cboSafe4.IntegralHeight = false;
            this.cboSafe4.Items.AddRange(new object[] {
            "断开",
            "闭合"});
            this.cboSafe4.Location = new System.Drawing.Point(374, 128);
            this.cboSafe4.Name = "cboSafe4";
            this.cboSafe4.Size = new System.Drawing.Size(61, 20);
            this.cboSafe4.TabIndex = 84;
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
            this.cboSafe3.Location = new System.Drawing.Point(374, 104);
            this.cboSafe3.Name = "cboSafe3";
            this.cboSafe3.Size = new System.Drawing.Size(61, 20);
            this.cboSafe3.TabIndex = 83;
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
            this.cboSafe2.Location = new System.Drawing.Point(374, 79);
            this.cboSafe2.Name = "cboSafe2";
            this.cboSafe2.Size = new System.Drawing.Size(61, 20);
            this.cboSafe2.TabIndex = 82;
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
            this.cboSafe1.Location = new System.Drawing.Point(374, 54);
            this.cboSafe1.Name = "cboSafe1";
            this.cboSafe1.Size = new System.Drawing.Size(61, 20);
            this.cboSafe1.TabIndex = 81;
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
            this.cboSafe0.Location = new System.Drawing.Point(374, 29);
            this.cboSafe0.Name = "cboSafe0";
            this.cboSafe0.Size = new System.Drawing.Size(61, 20);
            this.cboSafe0.TabIndex = 80;
            // 
            // cboPowerOn7
            // 
            this.cboPowerOn7.DropDownHeight = 100;
            this.cboPowerOn7.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboPowerOn7.FormattingEnabled = true;
            this.cboPowerOn7.IntegralHeight = false;
            this.cboPowerOn7.Items.AddRange(new object[] {
            "断开",
            "闭合"});
            this.cboPowerOn7.Location = new System.Drawing.Point(223, 203);
            this.cboPowerOn7.Name = "cboPowerOn7";
            this.cboPowerOn7.Size = new System.Drawing.Size(61, 20);
            this.cboPowerOn7.TabIndex = 79;
            // 
            // cboPowerOn6
            // 
            this.cboPowerOn6.DropDownHeight = 100;
            this.cboPowerOn6.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboPowerOn6.FormattingEnabled = true;
            this.cboPowerOn6.IntegralHeight = false;
            this.cboPowerOn6.Items.AddRange(new object[] {
            "断开",
            "闭合"});
            this.cboPowerOn6.Location = new System.Drawing.Point(223, 179);
            this.cboPowerOn6.Name = "cboPowerOn6";
            this.cboPowerOn6.Size = new System.Drawing.Size(61, 20);
            this.cboPowerOn6.TabIndex = 78;
            // 
            // cboPowerOn5
            // 
            this.cboPowerOn5.DropDownHeight = 100;
            this.cboPowerOn5.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboPowerOn5.FormattingEnabled = true;
            this.cboPowerOn5.IntegralHeight = false;
            this.cboPowerOn5.Items.AddRange(new object[] {
            "断开",
            "闭合"});
            this.cboPowerOn5.Location = new System.Drawing.Point(223, 153);
            this.cboPowerOn5.Name = "cboPowerOn5";
            this.cboPowerOn5.Size = new System.Drawing.Size(61, 20);
            this.cboPowerOn5.TabIndex = 77;
            // 
            // cboPowerOn4
            // 
            this.cboPowerOn4.DropDownHeight = 100;
            this.cboPowerOn4.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboPowerOn4.FormattingEnabled = true;
            this.cboPowerOn4.IntegralHeight = false;
            this.cboPowerOn4.Items.AddRange(new object[] {
            "断开",
            "闭合"});
            this.cboPowerOn4.Location = new System.Drawing.Point(223, 128);
            this.cboPowerOn4.Name = "cboPowerOn4";
            this.cboPowerOn4.Size = new System.Drawing.Size(61, 20);
            this.cboPowerOn4.TabIndex = 76;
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
            this.cboPowerOn3.Location = new System.Drawing.Point(223, 104);
            this.cboPowerOn3.Name = "cboPowerOn3";
            this.cboPowerOn3.Size = new System.Drawing.Size(61, 20);
            this.cboPowerOn3.TabIndex = 75;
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
            this.cboPowerOn2.Location = new System.Drawing.Point(223, 79);
            this.cboPowerOn2.Name = "cboPowerOn2";
            this.cboPowerOn2.Size = new System.Drawing.Size(61, 20);
            this.cboPowerOn2.TabIndex = 74;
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
            this.cboPowerOn1.Location = new System.Drawing.Point(223, 54);
            this.cboPowerOn1.Name = "cboPowerOn1";
            this.cboPowerOn1.Size = new System.Drawing.Size(61, 20);
            this.cboPowerOn1.TabIndex = 73;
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
            this.cboPowerOn0.Location = new System.Drawing.Point(223, 29);
            this.cboPowerOn0.Name = "cboPowerOn0";
            this.cboPowerOn0.Size = new System.Drawing.Size(61, 20);
            this.cboPowerOn0.TabIndex = 57;
            // 
            // lblDo7
            // 
            this.lblDo7.AutoSize = true;
            this.lblDo7.ForeColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.lblDo7.Location = new System.Drawing.Point(147, 205);
            this.lblDo7.Name = "lblDo7";
            this.lblDo7.Size = new System.Drawing.Size(17, 12);
            this.lblDo7.TabIndex = 72;
            this.lblDo7.Text = "●";
            // 
            // lblDo6
            // 
            this.lblDo6.AutoSize = true;
            this.lblDo6.ForeColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.lblDo6.Location = new System.Drawing.Point(147, 180);
            this.lblDo6.Name = "lblDo6";
            this.lblDo6.Size = new System.Drawing.Size(17, 12);
            this.lblDo6.TabIndex = 71;
            this.lblDo6.Text = "●";
            // 
            // lblDo5
            // 
            this.lblDo5.AutoSize = true;
            this.lblDo5.ForeColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.lblDo5.Location = new System.Drawing.Point(147, 155);
            this.lblDo5.Name = "lblDo5";
            this.lblDo5.Size = new System.Drawing.Size(17, 12);
            this.lblDo5.TabIndex = 70;
            this.lblDo5.Text = "●";
            // 
            // lblDo4
            // 
            this.lblDo4.AutoSize = true;
            this.lblDo4.ForeColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.lblDo4.Location = new System.Drawing.Point(147, 131);
            this.lblDo4.Name = "lblDo4";
            this.lblDo4.Size = new System.Drawing.Size(17, 12);
            this.lblDo4.TabIndex = 69;
            this.lblDo4.Text = "●";
            // 
            // lblDo3
            // 
            this.lblDo3.AutoSize = true;
            this.lblDo3.ForeColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.lblDo3.Location = new System.Drawing.Point(147, 105);
            this.lblDo3.Name = "lblDo3";
            this.lblDo3.Size = new System.Drawing.Size(17, 12);
            this.lblDo3.TabIndex = 68;
            this.lblDo3.Text = "●";
            // 
            // lblDo2
            // 
            this.lblDo2.AutoSize = true;
            this.lblDo2.ForeColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.lblDo2.Location = new System.Drawing.Point(147, 80);
            this.lblDo2.Name = "lblDo2";
            this.lblDo2.Size = new System.Drawing.Size(17, 12);
            this.lblDo2.TabIndex = 67;
            this.lblDo2.Text = "●";
            // 
            // lblDo1
            // 
            this.lblDo1.AutoSize = true;
            this.lblDo1.ForeColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.lblDo1.Location = new System.Drawing.Point(147, 56);
            this.lblDo1.Name = "lblDo1";
            this.lblDo1.Size = new System.Drawing.Size(17, 12);
            this.lblDo1.TabIndex = 66;
            this.lblDo1.Text = "●";
            // 
            // lblDo0
            // 
            this.lblDo0.AutoSize = true;
            this.lblDo0.ForeColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.lblDo0.Location = new System.Drawing.Point(147, 31);
            this.lblDo0.Name = "lblDo0";
            this.lblDo0.Size = new System.Drawing.Size(17, 12);
            this.lblDo0.TabIndex = 65;
            this.lblDo0.Text = "●";
            // 
            // label205
            // 
            this.label205.AutoSize = true;
            this.label205.Location = new System.Drawing.Point(371, 7);
            this.label205.Name = "label205";
            this.label205.Size = new System.Drawing.Size(65, 12);
            this.label205.TabIndex = 47;
            this.label205.Text = "输出安全值";
            // 
            // label204
            // 
            this.label204.AutoSize = true;
            this.label204.Location = new System.Drawing.Point(220, 7);
            this.label204.Name = "label204";
            this.label204.Size = new System.Drawing.Size(65, 12);
            this.label204.TabIndex = 46;
            this.label204.Text = "输出上电值";
            // 
            // label202
            // 
            this.label202.AutoSize = true;
            this.label202.Location = new System.Drawing.Point(53, 7);
            this.label202.Name = "label202";
            this.label202.Size = new System.Drawing.Size(53, 12);
            this.label202.TabIndex = 45;
            this.label202.Text = "输出控制";
            // 
            // btnDo7
            // 
            this.btnDo7.Location = new System.Drawing.Point(59, 203);
            this.btnDo7.Name = "btnDo7";
            this.btnDo7.Size = new System.Drawing.Size(37, 20);
            this.btnDo7.TabIndex = 23;
            this.btnDo7.Text = "DO 7";
            this.btnDo7.UseVisualStyleBackColor = true;
            this.btnDo7.Click += new System.EventHandler(this.btnDo7_Click);
            // 
            // btnDo6
            // 
            this.btnDo6.Location = new System.Drawing.Point(59, 177);
            this.btnDo6.Name = "btnDo6";
            this.btnDo6.Size = new System.Drawing.Size(37, 20);
            this.btnDo6.TabIndex = 22;
            this.btnDo6.Text = "DO 6";
            this.btnDo6.UseVisualStyleBackColor = true;
            this.btnDo6.Click += new System.EventHandler(this.btnDo6_Click);
            // 
            // btnDo5
            // 
            this.btnDo5.Location = new System.Drawing.Point(59, 152);
            this.btnDo5.Name = "btnDo5";
            this.btnDo5.Size = new System.Drawing.Size(37, 20);
            this.btnDo5.TabIndex = 21;
            this.btnDo5.Text = "DO 5";
            this.btnDo5.UseVisualStyleBackColor = true;
            this.btnDo5.Click += new System.EventHandler(this.btnDo5_Click);
            // 
            // btnDo4
            // 
            this.btnDo4.Location = new System.Drawing.Point(59, 128);
            this.btnDo4.Name = "btnDo4";
            this.btnDo4.Size = new System.Drawing.Size(37, 20);
            this.btnDo4.TabIndex = 20;
            this.btnDo4.Text = "DO 4";
            this.btnDo4.UseVisualStyleBackColor = true;
            this.btnDo4.Click += new System.EventHandler(this.btnDo4_Click);
            // 
            // btnDo3
            // 
            this.btnDo3.Location = new System.Drawing.Point(59, 103);
            this.btnDo3.Name = "btnDo3";
            this.btnDo3.Size = new System.Drawing.Size(37, 20);
            this.btnDo3.TabIndex = 19;
            this.btnDo3.Text = "DO 3";
            this.btnDo3.UseVisualStyleBackColor = true;
            this.btnDo3.Click += new System.EventHandler(this.btnDo3_Click);
            // 
            // btnDo2
            // 
            this.btnDo2.Location = new System.Drawing.Point(59, 78);
            this.btnDo2.Name = "btnDo2";
            this.btnDo2.Size = new System.Drawing.Size(37, 20);
            this.btnDo2.TabIndex = 18;
            this.btnDo2.Text = "DO 2";
            this.btnDo2.UseVisualStyleBackColor = true;
            this.btnDo2.Click += new System.EventHandler(this.btnDo2_Click);
            // 
            // btnDo1
            // 
            this.btnDo1.Location = new System.Drawing.Point(59, 53);
            this.btnDo1.Name = "btnDo1";
            this.btnDo1.Size = new System.Drawing.Size(37, 20);
            this.btnDo1.TabIndex = 17;
            this.btnDo1.Text = "DO 1";
            this.btnDo1.UseVisualStyleBackColor = true;
            this.btnDo1.Click += new System.EventHandler(this.btnDo1_Click);
            // 
            // btnDo0
            // 
            this.btnDo0.Location = new System.Drawing.Point(59, 28);
            this.btnDo0.Name = "btnDo0";
            this.btnDo0.Size = new System.Drawing.Size(37, 20);
            this.btnDo0.TabIndex = 16;
            this.btnDo0.Text = "DO 0";
            this.btnDo0.UseVisualStyleBackColor = true;
            this.btnDo0.Click += new System.EventHandler(this.btnDo0_Click);
            // 
            // tabPage5
            // 
            this.tabPage5.Controls.Add(this.dgvData);
            this.tabPage5.Location = new System.Drawing.Point(4, 26);
            this.tabPage5.Name = "tabPage5";
            this.tabPage5.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage5.Size = new System.Drawing.Size(743, 227);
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
            this.dgvData.Location = new System.Drawing.Point(13, 19);
            this.dgvData.Margin = new System.Windows.Forms.Padding(17, 17, 3, 3);
            this.dgvData.Name = "dgvData";
            this.dgvData.ReadOnly = true;
            this.dgvData.RowHeadersVisible = false;
            this.dgvData.RowTemplate.Height = 23;
            this.dgvData.Size = new System.Drawing.Size(718, 196);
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
            // label33
            // 
            this.label33.AutoSize = true;
            this.label33.Location = new System.Drawing.Point(266, 32);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(11, 12);
            this.label33.TabIndex = 53;
            this.label33.Text = "S";
            // 
            // btnReadTime
            // 
            this.btnReadTime.Location = new System.Drawing.Point(26, 66);
            this.btnReadTime.Name = "btnReadTime";
            this.btnReadTime.Size = new System.Drawing.Size(129, 21);
            this.btnReadTime.TabIndex = 52;
            this.btnReadTime.Text = "读取超时值";
            this.btnReadTime.UseVisualStyleBackColor = true;
            this.btnReadTime.Click += new System.EventHandler(this.btnReadTime_Click);
            // 
            // btnSetTime
            // 
            this.btnSetTime.Location = new System.Drawing.Point(175, 66);
            this.btnSetTime.Name = "btnSetTime";
            this.btnSetTime.Size = new System.Drawing.Size(129, 21);
            this.btnSetTime.TabIndex = 51;
            this.btnSetTime.Text = "设置超时值";
            this.btnSetTime.UseVisualStyleBackColor = true;
            this.btnSetTime.Click += new System.EventHandler(this.btnSetTime_Click);
            // 
            // numTime
            // 
            this.numTime.Location = new System.Drawing.Point(175, 31);
            this.numTime.Maximum = new decimal(new int[] {
            9999,
            0,
            0,
            0});
            this.numTime.Name = "numTime";
            this.numTime.Size = new System.Drawing.Size(86, 21);
            this.numTime.TabIndex = 50;
            // 
            // label32
            // 
            this.label32.AutoSize = true;
            this.label32.Location = new System.Drawing.Point(23, 32);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(71, 12);
            this.label32.TabIndex = 49;
            this.label32.Text = "通信超时值:";
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.label33);
            this.groupBox3.Controls.Add(this.btnReadTime);
            this.groupBox3.Controls.Add(this.label32);
            this.groupBox3.Controls.Add(this.btnSetTime);
            this.groupBox3.Controls.Add(this.numTime);
            this.groupBox3.Location = new System.Drawing.Point(10, 11);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(751, 128);
            this.groupBox3.TabIndex = 58;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "设置";
            // 
            // Frm4069
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Window;
            this.ClientSize = new System.Drawing.Size(771, 424);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.TD4055Tab);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "Frm4069";
            this.Text = "FrmAnalog";
            this.Load += new System.EventHandler(this.Frm4069_Load);
            this.TD4055Tab.ResumeLayout(false);
            this.tabPage4.ResumeLayout(false);
            this.tabPage4.PerformLayout();
            this.tabPage5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvData)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numTime)).EndInit();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Timer timRead;
        private System.Windows.Forms.TabControl TD4055Tab;
        private System.Windows.Forms.TabPage tabPage4;
        private System.Windows.Forms.Label label205;
        private System.Windows.Forms.Label label204;
        private System.Windows.Forms.Label label202;
        private System.Windows.Forms.Button btnDo7;
        private System.Windows.Forms.Button btnDo6;
        private System.Windows.Forms.Button btnDo5;
        private System.Windows.Forms.Button btnDo4;
        private System.Windows.Forms.Button btnDo3;
        private System.Windows.Forms.Button btnDo2;
        private System.Windows.Forms.Button btnDo1;
        private System.Windows.Forms.Button btnDo0;
        private System.Windows.Forms.TabPage tabPage5;
        private System.Windows.Forms.Label label33;
        private System.Windows.Forms.Button btnReadTime;
        private System.Windows.Forms.Button btnSetTime;
        private System.Windows.Forms.NumericUpDown numTime;
        private System.Windows.Forms.Label label32;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.Label lblDo7;
        private System.Windows.Forms.Label lblDo6;
        private System.Windows.Forms.Label lblDo5;
        private System.Windows.Forms.Label lblDo4;
        private System.Windows.Forms.Label lblDo3;
        private System.Windows.Forms.Label lblDo2;
        private System.Windows.Forms.Label lblDo1;
        private System.Windows.Forms.Label lblDo0;
        private System.Windows.Forms.ComboBox cboPowerOn7;
        private System.Windows.Forms.ComboBox cboPowerOn6;
        private System.Windows.Forms.ComboBox cboPowerOn5;
        private System.Windows.Forms.ComboBox cboPowerOn4;
        private System.Windows.Forms.ComboBox cboPowerOn3;
        private System.Windows.Forms.ComboBox cboPowerOn2;
        private System.Windows.Forms.ComboBox cboPowerOn1;
        private System.Windows.Forms.ComboBox cboPowerOn0;
        private System.Windows.Forms.DataGridView dgvData;
        private System.Windows.Forms.DataGridViewTextBoxColumn RegName;
        private System.Windows.Forms.DataGridViewTextBoxColumn RegType;
        private System.Windows.Forms.DataGridViewTextBoxColumn DecValue;
        private System.Windows.Forms.DataGridViewTextBoxColumn HexValue;
        private System.Windows.Forms.DataGridViewTextBoxColumn RegRelate;
        private System.Windows.Forms.ComboBox cboSafe7;
        private System.Windows.Forms.ComboBox cboSafe6;
        private System.Windows.Forms.ComboBox cboSafe5;
        private System.Windows.Forms.ComboBox cboSafe4;
        private System.Windows.Forms.ComboBox cboSafe3;
        private System.Windows.Forms.ComboBox cboSafe2;
        private System.Windows.Forms.ComboBox cboSafe1;
        private System.Windows.Forms.ComboBox cboSafe0;
        private System.Windows.Forms.Button btnWritePowerOn;
        private System.Windows.Forms.Button btnReadPowerOn;
        private System.Windows.Forms.Label label203;
    }
}
