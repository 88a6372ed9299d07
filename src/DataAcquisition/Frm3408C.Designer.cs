namespace 配置软件.DataAcquisition
{
    partial class Frm3408C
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
            System.Windows.Forms.DataGridViewCellStyle channelIndexCellStyle = new System.Windows.Forms.DataGridViewCellStyle();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.btnDeadZone = new System.Windows.Forms.Button();
            this.txtDeadZone = new System.Windows.Forms.TextBox();
            this.lblDeadZone = new System.Windows.Forms.Label();
            this.txtType = new System.Windows.Forms.TextBox();
            this.AnalogPeak1Label = new System.Windows.Forms.Label();
            this.AnalogPeak0Label = new System.Windows.Forms.Label();
            this.btnSetRange = new System.Windows.Forms.Button();
            this.txtRangeHi = new System.Windows.Forms.TextBox();
            this.AnalogRange1Label = new System.Windows.Forms.Label();
            this.txtRangeLo = new System.Windows.Forms.TextBox();
            this.AnalogRange0Label = new System.Windows.Forms.Label();
            this.ckUnify = new System.Windows.Forms.CheckBox();
            this.label24 = new System.Windows.Forms.Label();
            this.label25 = new System.Windows.Forms.Label();
            this.cboChannel = new System.Windows.Forms.ComboBox();
            this.tcAnalog = new System.Windows.Forms.TabControl();
            this.tp1 = new System.Windows.Forms.TabPage();
            this.dgvEnable = new System.Windows.Forms.DataGridView();
            this.ChannelIndex = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ChannelEnable = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.ChannelValue = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ChannelType = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tp2 = new System.Windows.Forms.TabPage();
            this.dgvData = new System.Windows.Forms.DataGridView();
            this.RegName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.RegType = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DecValue = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.HexValue = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.RegRelate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.timRead = new System.Windows.Forms.Timer(this.components);
            this.label1 = new System.Windows.Forms.Label();
            this.groupBox3.SuspendLayout();
            this.tcAnalog.SuspendLayout();
            this.tp1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvEnable)).BeginInit();
            this.tp2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvData)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBox3
            // 
            this.groupBox3.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox3.Controls.Add(this.label1);
            this.groupBox3.Controls.Add(this.btnDeadZone);
            this.groupBox3.Controls.Add(this.txtDeadZone);
            this.groupBox3.Controls.Add(this.lblDeadZone);
            this.groupBox3.Controls.Add(this.txtType);
            this.groupBox3.Controls.Add(this.AnalogPeak1Label);
            this.groupBox3.Controls.Add(this.AnalogPeak0Label);
            this.groupBox3.Controls.Add(this.btnSetRange);
            this.groupBox3.Controls.Add(this.txtRangeHi);
            this.groupBox3.Controls.Add(this.AnalogRange1Label);
            this.groupBox3.Controls.Add(this.txtRangeLo);
            this.groupBox3.Controls.Add(this.AnalogRange0Label);
            this.groupBox3.Controls.Add(this.ckUnify);
            this.groupBox3.Controls.Add(this.label24);
            this.groupBox3.Controls.Add(this.label25);
            this.groupBox3.Controls.Add(this.cboChannel);
            this.groupBox3.Location = new System.Drawing.Point(10, 11);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(747, 168);
            this.groupBox3.TabIndex = 20;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "设置";
            // 
            // btnDeadZone
            // 
            this.btnDeadZone.Location = new System.Drawing.Point(366, 125);
            this.btnDeadZone.Name = "btnDeadZone";
            this.btnDeadZone.Size = new System.Drawing.Size(129, 24);
            this.btnDeadZone.TabIndex = 33;
            this.btnDeadZone.Text = "设置死区";
            this.btnDeadZone.UseVisualStyleBackColor = true;
            this.btnDeadZone.Click += new System.EventHandler(this.btnDeadZone_Click);
            // 
            // txtDeadZone
            // 
            this.txtDeadZone.Location = new System.Drawing.Point(182, 126);
            this.txtDeadZone.Name = "txtDeadZone";
            this.txtDeadZone.Size = new System.Drawing.Size(61, 21);
            this.txtDeadZone.TabIndex = 31;
            // 
            // lblDeadZone
            // 
            this.lblDeadZone.AutoSize = true;
            this.lblDeadZone.Location = new System.Drawing.Point(6, 131);
            this.lblDeadZone.Name = "lblDeadZone";
            this.lblDeadZone.Size = new System.Drawing.Size(35, 12);
            this.lblDeadZone.TabIndex = 30;
            this.lblDeadZone.Text = "死区:";
            // 
            // txtType
            // 
            this.txtType.Location = new System.Drawing.Point(182, 46);
            this.txtType.Name = "txtType";
            this.txtType.ReadOnly = true;
            this.txtType.Size = new System.Drawing.Size(153, 21);
            this.txtType.TabIndex = 26;
            // 
            // AnalogPeak1Label
            // 
            this.AnalogPeak1Label.AutoSize = true;
            this.AnalogPeak1Label.Location = new System.Drawing.Point(249, 104);
            this.AnalogPeak1Label.Name = "AnalogPeak1Label";
            this.AnalogPeak1Label.Size = new System.Drawing.Size(89, 12);
            this.AnalogPeak1Label.TabIndex = 25;
            this.AnalogPeak1Label.Text = "(-32768~32767)";
            // 
            // AnalogPeak0Label
            // 
            this.AnalogPeak0Label.AutoSize = true;
            this.AnalogPeak0Label.Location = new System.Drawing.Point(249, 76);
            this.AnalogPeak0Label.Name = "AnalogPeak0Label";
            this.AnalogPeak0Label.Size = new System.Drawing.Size(89, 12);
            this.AnalogPeak0Label.TabIndex = 25;
            this.AnalogPeak0Label.Text = "(-32768~32767)";
            // 
            // btnSetRange
            // 
            this.btnSetRange.Location = new System.Drawing.Point(366, 97);
            this.btnSetRange.Name = "btnSetRange";
            this.btnSetRange.Size = new System.Drawing.Size(129, 20);
            this.btnSetRange.TabIndex = 24;
            this.btnSetRange.Text = "设置上下限";
            this.btnSetRange.UseVisualStyleBackColor = true;
            this.btnSetRange.Click += new System.EventHandler(this.btnSetRange_Click);
            // 
            // txtRangeHi
            // 
            this.txtRangeHi.Location = new System.Drawing.Point(182, 99);
            this.txtRangeHi.Name = "txtRangeHi";
            this.txtRangeHi.Size = new System.Drawing.Size(61, 21);
            this.txtRangeHi.TabIndex = 23;
            // 
            // AnalogRange1Label
            // 
            this.AnalogRange1Label.AutoSize = true;
            this.AnalogRange1Label.Location = new System.Drawing.Point(6, 101);
            this.AnalogRange1Label.Name = "AnalogRange1Label";
            this.AnalogRange1Label.Size = new System.Drawing.Size(71, 12);
            this.AnalogRange1Label.TabIndex = 22;
            this.AnalogRange1Label.Text = "工程值上限:";
            // 
            // txtRangeLo
            // 
            this.txtRangeLo.Location = new System.Drawing.Point(182, 72);
            this.txtRangeLo.Name = "txtRangeLo";
            this.txtRangeLo.Size = new System.Drawing.Size(61, 21);
            this.txtRangeLo.TabIndex = 21;
            // 
            // AnalogRange0Label
            // 
            this.AnalogRange0Label.AutoSize = true;
            this.AnalogRange0Label.Location = new System.Drawing.Point(5, 73);
            this.AnalogRange0Label.Name = "AnalogRange0Label";
            this.AnalogRange0Label.Size = new System.Drawing.Size(71, 12);
            this.AnalogRange0Label.TabIndex = 20;
            this.AnalogRange0Label.Text = "工程值下限:";
            // 
            // ckUnify
            // 
            this.ckUnify.AutoSize = true;
            this.ckUnify.Location = new System.Drawing.Point(366, 18);
            this.ckUnify.Name = "ckUnify";
            this.ckUnify.Size = new System.Drawing.Size(72, 16);
            this.ckUnify.TabIndex = 19;
            this.ckUnify.Text = "统一设置";
            this.ckUnify.UseVisualStyleBackColor = true;
            this.ckUnify.CheckedChanged += new System.EventHandler(this.ckUnify_CheckedChanged);
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Location = new System.Drawing.Point(5, 19);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(35, 12);
            this.label24.TabIndex = 16;
            this.label24.Text = "通道:";
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Location = new System.Drawing.Point(6, 47);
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
            this.cboChannel.Location = new System.Drawing.Point(182, 17);
            this.cboChannel.Name = "cboChannel";
            this.cboChannel.Size = new System.Drawing.Size(153, 20);
            this.cboChannel.TabIndex = 15;
            this.cboChannel.SelectedIndexChanged += new System.EventHandler(this.cboChannel_SelectedIndexChanged);
            // 
            // tcAnalog
            // 
            this.tcAnalog.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.tcAnalog.Controls.Add(this.tp1);
            this.tcAnalog.Controls.Add(this.tp2);
            this.tcAnalog.Location = new System.Drawing.Point(10, 185);
            this.tcAnalog.Name = "tcAnalog";
            this.tcAnalog.SelectedIndex = 0;
            this.tcAnalog.Size = new System.Drawing.Size(751, 270);
            this.tcAnalog.TabIndex = 21;
            // 
            // tp1
            // 
            this.tp1.Controls.Add(this.dgvEnable);
            this.tp1.Location = new System.Drawing.Point(4, 22);
            this.tp1.Name = "tp1";
            this.tp1.Padding = new System.Windows.Forms.Padding(3);
            this.tp1.Size = new System.Drawing.Size(743, 244);
            this.tp1.TabIndex = 0;
            this.tp1.Text = "通道使能配置";
            this.tp1.UseVisualStyleBackColor = true;
            // 
            // dgvEnable
            // 
            this.dgvEnable.AllowUserToAddRows = false;
            this.dgvEnable.AllowUserToResizeColumns = false;
            this.dgvEnable.AllowUserToResizeRows = false;
            this.dgvEnable.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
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
            this.dgvEnable.Size = new System.Drawing.Size(585, 212);
            this.dgvEnable.TabIndex = 72;
            this.dgvEnable.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvEnable_CellClick);
            // 
            // ChannelIndex
            // 
            channelIndexCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.ChannelIndex.DefaultCellStyle = channelIndexCellStyle;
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
            this.ChannelEnable.Visible = false;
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
            // tp2
            // 
            this.tp2.Controls.Add(this.dgvData);
            this.tp2.Location = new System.Drawing.Point(4, 22);
            this.tp2.Name = "tp2";
            this.tp2.Padding = new System.Windows.Forms.Padding(3);
            this.tp2.Size = new System.Drawing.Size(743, 244);
            this.tp2.TabIndex = 1;
            this.tp2.Text = "数据";
            this.tp2.UseVisualStyleBackColor = true;
            // 
            // dgvData
            // 
            this.dgvData.AllowUserToAddRows = false;
            this.dgvData.AllowUserToResizeColumns = false;
            this.dgvData.AllowUserToResizeRows = false;
            this.dgvData.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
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
            this.dgvData.Size = new System.Drawing.Size(718, 200);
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
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(249, 131);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(11, 12);
            this.label1.TabIndex = 34;
            this.label1.Text = "A";
            // 
            // Frm3408C
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Window;
            this.ClientSize = new System.Drawing.Size(771, 464);
            this.Controls.Add(this.tcAnalog);
            this.Controls.Add(this.groupBox3);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "Frm3408C";
            this.Text = "FrmAnalog";
            this.Load += new System.EventHandler(this.Frm3408C_Load);
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.tcAnalog.ResumeLayout(false);
            this.tp1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvEnable)).EndInit();
            this.tp2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvData)).EndInit();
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
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.ComboBox cboChannel;
        private System.Windows.Forms.TabControl tcAnalog;
        private System.Windows.Forms.TabPage tp1;
        private System.Windows.Forms.TabPage tp2;
        private System.Windows.Forms.Timer timRead;
        private System.Windows.Forms.DataGridView dgvData;
        private System.Windows.Forms.DataGridView dgvEnable;
        private System.Windows.Forms.DataGridViewTextBoxColumn RegName;
        private System.Windows.Forms.DataGridViewTextBoxColumn RegType;
        private System.Windows.Forms.DataGridViewTextBoxColumn DecValue;
        private System.Windows.Forms.DataGridViewTextBoxColumn HexValue;
        private System.Windows.Forms.DataGridViewTextBoxColumn RegRelate;
        private System.Windows.Forms.TextBox txtType;
        private System.Windows.Forms.DataGridViewTextBoxColumn ChannelIndex;
        private System.Windows.Forms.DataGridViewCheckBoxColumn ChannelEnable;
        private System.Windows.Forms.DataGridViewTextBoxColumn ChannelValue;
        private System.Windows.Forms.DataGridViewTextBoxColumn ChannelType;
        private System.Windows.Forms.Button btnDeadZone;
        private System.Windows.Forms.TextBox txtDeadZone;
        private System.Windows.Forms.Label lblDeadZone;
        private System.Windows.Forms.Label label1;
    }
}
