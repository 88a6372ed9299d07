using System.Windows.Forms;

namespace 配置软件
{
    partial class FrmMain
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmMain));
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.rbEnglish = new System.Windows.Forms.RadioButton();
            this.rbChinese = new System.Windows.Forms.RadioButton();
            this.btnDataAcquisition = new System.Windows.Forms.Button();
            this.btnSmartTransmitters = new System.Windows.Forms.Button();
            this.btnFrequency = new System.Windows.Forms.Button();
            this.btnRS485Buf2To1 = new System.Windows.Forms.Button();
            this.btnPassiveTransmitter = new System.Windows.Forms.Button();
            this.gbUpdate = new System.Windows.Forms.GroupBox();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.groupBox1.SuspendLayout();
            this.gbUpdate.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.rbEnglish);
            this.groupBox1.Controls.Add(this.rbChinese);
            this.groupBox1.Location = new System.Drawing.Point(27, 22);
            this.groupBox1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Padding = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.groupBox1.Size = new System.Drawing.Size(192, 57);
            this.groupBox1.TabIndex = 1;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "语言选择（Language）";
            // 
            // rbEnglish
            // 
            this.rbEnglish.AutoSize = true;
            this.rbEnglish.Location = new System.Drawing.Point(98, 27);
            this.rbEnglish.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.rbEnglish.Name = "rbEnglish";
            this.rbEnglish.Size = new System.Drawing.Size(65, 16);
            this.rbEnglish.TabIndex = 1;
            this.rbEnglish.Text = "English";
            this.rbEnglish.UseVisualStyleBackColor = true;
            this.rbEnglish.CheckedChanged += new System.EventHandler(this.rbLanguage_CheckedChanged);
            // 
            // rbChinese
            // 
            this.rbChinese.AutoSize = true;
            this.rbChinese.Checked = true;
            this.rbChinese.Location = new System.Drawing.Point(5, 27);
            this.rbChinese.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.rbChinese.Name = "rbChinese";
            this.rbChinese.Size = new System.Drawing.Size(47, 16);
            this.rbChinese.TabIndex = 0;
            this.rbChinese.TabStop = true;
            this.rbChinese.Text = "中文";
            this.rbChinese.UseVisualStyleBackColor = true;
            this.rbChinese.CheckedChanged += new System.EventHandler(this.rbLanguage_CheckedChanged);
            // 
            // btnDataAcquisition
            // 
            this.btnDataAcquisition.Location = new System.Drawing.Point(27, 118);
            this.btnDataAcquisition.Name = "btnDataAcquisition";
            this.btnDataAcquisition.Size = new System.Drawing.Size(192, 90);
            this.btnDataAcquisition.TabIndex = 4;
            this.btnDataAcquisition.Text = "数据采集模块系列";
            this.btnDataAcquisition.UseVisualStyleBackColor = true;
            this.btnDataAcquisition.Click += new System.EventHandler(this.btnDataAcquisition_Click);
            // 
            // btnSmartTransmitters
            // 
            this.btnSmartTransmitters.Location = new System.Drawing.Point(292, 118);
            this.btnSmartTransmitters.Name = "btnSmartTransmitters";
            this.btnSmartTransmitters.Size = new System.Drawing.Size(192, 90);
            this.btnSmartTransmitters.TabIndex = 5;
            this.btnSmartTransmitters.Text = "智能变送器系列";
            this.btnSmartTransmitters.UseVisualStyleBackColor = true;
            this.btnSmartTransmitters.Click += new System.EventHandler(this.btnSmartTransmitters_Click);
            // 
            // btnFrequency
            // 
            this.btnFrequency.Location = new System.Drawing.Point(557, 118);
            this.btnFrequency.Name = "btnFrequency";
            this.btnFrequency.Size = new System.Drawing.Size(192, 90);
            this.btnFrequency.TabIndex = 6;
            this.btnFrequency.Text = "智能频率变送器";
            this.btnFrequency.UseVisualStyleBackColor = true;
            this.btnFrequency.Click += new System.EventHandler(this.btnFrequency_Click);
            // 
            // btnRS485Buf2To1
            // 
            this.btnRS485Buf2To1.Location = new System.Drawing.Point(292, 233);
            this.btnRS485Buf2To1.Name = "btnRS485Buf2To1";
            this.btnRS485Buf2To1.Size = new System.Drawing.Size(192, 90);
            this.btnRS485Buf2To1.TabIndex = 7;
            this.btnRS485Buf2To1.Text = "RS485缓存器系列";
            this.btnRS485Buf2To1.UseVisualStyleBackColor = true;
            this.btnRS485Buf2To1.Click += new System.EventHandler(this.btnRS485Buf2To1_Click);
            // 
            // btnPassiveTransmitter
            // 
            this.btnPassiveTransmitter.Location = new System.Drawing.Point(27, 233);
            this.btnPassiveTransmitter.Name = "btnPassiveTransmitter";
            this.btnPassiveTransmitter.Size = new System.Drawing.Size(192, 90);
            this.btnPassiveTransmitter.TabIndex = 8;
            this.btnPassiveTransmitter.Text = "智能一体化变送器系列";
            this.btnPassiveTransmitter.UseVisualStyleBackColor = true;
            this.btnPassiveTransmitter.Click += new System.EventHandler(this.btnPassiveTransmitter_Click);
            // 
            // gbUpdate
            // 
            this.gbUpdate.Controls.Add(this.textBox1);
            this.gbUpdate.Location = new System.Drawing.Point(278, 22);
            this.gbUpdate.Name = "gbUpdate";
            this.gbUpdate.Size = new System.Drawing.Size(471, 57);
            this.gbUpdate.TabIndex = 9;
            this.gbUpdate.TabStop = false;
            this.gbUpdate.Text = "此软件可复制下方链接到浏览器下载或更新";
            // 
            // textBox1
            // 
            this.textBox1.Location = new System.Drawing.Point(18, 22);
            this.textBox1.Name = "textBox1";
            this.textBox1.Size = new System.Drawing.Size(411, 21);
            this.textBox1.TabIndex = 41;
            this.textBox1.Text = "https://downloads.example/DCFG.exe";
            // 
            // FrmMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(771, 371);
            this.Controls.Add(this.gbUpdate);
            this.Controls.Add(this.btnPassiveTransmitter);
            this.Controls.Add(this.btnRS485Buf2To1);
            this.Controls.Add(this.btnFrequency);
            this.Controls.Add(this.btnSmartTransmitters);
            this.Controls.Add(this.btnDataAcquisition);
            this.Controls.Add(this.groupBox1);
            this.DoubleBuffered = true;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "FrmMain";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "V3.2";
            this.Load += new System.EventHandler(this.FrmMain_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.gbUpdate.ResumeLayout(false);
            this.gbUpdate.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
        
        private string ThisTitle;
        private GroupBox groupBox1;
        private RadioButton rbEnglish;
        private RadioButton rbChinese;
        private Button btnDataAcquisition;
        private Button btnSmartTransmitters;
        private Button btnFrequency;
        private Button btnRS485Buf2To1;
        private Button btnPassiveTransmitter;
        private bool IsChinese = true;
        private GroupBox gbUpdate;
        private TextBox textBox1;
    }
}
