namespace 配置软件.DataAcquisition
{
    partial class Frm74XX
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

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.dgvData = new System.Windows.Forms.DataGridView();
            this.RegName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.RegType = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DecValue = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.HexValue = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.RegRelate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.timRead = new System.Windows.Forms.Timer(this.components);
            this.plPower = new System.Windows.Forms.Panel();
            this.txtActive = new System.Windows.Forms.TextBox();
            this.label302 = new System.Windows.Forms.Label();
            this.label32 = new System.Windows.Forms.Label();
            this.txtReactive = new System.Windows.Forms.TextBox();
            this.label303 = new System.Windows.Forms.Label();
            this.txtApparent = new System.Windows.Forms.TextBox();
            this.label301 = new System.Windows.Forms.Label();
            this.label29 = new System.Windows.Forms.Label();
            this.label28 = new System.Windows.Forms.Label();
            this.plCurr = new System.Windows.Forms.Panel();
            this.txtCurr = new System.Windows.Forms.TextBox();
            this.label25 = new System.Windows.Forms.Label();
            this.label101 = new System.Windows.Forms.Label();
            this.plVolt = new System.Windows.Forms.Panel();
            this.label34 = new System.Windows.Forms.Label();
            this.txtFreq = new System.Windows.Forms.TextBox();
            this.label202 = new System.Windows.Forms.Label();
            this.txtVolt = new System.Windows.Forms.TextBox();
            this.label24 = new System.Windows.Forms.Label();
            this.label201 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.dgvData)).BeginInit();
            this.plPower.SuspendLayout();
            this.plCurr.SuspendLayout();
            this.plVolt.SuspendLayout();
            this.SuspendLayout();
            // 
            // dgvData
            // 
            this.dgvData.AllowUserToAddRows = false;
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
            this.dgvData.Location = new System.Drawing.Point(25, 213);
            this.dgvData.Margin = new System.Windows.Forms.Padding(17, 17, 3, 3);
            this.dgvData.Name = "dgvData";
            this.dgvData.ReadOnly = true;
            this.dgvData.RowHeadersVisible = false;
            this.dgvData.RowTemplate.Height = 23;
            this.dgvData.Size = new System.Drawing.Size(722, 193);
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
            // plPower
            // 
            this.plPower.Controls.Add(this.txtActive);
            this.plPower.Controls.Add(this.label302);
            this.plPower.Controls.Add(this.label32);
            this.plPower.Controls.Add(this.txtReactive);
            this.plPower.Controls.Add(this.label303);
            this.plPower.Controls.Add(this.txtApparent);
            this.plPower.Controls.Add(this.label301);
            this.plPower.Controls.Add(this.label29);
            this.plPower.Controls.Add(this.label28);
            this.plPower.Location = new System.Drawing.Point(25, 108);
            this.plPower.Name = "plPower";
            this.plPower.Size = new System.Drawing.Size(582, 85);
            this.plPower.TabIndex = 72;
            // 
            // txtActive
            // 
            this.txtActive.Location = new System.Drawing.Point(115, 54);
            this.txtActive.Name = "txtActive";
            this.txtActive.Size = new System.Drawing.Size(86, 21);
            this.txtActive.TabIndex = 58;
            // 
            // label302
            // 
            this.label302.AutoSize = true;
            this.label302.Location = new System.Drawing.Point(15, 55);
            this.label302.Name = "label302";
            this.label302.Size = new System.Drawing.Size(65, 12);
            this.label302.TabIndex = 59;
            this.label302.Text = "有功功率：";
            // 
            // label32
            // 
            this.label32.AutoSize = true;
            this.label32.Location = new System.Drawing.Point(206, 19);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(11, 12);
            this.label32.TabIndex = 66;
            this.label32.Text = "W";
            // 
            // txtReactive
            // 
            this.txtReactive.Location = new System.Drawing.Point(446, 53);
            this.txtReactive.Name = "txtReactive";
            this.txtReactive.Size = new System.Drawing.Size(86, 21);
            this.txtReactive.TabIndex = 60;
            // 
            // label303
            // 
            this.label303.AutoSize = true;
            this.label303.Location = new System.Drawing.Point(337, 55);
            this.label303.Name = "label303";
            this.label303.Size = new System.Drawing.Size(65, 12);
            this.label303.TabIndex = 61;
            this.label303.Text = "无功功率：";
            // 
            // txtApparent
            // 
            this.txtApparent.Location = new System.Drawing.Point(115, 17);
            this.txtApparent.Name = "txtApparent";
            this.txtApparent.Size = new System.Drawing.Size(86, 21);
            this.txtApparent.TabIndex = 64;
            // 
            // label301
            // 
            this.label301.AutoSize = true;
            this.label301.Location = new System.Drawing.Point(15, 19);
            this.label301.Name = "label301";
            this.label301.Size = new System.Drawing.Size(65, 12);
            this.label301.TabIndex = 65;
            this.label301.Text = "视在功率：";
            // 
            // label29
            // 
            this.label29.AutoSize = true;
            this.label29.Location = new System.Drawing.Point(206, 56);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(11, 12);
            this.label29.TabIndex = 62;
            this.label29.Text = "W";
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.Location = new System.Drawing.Point(537, 56);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(11, 12);
            this.label28.TabIndex = 63;
            this.label28.Text = "W";
            // 
            // plCurr
            // 
            this.plCurr.Controls.Add(this.txtCurr);
            this.plCurr.Controls.Add(this.label25);
            this.plCurr.Controls.Add(this.label101);
            this.plCurr.Location = new System.Drawing.Point(25, 11);
            this.plCurr.Name = "plCurr";
            this.plCurr.Size = new System.Drawing.Size(582, 43);
            this.plCurr.TabIndex = 70;
            // 
            // txtCurr
            // 
            this.txtCurr.Location = new System.Drawing.Point(115, 12);
            this.txtCurr.Name = "txtCurr";
            this.txtCurr.Size = new System.Drawing.Size(86, 21);
            this.txtCurr.TabIndex = 50;
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Location = new System.Drawing.Point(206, 16);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(11, 12);
            this.label25.TabIndex = 54;
            this.label25.Text = "A";
            // 
            // label101
            // 
            this.label101.AutoSize = true;
            this.label101.Location = new System.Drawing.Point(15, 16);
            this.label101.Name = "label101";
            this.label101.Size = new System.Drawing.Size(41, 12);
            this.label101.TabIndex = 51;
            this.label101.Text = "电流：";
            // 
            // plVolt
            // 
            this.plVolt.Controls.Add(this.label34);
            this.plVolt.Controls.Add(this.txtFreq);
            this.plVolt.Controls.Add(this.label202);
            this.plVolt.Controls.Add(this.txtVolt);
            this.plVolt.Controls.Add(this.label24);
            this.plVolt.Controls.Add(this.label201);
            this.plVolt.Location = new System.Drawing.Point(25, 59);
            this.plVolt.Name = "plVolt";
            this.plVolt.Size = new System.Drawing.Size(582, 43);
            this.plVolt.TabIndex = 71;
            // 
            // label34
            // 
            this.label34.AutoSize = true;
            this.label34.Location = new System.Drawing.Point(537, 16);
            this.label34.Name = "label34";
            this.label34.Size = new System.Drawing.Size(17, 12);
            this.label34.TabIndex = 67;
            this.label34.Text = "Hz";
            // 
            // txtFreq
            // 
            this.txtFreq.Location = new System.Drawing.Point(446, 13);
            this.txtFreq.Name = "txtFreq";
            this.txtFreq.Size = new System.Drawing.Size(86, 21);
            this.txtFreq.TabIndex = 56;
            // 
            // label202
            // 
            this.label202.AutoSize = true;
            this.label202.Location = new System.Drawing.Point(337, 16);
            this.label202.Name = "label202";
            this.label202.Size = new System.Drawing.Size(65, 12);
            this.label202.TabIndex = 57;
            this.label202.Text = "电压频率：";
            // 
            // txtVolt
            // 
            this.txtVolt.Location = new System.Drawing.Point(115, 13);
            this.txtVolt.Name = "txtVolt";
            this.txtVolt.Size = new System.Drawing.Size(86, 21);
            this.txtVolt.TabIndex = 52;
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Location = new System.Drawing.Point(206, 15);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(11, 12);
            this.label24.TabIndex = 55;
            this.label24.Text = "V";
            // 
            // label201
            // 
            this.label201.AutoSize = true;
            this.label201.Location = new System.Drawing.Point(15, 13);
            this.label201.Name = "label201";
            this.label201.Size = new System.Drawing.Size(41, 12);
            this.label201.TabIndex = 53;
            this.label201.Text = "电压：";
            // 
            // Frm74XX
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Window;
            this.ClientSize = new System.Drawing.Size(771, 428);
            this.Controls.Add(this.dgvData);
            this.Controls.Add(this.plPower);
            this.Controls.Add(this.plCurr);
            this.Controls.Add(this.plVolt);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "Frm74XX";
            this.Text = "FrmAnalog";
            this.Load += new System.EventHandler(this.Frm74XX_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgvData)).EndInit();
            this.plPower.ResumeLayout(false);
            this.plPower.PerformLayout();
            this.plCurr.ResumeLayout(false);
            this.plCurr.PerformLayout();
            this.plVolt.ResumeLayout(false);
            this.plVolt.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
        private System.Windows.Forms.Timer timRead;
        private System.Windows.Forms.DataGridView dgvData;
        private System.Windows.Forms.Panel plPower;
        private System.Windows.Forms.TextBox txtActive;
        private System.Windows.Forms.Label label302;
        private System.Windows.Forms.Label label32;
        private System.Windows.Forms.TextBox txtReactive;
        private System.Windows.Forms.Label label303;
        private System.Windows.Forms.TextBox txtApparent;
        private System.Windows.Forms.Label label301;
        private System.Windows.Forms.Label label29;
        private System.Windows.Forms.Label label28;
        private System.Windows.Forms.Panel plCurr;
        private System.Windows.Forms.TextBox txtCurr;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.Label label101;
        private System.Windows.Forms.Panel plVolt;
        private System.Windows.Forms.Label label34;
        private System.Windows.Forms.TextBox txtFreq;
        private System.Windows.Forms.Label label202;
        private System.Windows.Forms.TextBox txtVolt;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.Label label201;
        private System.Windows.Forms.DataGridViewTextBoxColumn RegName;
        private System.Windows.Forms.DataGridViewTextBoxColumn RegType;
        private System.Windows.Forms.DataGridViewTextBoxColumn DecValue;
        private System.Windows.Forms.DataGridViewTextBoxColumn HexValue;
        private System.Windows.Forms.DataGridViewTextBoxColumn RegRelate;
    }
}
