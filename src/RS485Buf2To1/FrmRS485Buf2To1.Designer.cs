namespace 配置软件.RS485Buf2To1
{
    partial class FrmRS485Buf2To1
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
            this.SuspendLayout();
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(600, 400);
            this.Name = "FrmRS485Buf2To1";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "RS485缓存器系列";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmRS485Buf2To1_FormClosing);
            this.Load += new System.EventHandler(this.FrmRS485Buf2To1_Load);
            this.ResumeLayout(false);
        }
    }
}
