namespace 配置软件.DataAcquisition
{
    partial class Frm4018P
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
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.lblRate2 = new System.Windows.Forms.Label();
            this.btnRate = new System.Windows.Forms.Button();
            this.cboRate = new System.Windows.Forms.ComboBox();
            this.lblRate1 = new System.Windows.Forms.Label();
            this.AnalogPeak1Label = new System.Windows.Forms.Label();
            this.AnalogPeak0Label = new System.Windows.Forms.Label();
            this.btnSetRange = new System.Windows.Forms.Button();
            this.txtRangeHi = new System.Windows.Forms.TextBox();
            this.AnalogRange1Label = new System.Windows.Forms.Label();
            this.txtRangeLo = new System.Windows.Forms.TextBox();
            this.AnalogRange0Label = new System.Windows.Forms.Label();
            this.ckUnify = new System.Windows.Forms.CheckBox();
            this.btnSetType = new System.Windows.Forms.Button();
            this.label24 = new System.Windows.Forms.Label();
            this.label25 = new System.Windows.Forms.Label();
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
            this.tp2 = new System.Windows.Forms.TabPage();
            this.dgvData = new System.Windows.Forms.DataGridView();
            this.RegName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.RegType = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DecValue = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.HexValue = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.RegRelate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tpCold = new System.Windows.Forms.TabPage();
            this.label303 = new System.Windows.Forms.Label();
            this.label304 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.btnCold = new System.Windows.Forms.Button();
            this.txtCorrectValue = new System.Windows.Forms.TextBox();
            this.label302 = new System.Windows.Forms.Label();
            this.label301 = new System.Windows.Forms.Label();
            this.txtColdValue = new System.Windows.Forms.TextBox();
            this.timRead = new System.Windows.Forms.Timer(this.components);
            this.groupBox3.SuspendLayout();
            this.tcAnalog.SuspendLayout();
            this.tp1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvEnable)).BeginInit();
            this.tp2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvData)).BeginInit();
            this.tpCold.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox3
            // 
            this.groupBox3.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox3.Controls.Add(this.lblRate2);
            this.groupBox3.Controls.Add(this.btnRate);
            this.groupBox3.Controls.Add(this.cboRate);
            this.groupBox3.Controls.Add(this.lblRate1);
            this.groupBox3.Controls.Add(this.AnalogPeak1Label);
            this.groupBox3.Controls.Add(this.AnalogPeak0Label);
            this.groupBox3.Controls.Add(this.btnSetRange);
            this.groupBox3.Controls.Add(this.txtRangeHi);
            this.groupBox3.Controls.Add(this.AnalogRange1Label);
            this.groupBox3.Controls.Add(this.txtRangeLo);
            this.groupBox3.Controls.Add(this.AnalogRange0Label);
            this.groupBox3.Controls.Add(this.ckUnify);
            this.groupBox3.Controls.Add(this.btnSetType);
            this.groupBox3.Controls.Add(this.label24);
            this.groupBox3.Controls.Add(this.label25);
            this.groupBox3.Controls.Add(this.cboChannel);
            this.groupBox3.Controls.Add(this.cboType);
            this.groupBox3.Location = new System.Drawing.Point(10, 11);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(685, 165);
            this.groupBox3.TabIndex = 20;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "设置";
            // 
            // lblRate2
            // 
            this.lblRate2.AutoSize = true;
            this.lblRate2.Location = new System.Drawing.Point(482, 25);
            this.lblRate2.Name = "lblRate2";
            this.lblRate2.Size = new System.Drawing.Size(131, 12);
            this.lblRate2.TabIndex = 33;
            this.lblRate2.Text = "(固件B2.01及以上支持)";
            this.lblRate2.Visible = false;
            // 
            // btnRate
            // 
            this.btnRate.Location = new System.Drawing.Point(389, 20);
            this.btnRate.Name = "btnRate";
            this.btnRate.Size = new System.Drawing.Size(87, 20);
            this.btnRate.TabIndex = 32;
            this.btnRate.Text = "设置采样率";
            this.btnRate.UseVisualStyleBackColor = true;
            this.btnRate.Visible = false;
            this.btnRate.Click += new System.EventHandler(this.btnRate_Click);
            // 
            // cboRate
            // 
            this.cboRate.DropDownHeight = 100;
            this.cboRate.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboRate.FormattingEnabled = true;
            this.cboRate.IntegralHeight = false;
            this.cboRate.Items.AddRange(new object[] {
            "10Hz（支持50/60工频抑制）",
            "50Hz（无50/60工频抑制）"});
            this.cboRate.Location = new System.Drawing.Point(177, 20);
            this.cboRate.Name = "cboRate";
            this.cboRate.Size = new System.Drawing.Size(206, 20);
            this.cboRate.TabIndex = 31;
            this.cboRate.Visible = false;
            // 
            // lblRate1
            // 
            this.lblRate1.AutoSize = true;
            this.lblRate1.Location = new System.Drawing.Point(9, 23);
            this.lblRate1.Name = "lblRate1";
            this.lblRate1.Size = new System.Drawing.Size(71, 12);
            this.lblRate1.TabIndex = 30;
            this.lblRate1.Text = "采样率设置:";
            this.lblRate1.Visible = false;
            // 
            // AnalogPeak1Label
            // 
            this.AnalogPeak1Label.AutoSize = true;
            this.AnalogPeak1Label.Location = new System.Drawing.Point(244, 140);
            this.AnalogPeak1Label.Name = "AnalogPeak1Label";
            this.AnalogPeak1Label.Size = new System.Drawing.Size(89, 12);
            this.AnalogPeak1Label.TabIndex = 25;
            this.AnalogPeak1Label.Text = "(-32768~32767)";
            // 
            // AnalogPeak0Label
            // 
            this.AnalogPeak0Label.AutoSize = true;
            this.AnalogPeak0Label.Location = new System.Drawing.Point(244, 113);
            this.AnalogPeak0Label.Name = "AnalogPeak0Label";
            this.AnalogPeak0Label.Size = new System.Drawing.Size(89, 12);
            this.AnalogPeak0Label.TabIndex = 25;
            this.AnalogPeak0Label.Text = "(-32768~32767)";
            // 
            // btnSetRange
            // 
            this.btnSetRange.Location = new System.Drawing.Point(388, 136);
            this.btnSetRange.Name = "btnSetRange";
            this.btnSetRange.Size = new System.Drawing.Size(87, 20);
            this.btnSetRange.TabIndex = 24;
            this.btnSetRange.Text = "设置上下限";
            this.btnSetRange.UseVisualStyleBackColor = true;
            this.btnSetRange.Click += new System.EventHandler(this.btnSetRange_Click);
            // 
            // txtRangeHi
            // 
            this.txtRangeHi.Location = new System.Drawing.Point(177, 136);
            this.txtRangeHi.Name = "txtRangeHi";
            this.txtRangeHi.Size = new System.Drawing.Size(61, 21);
            this.txtRangeHi.TabIndex = 23;
            // 
            // AnalogRange1Label
            // 
            this.AnalogRange1Label.AutoSize = true;
            this.AnalogRange1Label.Location = new System.Drawing.Point(9, 138);
            this.AnalogRange1Label.Name = "AnalogRange1Label";
            this.AnalogRange1Label.Size = new System.Drawing.Size(71, 12);
            this.AnalogRange1Label.TabIndex = 22;
            this.AnalogRange1Label.Text = "工程值上限:";
            // 
            // txtRangeLo
            // 
            this.txtRangeLo.Location = new System.Drawing.Point(177, 109);
            this.txtRangeLo.Name = "txtRangeLo";
            this.txtRangeLo.Size = new System.Drawing.Size(61, 21);
            this.txtRangeLo.TabIndex = 21;
            // 
            // AnalogRange0Label
            // 
            this.AnalogRange0Label.AutoSize = true;
            this.AnalogRange0Label.Location = new System.Drawing.Point(8, 111);
            this.AnalogRange0Label.Name = "AnalogRange0Label";
            this.AnalogRange0Label.Size = new System.Drawing.Size(71, 12);
            this.AnalogRange0Label.TabIndex = 20;
            this.AnalogRange0Label.Text = "工程值下限:";
            // 
            // ckUnify
            // 
            this.ckUnify.AutoSize = true;
            this.ckUnify.Location = new System.Drawing.Point(389, 56);
            this.ckUnify.Name = "ckUnify";
            this.ckUnify.Size = new System.Drawing.Size(72, 16);
            this.ckUnify.TabIndex = 19;
            this.ckUnify.Text = "统一设置";
            this.ckUnify.UseVisualStyleBackColor = true;
            this.ckUnify.CheckedChanged += new System.EventHandler(this.ckUnify_CheckedChanged);
            // 
            // btnSetType
            // 
            this.btnSetType.Location = new System.Drawing.Point(388, 82);
            this.btnSetType.Name = "btnSetType";
            this.btnSetType.Size = new System.Drawing.Size(87, 20);
            this.btnSetType.TabIndex = 18;
            this.btnSetType.Text = "设置量程";
            this.btnSetType.UseVisualStyleBackColor = true;
            this.btnSetType.Click += new System.EventHandler(this.btnSetType_Click);
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Location = new System.Drawing.Point(8, 56);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(35, 12);
            this.label24.TabIndex = 16;
            this.label24.Text = "通道:";
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Location = new System.Drawing.Point(9, 84);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(35, 12);
            this.label25.TabIndex = 17;
            this.label25.Text = "量程:";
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
            "3",
            "4",
            "5",
            "6",
            "7"});
            this.cboChannel.Location = new System.Drawing.Point(177, 54);
            this.cboChannel.Name = "cboChannel";
            this.cboChannel.Size = new System.Drawing.Size(206, 20);
            this.cboChannel.TabIndex = 15;
            this.cboChannel.SelectedIndexChanged += new System.EventHandler(this.cboChannel_SelectedIndexChanged);
            // 
            // cboType
            // 
            this.cboType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboType.FormattingEnabled = true;
            this.cboType.IntegralHeight = false;
            this.cboType.Items.AddRange(new object[] {
            "+/-15mV  (短路帽需断开)",
            "+/-50mV  (短路帽需断开)",
            "+/-100mV  (短路帽需断开)",
            "+/-500mV  (短路帽需断开)",
            "+/-1V  (短路帽需断开)",
            "+/-2V  (短路帽需断开)",
            "+/-20mA  (短路帽需连接)",
            "4~20mA  (短路帽需连接)",
            "J -200~1200℃  (短路帽需断开)",
            "K -200~1350℃  (短路帽需断开)",
            "T -200~400℃    (短路帽需断开)",
            "E -200~1000℃  (短路帽需断开)",
            "R -50~1760℃    (短路帽需断开)",
            "S -50~1760℃    (短路帽需断开)",
            "B 400~1820℃   (短路帽需断开)",
            "N -200~1300℃  (短路帽需断开)"});
            this.cboType.Location = new System.Drawing.Point(177, 82);
            this.cboType.Name = "cboType";
            this.cboType.Size = new System.Drawing.Size(206, 20);
            this.cboType.TabIndex = 14;
            // 
            // tcAnalog
            // 
            this.tcAnalog.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tcAnalog.Controls.Add(this.tp1);
            this.tcAnalog.Controls.Add(this.tp2);
            this.tcAnalog.Controls.Add(this.tpCold);
            this.tcAnalog.Location = new System.Drawing.Point(10, 181);
            this.tcAnalog.Name = "tcAnalog";
            this.tcAnalog.SelectedIndex = 0;
            this.tcAnalog.Size = new System.Drawing.Size(837, 268);
            this.tcAnalog.TabIndex = 21;
            // 
            // tp1
            // 
            this.tp1.Controls.Add(this.dgvEnable);
            this.tp1.Controls.Add(this.btnSetEnable);
            this.tp1.Location = new System.Drawing.Point(4, 22);
            this.tp1.Name = "tp1";
            this.tp1.Padding = new System.Windows.Forms.Padding(3, 3, 3, 3);
            this.tp1.Size = new System.Drawing.Size(829, 242);
            this.tp1.TabIndex = 0;
            this.tp1.Text = "通道使能配置";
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
            this.dgvEnable.Location = new System.Drawing.Point(11, 8);
            this.dgvEnable.Margin = new System.Windows.Forms.Padding(17, 17, 3, 3);
            this.dgvEnable.Name = "dgvEnable";
            this.dgvEnable.ReadOnly = true;
            this.dgvEnable.RowHeadersVisible = false;
            this.dgvEnable.RowTemplate.Height = 23;
            this.dgvEnable.Size = new System.Drawing.Size(670, 233);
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
            this.btnSetEnable.Location = new System.Drawing.Point(727, 41);
            this.btnSetEnable.Name = "btnSetEnable";
            this.btnSetEnable.Size = new System.Drawing.Size(87, 20);
            this.btnSetEnable.TabIndex = 27;
            this.btnSetEnable.Text = "设置使能";
            this.btnSetEnable.UseVisualStyleBackColor = true;
            this.btnSetEnable.Click += new System.EventHandler(this.btnSetEnable_Click);
            // 
            // tp2
            // 
            this.tp2.Controls.Add(this.dgvData);
            this.tp2.Location = new System.Drawing.Point(4, 26);
            this.tp2.Name = "tp2";
            this.tp2.Padding = new System.Windows.Forms.Padding(3, 3, 3, 3);
            this.tp2.Size = new System.Drawing.Size(829, 238);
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
            this.dgvData.Size = new System.Drawing.Size(756, 230);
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
            // tpCold
            // 
            this.tpCold.Controls.Add(this.label303);
            this.tpCold.Controls.Add(this.label304);
            this.tpCold.Controls.Add(this.label4);
            this.tpCold.Controls.Add(this.label3);
            this.tpCold.Controls.Add(this.btnCold);
            this.tpCold.Controls.Add(this.txtCorrectValue);
            this.tpCold.Controls.Add(this.label302);
            this.tpCold.Controls.Add(this.label301);
            this.tpCold.Controls.Add(this.txtColdValue);
            this.tpCold.Location = new System.Drawing.Point(4, 26);
            this.tpCold.Name = "tpCold";
            this.tpCold.Padding = new System.Windows.Forms.Padding(3, 3, 3, 3);
            this.tpCold.Size = new System.Drawing.Size(829, 238);
            this.tpCold.TabIndex = 2;
            this.tpCold.Text = "冷端";
            this.tpCold.UseVisualStyleBackColor = true;
            // 
            // label303
            // 
            this.label303.AutoSize = true;
            this.label303.Location = new System.Drawing.Point(16, 151);
            this.label303.Name = "label303";
            this.label303.Size = new System.Drawing.Size(35, 12);
            this.label303.TabIndex = 33;
            this.label303.Text = "备注:";
            // 
            // label304
            // 
            this.label304.AutoSize = true;
            this.label304.Location = new System.Drawing.Point(16, 174);
            this.label304.Name = "label304";
            this.label304.Size = new System.Drawing.Size(275, 12);
            this.label304.TabIndex = 32;
            this.label304.Text = "仅固件版本为B1.07及以上版本支持冷端读取及校准";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(209, 54);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(17, 12);
            this.label4.TabIndex = 31;
            this.label4.Text = "℃";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(209, 26);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(17, 12);
            this.label3.TabIndex = 30;
            this.label3.Text = "℃";
            // 
            // btnCold
            // 
            this.btnCold.Location = new System.Drawing.Point(19, 88);
            this.btnCold.Name = "btnCold";
            this.btnCold.Size = new System.Drawing.Size(135, 20);
            this.btnCold.TabIndex = 26;
            this.btnCold.Text = "校准冷端";
            this.btnCold.UseVisualStyleBackColor = true;
            this.btnCold.Click += new System.EventHandler(this.btnCold_Click);
            // 
            // txtCorrectValue
            // 
            this.txtCorrectValue.Location = new System.Drawing.Point(143, 50);
            this.txtCorrectValue.Name = "txtCorrectValue";
            this.txtCorrectValue.Size = new System.Drawing.Size(61, 21);
            this.txtCorrectValue.TabIndex = 29;
            // 
            // label302
            // 
            this.label302.AutoSize = true;
            this.label302.Location = new System.Drawing.Point(16, 54);
            this.label302.Name = "label302";
            this.label302.Size = new System.Drawing.Size(71, 12);
            this.label302.TabIndex = 28;
            this.label302.Text = "冷端校准值:";
            // 
            // label301
            // 
            this.label301.AutoSize = true;
            this.label301.Location = new System.Drawing.Point(15, 27);
            this.label301.Name = "label301";
            this.label301.Size = new System.Drawing.Size(71, 12);
            this.label301.TabIndex = 26;
            this.label301.Text = "冷端测量值:";
            // 
            // txtColdValue
            // 
            this.txtColdValue.Location = new System.Drawing.Point(143, 23);
            this.txtColdValue.Name = "txtColdValue";
            this.txtColdValue.ReadOnly = true;
            this.txtColdValue.Size = new System.Drawing.Size(61, 21);
            this.txtColdValue.TabIndex = 27;
            // 
            // timRead
            // 
            this.timRead.Interval = 1000;
            this.timRead.Tick += new System.EventHandler(this.timRead_Tick);
            // 
            // Frm4018P
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Window;
            this.ClientSize = new System.Drawing.Size(857, 459);
            this.Controls.Add(this.tcAnalog);
            this.Controls.Add(this.groupBox3);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "Frm4018P";
            this.Text = "FrmAnalog";
            this.Load += new System.EventHandler(this.Frm4018P_Load);
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.tcAnalog.ResumeLayout(false);
            this.tp1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvEnable)).EndInit();
            this.tp2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvData)).EndInit();
            this.tpCold.ResumeLayout(false);
            this.tpCold.PerformLayout();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.Label AnalogPeak1Label;
        private System.Windows.Forms.Label AnalogPeak0Label;
        private System.Windows.Forms.Button btnSetRange;
        private System.Windows.Forms.TextBox txtRangeHi;
        private System.Windows.Forms.Label AnalogRange1Label;
        private System.Windows.Forms.TextBox txtRangeLo;
        private System.Windows.Forms.Label AnalogRange0Label;
        private System.Windows.Forms.CheckBox ckUnify;
        private System.Windows.Forms.Button btnSetType;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.Label label25;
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
        private System.Windows.Forms.TabPage tpCold;
        private System.Windows.Forms.Button btnCold;
        private System.Windows.Forms.TextBox txtCorrectValue;
        private System.Windows.Forms.Label label302;
        private System.Windows.Forms.Label label301;
        private System.Windows.Forms.TextBox txtColdValue;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label303;
        private System.Windows.Forms.Label label304;
        private System.Windows.Forms.DataGridViewTextBoxColumn ChannelIndex;
        private System.Windows.Forms.DataGridViewCheckBoxColumn ChannelEnable;
        private System.Windows.Forms.DataGridViewTextBoxColumn ChannelValue;
        private System.Windows.Forms.DataGridViewTextBoxColumn ChannelType;
        private System.Windows.Forms.Label lblRate2;
        private System.Windows.Forms.Button btnRate;
        private System.Windows.Forms.ComboBox cboRate;
        private System.Windows.Forms.Label lblRate1;
    }
}
