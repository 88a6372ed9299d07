/*
 * Titles itself in Chinese or English per IsChinese when loaded, and on closing makes the form
 * given as MainForm visible again, if one was set.
 */
using System;
using System.Windows.Forms;

namespace 配置软件.RS485Buf2To1
{
    public partial class FrmRS485Buf2To1 : Form
    {
        private Form _mainForm = null;
        private bool _isChinese = true;

        public FrmRS485Buf2To1()
        {
            InitializeComponent();
        }

        public Form MainForm
        {
            set { _mainForm = value; }
        }

        public bool IsChinese
        {
            get { return _isChinese; }
            set { _isChinese = value; }
        }

        /// <summary>
        /// Load runs at first show, so IsChinese set after that leaves the title as it was.
        /// </summary>
        private void FrmRS485Buf2To1_Load(object sender, EventArgs e)
        {
            this.Text = _isChinese ? "RS485缓存器系列" : "RS485 buffer";
        }

        private void FrmRS485Buf2To1_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (_mainForm != null)
                _mainForm.Visible = true;
        }
    }
}
