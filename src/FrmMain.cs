/*
 * Serves as the launcher window, where the user picks the interface language and opens one of five
 * product-series configuration forms. The title suffix is saved once on load, and the language
 * handler rebuilds the title and button captions from it. The language choice is kept in
 * IsChinese, copied into MsgBoxHelper and into each form that opens, and that form's MainForm is
 * set to this window, which hides itself rather than closing.
 */
using System;
using System.Windows.Forms;
using 配置软件.BaseClass;
using 配置软件.DataAcquisition;
using 配置软件.Frequency;
using 配置软件.PassiveTransmitter;
using 配置软件.RS485Buf2To1;
using 配置软件.SmartTransmitters;

namespace 配置软件
{
    public partial class FrmMain : Form
    {
        public FrmMain()
        {
            InitializeComponent();
        }

        private void FrmMain_Load(object sender, EventArgs e)
        {
            // Saves the designer title (for example "V3.2") so later language switches can add a
            // prefix to it again instead of stacking prefixes.
            ThisTitle = this.Text;
            this.Text = "通用配置软件 " + ThisTitle;
        }

        private void rbLanguage_CheckedChanged(object sender, EventArgs e)
        {
            // Both radio buttons share this handler, so one switch can raise it twice, but every
            // step reads the current Checked state, so the last call settles the result.
            IsChinese = rbChinese.Checked;

            // At any moment when neither button is checked, the title is left unchanged.
            if (rbEnglish.Checked)
            {
                this.Text = "General configuration software " + ThisTitle;
            }
            else if (rbChinese.Checked)
            {
                this.Text = "通用配置软件 " + ThisTitle;
            }

            // Shares the choice globally through MsgBoxHelper as well as with forms opened later.
            MsgBoxHelper._isChinese = IsChinese;

            if (IsChinese)
            {
                gbUpdate.Text = "此软件可复制下方链接到浏览器下载或更新";
                btnDataAcquisition.Text = "数据采集模块系列";
                btnSmartTransmitters.Text = "智能变送器系列";
                btnFrequency.Text = "智能频率变送器";
                btnRS485Buf2To1.Text = "RS485缓存器系列";
                btnPassiveTransmitter.Text = "智能一体化变送器系列";
            }
            else
            {
                gbUpdate.Text = "This software can be copied below to the browser to download or update";
                btnDataAcquisition.Text = "Data acquisition modules";
                btnSmartTransmitters.Text = "Smart transmitters";
                btnFrequency.Text = "Frequency transmitter";
                btnRS485Buf2To1.Text = "RS485 buffer";
                btnPassiveTransmitter.Text = "Passive transmitter";
            }
        }

        private void btnDataAcquisition_Click(object sender, EventArgs e)
        {
            // Hides rather than closes this form and passes itself to the new form as MainForm,
            // and each button handler below repeats this pattern.
            this.Visible = false;

            FrmDataAcquisition frm = new FrmDataAcquisition();
            frm.IsChinese = IsChinese;
            frm.MainForm = this;
            frm.Show();
        }

        private void btnSmartTransmitters_Click(object sender, EventArgs e)
        {
            this.Visible = false;

            FrmSmartTransmitters frm = new FrmSmartTransmitters();
            frm.IsChinese = IsChinese;
            frm.MainForm = this;
            frm.Show();
        }

        private void btnFrequency_Click(object sender, EventArgs e)
        {
            this.Visible = false;

            FrmFrequency frm = new FrmFrequency();
            frm.IsChinese = IsChinese;
            frm.MainForm = this;
            frm.Show();
        }

        private void btnPassiveTransmitter_Click(object sender, EventArgs e)
        {
            this.Visible = false;

            FrmPassiveTransmitter frm = new FrmPassiveTransmitter();
            frm.IsChinese = IsChinese;
            frm.MainForm = this;
            frm.Show();
        }

        private void btnRS485Buf2To1_Click(object sender, EventArgs e)
        {
            this.Visible = false;

            FrmRS485Buf2To1 frm = new FrmRS485Buf2To1();
            frm.IsChinese = IsChinese;
            frm.MainForm = this;
            frm.Show();
        }
    }
}
