namespace 配置软件.DataAcquisition
{
    partial class Frm4024
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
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
            this.label33 = new System.Windows.Forms.Label();
            this.btnReadTime = new System.Windows.Forms.Button();
            this.btnSetTime = new System.Windows.Forms.Button();
            this.numTime = new System.Windows.Forms.NumericUpDown();
            this.label32 = new System.Windows.Forms.Label();
            this.btnSetType = new System.Windows.Forms.Button();
            this.label27 = new System.Windows.Forms.Label();
            this.label28 = new System.Windows.Forms.Label();
            this.cboChannel = new System.Windows.Forms.ComboBox();
            this.cboType = new System.Windows.Forms.ComboBox();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.numSafe = new System.Windows.Forms.NumericUpDown();
            this.numPowerOn = new System.Windows.Forms.NumericUpDown();
            this.btnSetValue = new System.Windows.Forms.Button();
            this.label39 = new System.Windows.Forms.Label();
            this.label36 = new System.Windows.Forms.Label();
            this.lblMax = new System.Windows.Forms.Label();
            this.lblMin = new System.Windows.Forms.Label();
            this.btnOut = new System.Windows.Forms.Button();
            this.tbOut = new System.Windows.Forms.TrackBar();
            this.label37 = new System.Windows.Forms.Label();
            this.txtOut = new System.Windows.Forms.TextBox();
            this.TD4055Tab.SuspendLayout();
            this.tabPage5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvData)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numTime)).BeginInit();
            this.groupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numSafe)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numPowerOn)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbOut)).BeginInit();
            this.SuspendLayout();
            // 
            // timRead
            // 
            this.timRead.Interval = 1000;
            this.timRead.Tick += new System.EventHandler(this.timRead_Tick);
            // 
            // TD4055Tab
            // 
            this.TD4055Tab.Controls.Add(this.tabPage5);
            this.TD4055Tab.Location = new System.Drawing.Point(10, 248);
            this.TD4055Tab.Name = "TD4055Tab";
            this.TD4055Tab.SelectedIndex = 0;
            this.TD4055Tab.Size = new System.Drawing.Size(665, 162);
            this.TD4055Tab.TabIndex = 57;
            // 
            // tabPage5
            // 
            this.tabPage5.Controls.Add(this.dgvData);
            this.tabPage5.Location = new System.Drawing.Point(4, 22);
            this.tabPage5.Name = "tabPage5";
            this.tabPage5.Padding = new System.Windows.Forms.Padding(3, 3, 3, 3);
            this.tabPage5.Size = new System.Drawing.Size(657, 136);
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
            this.dgvData.Size = new System.Drawing.Size(633, 113);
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
            this.label33.Location = new System.Drawing.Point(231, 109);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(11, 12);
            this.label33.TabIndex = 53;
            this.label33.Text = "S";
            // 
            // btnReadTime
            // 
            this.btnReadTime.Location = new System.Drawing.Point(345, 104);
            this.btnReadTime.Name = "btnReadTime";
            this.btnReadTime.Size = new System.Drawing.Size(124, 20);
            this.btnReadTime.TabIndex = 52;
            this.btnReadTime.Text = "读取超时值";
            this.btnReadTime.UseVisualStyleBackColor = true;
            this.btnReadTime.Click += new System.EventHandler(this.btnReadTime_Click);
            // 
            // btnSetTime
            // 
            this.btnSetTime.Location = new System.Drawing.Point(500, 105);
            this.btnSetTime.Name = "btnSetTime";
            this.btnSetTime.Size = new System.Drawing.Size(124, 20);
            this.btnSetTime.TabIndex = 51;
            this.btnSetTime.Text = "设置超时值";
            this.btnSetTime.UseVisualStyleBackColor = true;
            this.btnSetTime.Click += new System.EventHandler(this.btnSetTime_Click);
            // 
            // numTime
            // 
            this.numTime.Location = new System.Drawing.Point(157, 105);
            this.numTime.Maximum = new decimal(new int[] {
            9999,
            0,
            0,
            0});
            this.numTime.Name = "numTime";
            this.numTime.Size = new System.Drawing.Size(69, 21);
            this.numTime.TabIndex = 50;
            // 
            // label32
            // 
            this.label32.AutoSize = true;
            this.label32.Location = new System.Drawing.Point(13, 107);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(71, 12);
            this.label32.TabIndex = 49;
            this.label32.Text = "通信超时值:";
            // 
            // btnSetType
            // 
            this.btnSetType.Location = new System.Drawing.Point(500, 45);
            this.btnSetType.Name = "btnSetType";
            this.btnSetType.Size = new System.Drawing.Size(124, 20);
            this.btnSetType.TabIndex = 47;
            this.btnSetType.Text = "设置输出量程";
            this.btnSetType.UseVisualStyleBackColor = true;
            this.btnSetType.Click += new System.EventHandler(this.btnSetType_Click);
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.Location = new System.Drawing.Point(13, 20);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(59, 12);
            this.label27.TabIndex = 45;
            this.label27.Text = "输出通道:";
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.Location = new System.Drawing.Point(13, 47);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(59, 12);
            this.label28.TabIndex = 46;
            this.label28.Text = "输出量程:";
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
            this.cboChannel.Location = new System.Drawing.Point(156, 18);
            this.cboChannel.Name = "cboChannel";
            this.cboChannel.Size = new System.Drawing.Size(61, 20);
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
            "4~20mA",
            "+/-10V",
            "+/-20mA",
            "0~10V"});
            this.cboType.Location = new System.Drawing.Point(157, 45);
            this.cboType.Name = "cboType";
            this.cboType.Size = new System.Drawing.Size(312, 20);
            this.cboType.TabIndex = 43;
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.numSafe);
            this.groupBox3.Controls.Add(this.numPowerOn);
            this.groupBox3.Controls.Add(this.btnSetValue);
            this.groupBox3.Controls.Add(this.label39);
            this.groupBox3.Controls.Add(this.label36);
            this.groupBox3.Controls.Add(this.cboChannel);
            this.groupBox3.Controls.Add(this.cboType);
            this.groupBox3.Controls.Add(this.label28);
            this.groupBox3.Controls.Add(this.label27);
            this.groupBox3.Controls.Add(this.btnSetType);
            this.groupBox3.Controls.Add(this.label33);
            this.groupBox3.Controls.Add(this.btnReadTime);
            this.groupBox3.Controls.Add(this.label32);
            this.groupBox3.Controls.Add(this.btnSetTime);
            this.groupBox3.Controls.Add(this.numTime);
            this.groupBox3.Location = new System.Drawing.Point(10, 11);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(665, 137);
            this.groupBox3.TabIndex = 58;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "设置";
            // 
            // numSafe
            // 
            this.numSafe.DecimalPlaces = 3;
            this.numSafe.Location = new System.Drawing.Point(399, 75);
            this.numSafe.Maximum = new decimal(new int[] {
            99999,
            0,
            0,
            0});
            this.numSafe.Minimum = new decimal(new int[] {
            99999,
            0,
            0,
            -2147483648});
            this.numSafe.Name = "numSafe";
            this.numSafe.Size = new System.Drawing.Size(69, 21);
            this.numSafe.TabIndex = 252;
            // 
            // numPowerOn
            // 
            this.numPowerOn.DecimalPlaces = 3;
            this.numPowerOn.Location = new System.Drawing.Point(157, 73);
            this.numPowerOn.Maximum = new decimal(new int[] {
            99999,
            0,
            0,
            0});
            this.numPowerOn.Minimum = new decimal(new int[] {
            99999,
            0,
            0,
            -2147483648});
            this.numPowerOn.Name = "numPowerOn";
            this.numPowerOn.Size = new System.Drawing.Size(69, 21);
            this.numPowerOn.TabIndex = 251;
            // 
            // btnSetValue
            // 
            this.btnSetValue.Location = new System.Drawing.Point(500, 73);
            this.btnSetValue.Name = "btnSetValue";
            this.btnSetValue.Size = new System.Drawing.Size(124, 20);
            this.btnSetValue.TabIndex = 250;
            this.btnSetValue.Text = "设置输出参数";
            this.btnSetValue.UseVisualStyleBackColor = true;
            this.btnSetValue.Click += new System.EventHandler(this.btnSetValue_Click);
            // 
            // label39
            // 
            this.label39.AutoSize = true;
            this.label39.Location = new System.Drawing.Point(279, 76);
            this.label39.Name = "label39";
            this.label39.Size = new System.Drawing.Size(71, 12);
            this.label39.TabIndex = 249;
            this.label39.Text = "输出安全值:";
            // 
            // label36
            // 
            this.label36.AutoSize = true;
            this.label36.Location = new System.Drawing.Point(13, 75);
            this.label36.Name = "label36";
            this.label36.Size = new System.Drawing.Size(71, 12);
            this.label36.TabIndex = 248;
            this.label36.Text = "输出上电值:";
            // 
            // lblMax
            // 
            this.lblMax.AutoSize = true;
            this.lblMax.Location = new System.Drawing.Point(633, 189);
            this.lblMax.Name = "lblMax";
            this.lblMax.Size = new System.Drawing.Size(17, 12);
            this.lblMax.TabIndex = 239;
            this.lblMax.Text = "0V";
            // 
            // lblMin
            // 
            this.lblMin.AutoSize = true;
            this.lblMin.Location = new System.Drawing.Point(29, 189);
            this.lblMin.Name = "lblMin";
            this.lblMin.Size = new System.Drawing.Size(17, 12);
            this.lblMin.TabIndex = 243;
            this.lblMin.Text = "0V";
            // 
            // btnOut
            // 
            this.btnOut.Location = new System.Drawing.Point(267, 214);
            this.btnOut.Name = "btnOut";
            this.btnOut.Size = new System.Drawing.Size(124, 20);
            this.btnOut.TabIndex = 242;
            this.btnOut.Text = "设置输出值";
            this.btnOut.UseVisualStyleBackColor = true;
            this.btnOut.Click += new System.EventHandler(this.btnOut_Click);
            // 
            // tbOut
            // 
            this.tbOut.BackColor = System.Drawing.Color.White;
            this.tbOut.Location = new System.Drawing.Point(26, 161);
            this.tbOut.Maximum = 4095;
            this.tbOut.Name = "tbOut";
            this.tbOut.Size = new System.Drawing.Size(627, 45);
            this.tbOut.TabIndex = 238;
            this.tbOut.TickFrequency = 256;
            this.tbOut.Scroll += new System.EventHandler(this.tbOut_Scroll);
            // 
            // label37
            // 
            this.label37.AutoSize = true;
            this.label37.Location = new System.Drawing.Point(24, 217);
            this.label37.Name = "label37";
            this.label37.Size = new System.Drawing.Size(47, 12);
            this.label37.TabIndex = 241;
            this.label37.Text = "输出值:";
            // 
            // txtOut
            // 
            this.txtOut.Location = new System.Drawing.Point(133, 215);
            this.txtOut.Name = "txtOut";
            this.txtOut.ReadOnly = true;
            this.txtOut.Size = new System.Drawing.Size(70, 21);
            this.txtOut.TabIndex = 240;
            // 
            // Frm4024
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Window;
            this.ClientSize = new System.Drawing.Size(686, 424);
            this.Controls.Add(this.lblMax);
            this.Controls.Add(this.lblMin);
            this.Controls.Add(this.btnOut);
            this.Controls.Add(this.tbOut);
            this.Controls.Add(this.label37);
            this.Controls.Add(this.txtOut);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.TD4055Tab);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "Frm4024";
            this.Text = "FrmAnalog";
            this.Load += new System.EventHandler(this.Frm4024_Load);
            this.TD4055Tab.ResumeLayout(false);
            this.tabPage5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvData)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numTime)).EndInit();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numSafe)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numPowerOn)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbOut)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Timer timRead;
        private System.Windows.Forms.TabControl TD4055Tab;
        private System.Windows.Forms.TabPage tabPage5;
        private System.Windows.Forms.Label label33;
        private System.Windows.Forms.Button btnReadTime;
        private System.Windows.Forms.Button btnSetTime;
        private System.Windows.Forms.NumericUpDown numTime;
        private System.Windows.Forms.Label label32;
        private System.Windows.Forms.Button btnSetType;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.Label label28;
        private System.Windows.Forms.ComboBox cboChannel;
        private System.Windows.Forms.ComboBox cboType;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.DataGridView dgvData;
        private System.Windows.Forms.DataGridViewTextBoxColumn RegName;
        private System.Windows.Forms.DataGridViewTextBoxColumn RegType;
        private System.Windows.Forms.DataGridViewTextBoxColumn DecValue;
        private System.Windows.Forms.DataGridViewTextBoxColumn HexValue;
        private System.Windows.Forms.DataGridViewTextBoxColumn RegRelate;
        private System.Windows.Forms.NumericUpDown numSafe;
        private System.Windows.Forms.NumericUpDown numPowerOn;
        private System.Windows.Forms.Button btnSetValue;
        private System.Windows.Forms.Label label39;
        private System.Windows.Forms.Label label36;
        private System.Windows.Forms.Label lblMax;
        private System.Windows.Forms.Label lblMin;
        private System.Windows.Forms.Button btnOut;
        private System.Windows.Forms.TrackBar tbOut;
        private System.Windows.Forms.Label label37;
        private System.Windows.Forms.TextBox txtOut;
    }
}
