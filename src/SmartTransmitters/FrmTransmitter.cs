/*
 * Shows a transmitter's holding registers 0-11 as twelve rows labelled 40001 to 40012, with
 * decimal and four-digit hex values, refreshed once a second. Load sets the headers and rows and
 * starts the timer; each tick reads all twelve registers in one request to DevAddr through Modbus,
 * which must be set before the form loads since the first tick uses it.
 */
using System;
using System.Windows.Forms;
using 配置软件.BaseClass;

namespace 配置软件.SmartTransmitters
{
    /// <summary>
    /// Data view of a smart transmitter: its holding registers 0-11, polled on the port the hub
    /// already opened. The language comes in Tag as a bool.
    /// </summary>
    public partial class FrmTransmitter : Form
    {
        public FrmTransmitter()
        {
            InitializeComponent();
        }

        public MODBUS Modbus = null;
        public int DevAddr = 1;
        private bool _isChinese = true;
        private int ErrCnt = 0;

        private void FrmTransmitter_Load(object sender, EventArgs e)
        {
            if (Tag is bool)
                _isChinese = (bool)Tag;
            dgvData.Columns[0].HeaderText = _isChinese ? "寄存器" : "Register";
            dgvData.Columns[1].HeaderText = _isChinese ? "值（十进制）" : "Value (decimal)";
            dgvData.Columns[2].HeaderText = _isChinese ? "值（十六进制）" : "Value (hexadecimal)";

            dgvData.Rows.Clear();
            dgvData.Rows.Add(12);
            for (int i = 0; i < 12; i++)
                dgvData.Rows[i].Cells[0].Value = (40001 + i).ToString();

            timRead.Enabled = true;
        }

        private void timRead_Tick(object sender, EventArgs e)
        {
            // Turning the timer off and on around the blocking read restarts its 1000 ms interval,
            // so ticks are spaced from the end of each read.
            timRead.Enabled = false;
            ushort[] regs = Modbus.ReadReg(DevAddr, 0, 12);
            timRead.Enabled = true;

            if (regs == null)
            {
                ErrCnt++;
                // Five failed reads in a row stop polling, and nothing in this form restarts it.
                if (ErrCnt >= 5)
                {
                    timRead.Enabled = false;
                    MsgBoxHelper.Error(_isChinese ? "连续5次读取失败！" : "Failed to read data for five consecutive times!");
                }
                return;
            }
            ErrCnt = 0;

            for (int i = 0; i < 12; i++)
            {
                dgvData.Rows[i].Cells[1].Value = regs[i].ToString();
                dgvData.Rows[i].Cells[2].Value = regs[i].ToString("X4");
            }
        }
    }
}
