/*
 * Shows live readings from a metering device over Modbus. On load it translates the labels and
 * column headers and fills a six-row table for registers 40001–40006. It then uses the form's Text
 * as a model code to choose which panels and rows are visible. A timer then reads six registers
 * from offset 0 at DevAddr through the Modbus object on each tick. Each value is treated as a
 * signed 16-bit number, shown scaled in the text boxes and raw in decimal and hex in the grid.
 * Five failed reads in a row stop polling and show an error.
 */
using System;
using System.Windows.Forms;
using 配置软件.BaseClass;

namespace 配置软件.DataAcquisition
{
    public partial class Frm74XX : Form
    {
        public Frm74XX()
        {
            InitializeComponent();
        }

        private bool _isChinese = true;
        public bool IsChinese { get { return _isChinese; } set { _isChinese = value; } }

        /// <summary>
        /// Must be assigned before the form loads, because Load enables the timer and every tick
        /// calls ReadReg on it.
        /// </summary>
        public MODBUS Modbus = null;
        public int DevAddr = 1;
        private int EnableVal = 0;
        /// <summary>
        /// Counts consecutive failed reads; any successful read resets it to zero.
        /// </summary>
        private int ErrCnt = 0;
        private void Frm74XX_Load(object sender, EventArgs e)
        {
            label101.Text = _isChinese ? "电流：" : "Current:";
            label201.Text = _isChinese ? "电压：" : "Voltage:";
            label202.Text = _isChinese ? "电压频率：" : "Voltage frequency:";
            label301.Text = _isChinese ? "视在功率：" : "Apparent power:";
            label302.Text = _isChinese ? "有功功率：" : "Active power:";
            label303.Text = _isChinese ? "无功功率：" : "Reactive power:";

            dgvData.Columns[0].HeaderText = _isChinese ? "寄存器" : "Register";
            dgvData.Columns[1].HeaderText = _isChinese ? "属性" : "Stats";
            dgvData.Columns[2].HeaderText = _isChinese ? "值（十进制）" : "Value (decimal)";
            dgvData.Columns[3].HeaderText = _isChinese ? "值（十六进制）" : "Value (hexadecimal)";
            dgvData.Columns[4].HeaderText = _isChinese ? "说明" : "Instructions";

            timRead.Enabled = true;

            // Rows start hidden so that only those the model switch below reveals are shown; row i
            // names register 40001+i and is filled from regs[i] on each tick.
            dgvData.Rows.Clear();
            dgvData.Rows.Add(6);
            for (int i = 0; i < 6; i++)
            {
                dgvData.Rows[i].Visible = false;
                dgvData.Rows[i].Cells[0].Value = (40001 + i).ToString();
                dgvData.Rows[i].Cells[1].Value = _isChinese ? "16位有符号只读" : "16 bit signed read only";
            }
            dgvData.Rows[0].Cells[4].Value = _isChinese ? "电流的100倍，单位A" : "100 times the current, unit A";  //电流x100  A
            dgvData.Rows[1].Cells[4].Value = _isChinese ? "电压的10倍，单位V" : "10 times the voltage in V";  //电压x10  V
            dgvData.Rows[2].Cells[4].Value = _isChinese ? "电压频率的100倍，单位Hz" : "100 times the voltage frequency, unit Hz";  //电压频率x100  Hz
            dgvData.Rows[3].Cells[4].Value = _isChinese ? "有功功率，单位W" : "Active power, unit W";  //有功功率  W
            dgvData.Rows[4].Cells[4].Value = _isChinese ? "无功功率，单位W" : "Reactive power, unit W";  //无功功率  W
            dgvData.Rows[5].Cells[4].Value = _isChinese ? "视在功率，单位W" : "Apparent power, unit W";  //视在功率  W

            // Any other Text, including the designer's default, leaves all six rows hidden and
            // each panel at its current visibility.
            switch (this.Text)
            {
                case "7411":
                    plCurr.Visible = true;
                    plVolt.Visible = true;
                    plPower.Visible = true;
                    for (int i = 0; i < 6; i++)
                    {
                        dgvData.Rows[i].Visible = true;
                    }
                    break;
                case "7421":
                case "7422":
                case "7423":
                case "7424":
                    plCurr.Visible = true;
                    plVolt.Visible = false;
                    plPower.Visible = false;
                    //寄存器0    电流x100  A
                    dgvData.Rows[0].Visible = true;
                    break;
                case "7431":
                case "7432":
                case "7433":
                    plCurr.Visible = false;
                    plVolt.Visible = true;
                    plPower.Visible = false;
                    //寄存器1    电压x10  V
                    //寄存器2    电压频率x100  Hz
                    dgvData.Rows[1].Visible = true;
                    dgvData.Rows[2].Visible = true;
                    break;
                default:
                    break;
            }
        }

        private void timRead_Tick(object sender, EventArgs e)
        {
            // Turning the timer off and back on restarts its interval, so the next tick comes one
            // full interval after this read returns.
            timRead.Enabled = false;
            ushort[] regs = Modbus.ReadReg(DevAddr, 0, 6);
            timRead.Enabled = true;

            // A null result counts as a failed read. On the fifth failure in a row the timer is
            // switched off again, and polling does not resume by itself.
            if (regs == null)
            {
                ErrCnt++;
                if (ErrCnt >= 5)
                {
                    timRead.Enabled = false;
                    MsgBoxHelper.Error(_isChinese ? "连续5次读取失败！" : "Failed to read data for five consecutive times!");
                }
                return;
            }
            ErrCnt = 0;

            //显示到界面上
            txtCurr.Text = ((short)regs[0] / 100.0).ToString("f2");
            // Each raw word is cast to short before scaling, so 0xFFFF reads as -1. A raw voltage
            // of 2205 shows as 220.5, and a raw frequency of 5000 shows as 50.00.
            txtVolt.Text = ((short)regs[1] / 10.0).ToString("f1");
            txtFreq.Text =((short) regs[2] / 100.0).ToString("f2");
            txtActive.Text = ((short)regs[3]).ToString();
            txtReactive.Text = ((short)regs[4]).ToString();
            txtApparent.Text = ((short)regs[5]).ToString();
            for (int i = 0; i < 6; i++)
            {
                // The decimal column shows the signed value and the hex column shows the unsigned
                // word, so 0xFF9C appears as "-100" and "FF9C".
                dgvData.Rows[i].Cells[2].Value = ((short)regs[i]).ToString();
                dgvData.Rows[i].Cells[3].Value = regs[i].ToString("X4");
            }
        }
    }


}
