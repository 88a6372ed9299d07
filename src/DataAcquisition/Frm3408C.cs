/*
 * Configures and monitors an eight-channel current input device over Modbus, using the MODBUS
 * object and slave address the caller supplies. On load it reads each channel's range code from
 * registers 200–207, builds the channel and register grids, then selects channel 0, which loads
 * that channel's range, dead zone and engineering limits into the settings box. A one-second timer
 * then polls registers 0–23 and shows them both raw and scaled by each channel's full-scale
 * current. The buttons write engineering limits (registers 100–115) and dead zones (registers
 * 132–139), either to the selected channel or, with the unify box ticked, to all eight.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using 配置软件.BaseClass;

namespace 配置软件.DataAcquisition
{
    public partial class Frm3408C : Form
    {
        /// <summary>
        /// Picks the language of every caption and message. Load reads it, so it must be set before
        /// the form is shown; a later change affects only message boxes.
        /// </summary>
        private bool _isChinese = true;
        /// <summary>
        /// Used without a null check by Load and every handler, so the owner must assign it before
        /// showing the form.
        /// </summary>
        public BaseClass.MODBUS Modbus = null;
        public int DevAddr = 1;
        /// <summary>
        /// Counts consecutive failed polls in timRead_Tick; a successful read resets it to zero.
        /// </summary>
        private int ErrCnt = 0;

        public Frm3408C()
        {
            InitializeComponent();
        }

        public bool IsChinese
        {
            set { _isChinese = value; }
            get { return _isChinese; }
        }

        /// <summary>
        /// Maps a range register value to its label. Codes 0xA0–0xA3 stand for full scales of 5,
        /// 10, 20 and 50 A, and the same codes pick the scale factors in the dead-zone code. The
        /// four valid labels are identical in both languages, which lets DisplayData match on them.
        /// </summary>
        private string RangeToString(int index)
        {
            switch (index)
            {
                case 0xA0: return "0~5A";
                case 0xA1: return "0~10A";
                case 0xA2: return "0~20A";
                case 0xA3: return "0~50A";
                default:   return _isChinese ? "量程异常" : "Error range";
            }
        }

        private int RangeToIndex(int index)
        {
            if (index == 7) return 0;
            if (index == 72) return 1;
            if (index == 73) return 2;
            if (index == 77) return 3;
            return -1;
        }

        private int IndexToRange(int index)
        {
            if (index == 0) return 7;
            if (index == 1) return 72;
            if (index == 2) return 73;
            if (index == 3) return 77;
            return -1;
        }

        /// <summary>
        /// The steps run in a fixed order: captions first, then the range read, then rows, then
        /// channel selection, then the timer. If the range read fails the method returns before any
        /// row is added or the timer starts, so DisplayData's empty-grid check keeps later calls
        /// harmless.
        /// </summary>
        private void Frm3408C_Load(object sender, EventArgs e)
        {
            groupBox3.Text = _isChinese ? "设置：" : "Setting:";
            tp1.Text = _isChinese ? "通道使能配置" : "Configuring channel enablement";
            tp2.Text = _isChinese ? "数据" : "Data";

            label24.Text = _isChinese ? "通道：" : "Access:";
            label25.Text = _isChinese ? "量程：" : "Range:";
            ckUnify.Text = _isChinese ? "统一设置" : "Unified setting";
            AnalogRange0Label.Text = _isChinese ? "工程值下限：" : "Minimum engineering value:";
            AnalogRange1Label.Text = _isChinese ? "工程值上限：" : "Maximum engineering value:";
            btnSetRange.Text = _isChinese ? "设置上下限" : "Set upper and lower limits";

            //设置列头文本
            dgvEnable.Columns[0].HeaderText = _isChinese ? "通道" : "Channel";
            dgvEnable.Columns[2].HeaderText = _isChinese ? "数据" : "Data";
            dgvEnable.Columns[3].HeaderText = _isChinese ? "量程" : "Range";

            //设置列头文本
            dgvData.Columns[0].HeaderText = _isChinese ? "寄存器" : "Register";
            dgvData.Columns[1].HeaderText = _isChinese ? "属性" : "Stats";
            dgvData.Columns[2].HeaderText = _isChinese ? "值（十进制）" : "Value (decimal)";
            dgvData.Columns[3].HeaderText = _isChinese ? "值（十六进制）" : "Value (hexadecimal)";
            dgvData.Columns[4].HeaderText = _isChinese ? "说明" : "Instructions";

            // 量程
            ushort[] regBuf = Modbus.ReadReg(DevAddr, 200, 8);
            if (regBuf == null)
            {
                MsgBoxHelper.Error(_isChinese ? "获取通道量程失败！" : "Failed to obtain channel range!");
                return;
            }

            // Exactly eight rows are added here, because DisplayData writes to rows 0–7 of this
            // grid by index.
            for (int i = 0; i < 8; i++)
            {
                dgvEnable.Rows.Add();
                dgvEnable.Rows[i].Cells[0].Value = i;
                dgvEnable.Rows[i].Cells["ChannelType"].Value = RangeToString(regBuf[i]);
            }

            // dgvData gets 24 rows in three blocks of eight, in the same order as the 24 registers
            // polled from address 0: rows 0–7 unsigned codes, 8–15 signed raw values, 16–23 signed
            // engineering values. Only the labels are shown with 40001-style numbers.
            for (int i = 0; i < 8; i++)
            {
                dgvData.Rows.Add();
                dgvData.Rows[i].Cells["RegRelate"].Value = _isChinese ? string.Format("通道 {0} 数码值", i) : string .Format("Channel {0} numeric value", i);
                dgvData.Rows[i].Cells["RegName"].Value = (40001 + i).ToString();
                dgvData.Rows[i].Cells["RegType"].Value = _isChinese ? "16位无符号" : "16 bit unsigned";
            }

            for (int i = 0; i < 8; i++)
            {
                dgvData.Rows.Add();
                dgvData.Rows[8 + i].Cells["RegRelate"].Value = _isChinese ? string.Format("通道 {0} 原始值", i) : string.Format("Channel {0} original value", i);
                dgvData.Rows[8 + i].Cells["RegName"].Value = (40009 + i).ToString();
                dgvData.Rows[8 + i].Cells["RegType"].Value = _isChinese ? "16位有符号" : "16 bit are signed";
                dgvData.Rows[8 + i].DefaultCellStyle.ForeColor = Color.Blue;
            }

            for (int i = 0; i < 8; i++)
            {
                dgvData.Rows.Add();
                dgvData.Rows[16 + i].Cells["RegRelate"].Value = _isChinese ? string.Format("通道 {0} 工程值", i) : string.Format("Channel {0} Project value", i);
                dgvData.Rows[16 + i].Cells["RegName"].Value = (40017 + i).ToString();
                dgvData.Rows[16 + i].Cells["RegType"].Value = _isChinese ? "16位有符号" : "16 bit are signed";
            }

            // Changing the index from -1 to 0 raises cboChannel_SelectedIndexChanged, which reads
            // channel 0's settings over Modbus before polling starts.
            cboChannel.SelectedIndex = 0;
            timRead.Enabled = true;
        }

        /// <summary>
        /// Both texts must parse as 16-bit signed integers. Convert.ToInt16 throws on a bad format
        /// or on a value outside -32768..32767, and either case ends in the catch.
        /// </summary>
        private void btnSetRange_Click(object sender, EventArgs e)
        {
            short upper = 0;
            short lower = 0;
            try
            {
                upper = Convert.ToInt16(txtRangeHi.Text);
                lower = Convert.ToInt16(txtRangeLo.Text);
            }
            catch
            {
                MsgBoxHelper.Error(_isChinese ? "请输入正确的工程值上下限！" : "Please enter the correct project value online!");
                return;
            }

            // Each channel owns two consecutive registers starting at 100 + 2 × channel, lower
            // first, then upper. The unified branch fills them all in one 16-register write, so
            // channel 3 lands at array indices 6 and 7, which are registers 106 and 107.
            if (ckUnify.Checked)
            {
                ushort[] value = new ushort[16];
                for (int i = 0; i < 8; i++)
                {
                    // The cast keeps the bit pattern, so -100 is sent as 65436;
                    // cboChannel_SelectedIndexChanged casts back to short to show -100 again.
                    value[i + i] = (ushort)lower;
                    value[i + i + 1] = (ushort)upper;
                }

                if (Modbus.WriteReg(DevAddr, 100, value) == false)
                {
                    MsgBoxHelper.Error(_isChinese ? "统一设置工程值上下限失败！" : "Failed to set the upper and lower limits of project values uniformly!");
                    return;
                }
                MsgBoxHelper.Show(_isChinese ? "统一设置工程值上下限成功！" : "Unified set the upper and lower limits of project values successfully!");
            }
            else
            {
                ushort[] value = new ushort[2];
                value[0] = (ushort)lower;
                value[1] = (ushort)upper;
                if (Modbus.WriteReg(DevAddr, 100 + cboChannel.SelectedIndex * 2, value) == false)
                {
                    MsgBoxHelper.Error(_isChinese ? "设置工程值上下限失败！" : "Failed to set the upper and lower limits of project values!");
                    return;
                }
                MsgBoxHelper.Show(_isChinese ? "设置工程值上下限成功！" : "The upper and lower limits of project values are set successfully!");
            }
        }

        private void dgvEnable_CellClick(object sender, DataGridViewCellEventArgs e)
        {

        }

        /// <summary>
        /// Makes three reads: range (200 + channel), dead zone (132 + channel) and limits (100 + 2
        /// × channel). A failed read shows an error and stops, leaving later fields with their
        /// previous text. An unknown range code only reports an error, so the limits are still
        /// read.
        /// </summary>
        private void cboChannel_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cboChannel.SelectedIndex >= 0)
            {
                //量程
                ushort[] regBuf = Modbus.ReadReg(DevAddr, 200 + cboChannel.SelectedIndex, 1);
                if (regBuf == null)
                {
                    MsgBoxHelper.Error(_isChinese ? "读取量程失败！" : "Reading range failed!");
                    return;
                }
                txtType.Text = RangeToString(regBuf[0]);
                int index = regBuf[0];

                //死区
                regBuf = Modbus.ReadReg(DevAddr, 132 + cboChannel.SelectedIndex, 1);
                if (regBuf == null)
                {
                    MsgBoxHelper.Error(_isChinese ? "读取死区失败！" : "Failed to read dead zone!");
                    return;
                }

                // The dead zone is kept as a 12-bit count over the full scale. A 0~20A channel
                // holding 2048 shows 2048 / 4095 × 20 = 10.002.
                switch (index)
                {
                    case 0xA0:
                        txtDeadZone.Text = ((double)regBuf[0] / 4095.0 * 5).ToString("f3");
                        break;
                    case 0xA1:
                        txtDeadZone.Text = ((double)regBuf[0] / 4095.0 * 10).ToString("f3");
                        break;
                    case 0xA2:
                        txtDeadZone.Text = ((double)regBuf[0] / 4095.0 * 20).ToString("f3");
                        break;
                    case 0xA3:
                        txtDeadZone.Text = ((double)regBuf[0] / 4095.0 * 50).ToString("f3");
                        break;
                    default:
                        MsgBoxHelper.Error(_isChinese ? "量程错误！" : "Error range!");
                        break;
                }

                //上下限
                regBuf = Modbus.ReadReg(DevAddr, 100 + cboChannel.SelectedIndex * 2, 2);
                if (regBuf == null)
                {
                    MsgBoxHelper.Error(_isChinese ? "读取上下限失败！" : "Failed to read the upper and lower limits!");
                    return;
                }
                txtRangeLo.Text = ((short)regBuf[0]).ToString();
                txtRangeHi.Text = ((short)regBuf[1]).ToString();
            }
            else
            {
                MsgBoxHelper.Error(_isChinese ? "请选择通道号！" : "Please select Channel number!");
                return;
            }
        }

        /// <summary>
        /// Forcing index 0 reloads channel 0's settings if another channel was selected. Disabling
        /// the list makes it clear that writes made while ticked go to every channel.
        /// </summary>
        private void ckUnify_CheckedChanged(object sender, EventArgs e)
        {
            if (ckUnify.Checked)
            {
                cboChannel.SelectedIndex = 0;
                cboChannel.Enabled = false;
            }
            else
            {
                cboChannel.Enabled = true;
            }
        }

        /// <summary>
        /// coilBuf is not read; only regBuf is used, and it must hold at least 24 values. The
        /// channel value is the first-block code scaled by the full scale parsed from the range
        /// label: on 0~5A, 2048 gives 2048 / 4095 × 5 = 2.501A. An unknown label shows the error
        /// text.
        /// </summary>
        private void DisplayData(bool[] coilBuf, ushort[] regBuf)
        {
            if (dgvData == null)
                return;
            // This guard covers a failed range read in Load, which leaves both grids empty.
            if (dgvData.Rows.Count <= 0)
                return;

            for (int i = 0; i < 8; i++)
            {
                dgvData.Rows[i].Cells["DecValue"].Value = regBuf[i].ToString();
                dgvData.Rows[i].Cells["HexValue"].Value = regBuf[i].ToString("X4");

                // Casting to Int16 shows the signed value in decimal, while the hex column keeps
                // the raw 16-bit pattern, so 65436 shows as -100 and FF9C.
                dgvData.Rows[8 + i].Cells["DecValue"].Value = ((Int16)regBuf[8 + i]).ToString();
                dgvData.Rows[8 + i].Cells["HexValue"].Value = regBuf[8 + i].ToString("X4");

                dgvData.Rows[16 + i].Cells["DecValue"].Value = ((Int16)regBuf[16 + i]).ToString();
                dgvData.Rows[16 + i].Cells["HexValue"].Value = regBuf[16 + i].ToString("X4");

                string str;
                switch (dgvEnable.Rows[i].Cells["ChannelType"].Value.ToString())
                {
                    case "0~5A":
                        str = ((double)regBuf[i] / 4095 * 5).ToString("f3") + "A";
                        break;
                    case "0~10A":
                        str = ((double)regBuf[i] / 4095 * 10).ToString("f3") + "A";
                        dgvEnable.Rows[i].Cells["ChannelValue"].Value = str;
                        break;
                    case "0~20A":
                        str = ((double)regBuf[i] / 4095 * 20).ToString("f3") + "A";
                        dgvEnable.Rows[i].Cells["ChannelValue"].Value = str;
                        break;
                    case "0~50A":
                        str = ((double)regBuf[i] / 4095 * 50).ToString("f3") + "A";
                        dgvEnable.Rows[i].Cells["ChannelValue"].Value = str;
                        break;
                    default:
                        str =  _isChinese ? "量程异常" : "Error range";
                        break;
                }

                dgvEnable.Rows[i].Cells["ChannelValue"].Value = str;
            }
        }

        /// <summary>
        /// The timer is switched off during the read and back on afterwards, so the next 1000 ms
        /// interval is counted from the end of this poll. A failed read leaves the grid unchanged.
        /// On the fifth consecutive failure the method returns before re-enabling the timer, which
        /// stops polling for good.
        /// </summary>
        private void timRead_Tick(object sender, EventArgs e)
        {
            timRead.Enabled = false;
            ushort[] regBuf = Modbus.ReadReg(DevAddr, 0, 24);
            if (regBuf == null)
            {
                ErrCnt += 1;
                if (ErrCnt >= 5)
                {
                    MsgBoxHelper.Error(_isChinese ? "连续读取5次失败，停止采集！" : "After 5 consecutive reading failures, stop collecting!");
                    return;
                }
            }
            else
            {
                ErrCnt = 0;
                DisplayData(null, regBuf);
            }
            timRead.Enabled = true;
        }

        /// <summary>
        /// Turns the amperes typed by the user into a 12-bit count using the range read back from
        /// the device. The count is clamped to 0–4095, and the box is rewritten with the clamped
        /// value. On 0~10A, typing 2.5 gives 1023.75 counts, the box shows 2.500 and the (ushort)
        /// cast writes 1023. The catch handles both a number that will not parse and any exception
        /// thrown by the Modbus calls.
        /// </summary>
        private void btnDeadZone_Click(object sender, EventArgs e)
        {
            try
            {
                double v = Convert.ToDouble(txtDeadZone.Text);

                //读取量程
                ushort[] regBuf = Modbus.ReadReg(DevAddr, 200 + cboChannel.SelectedIndex, 1);
                if (regBuf == null)
                {
                    MsgBoxHelper.Error(_isChinese ? "读取量程失败！" : "Reading range failed!");
                    return;
                }

                // An unknown range code returns before any write, so no dead zone is written.
                switch (regBuf[0])
                {
                    case 0xA0:
                        v = v / 5 * 4095;
                        v = v > 4095 ? 4095 : v;
                        v = v < 0 ? 0 : v;
                        txtDeadZone.Text = ((double)v / 4095.0 * 5).ToString("f3");
                        break;
                    case 0xA1:
                        v = v / 10 * 4095;
                        v = v > 4095 ? 4095 : v;
                        v = v < 0 ? 0 : v;
                        txtDeadZone.Text = ((double)v / 4095.0 * 10).ToString("f3");
                        break;
                    case 0xA2:
                        v = v / 20 * 4095;
                        v = v > 4095 ? 4095 : v;
                        v = v < 0 ? 0 : v;
                        txtDeadZone.Text = ((double)v / 4095.0 * 20).ToString("f3");
                        break;
                    case 0xA3:
                        v = v / 50 * 4095;
                        v = v > 4095 ? 4095 : v;
                        v = v < 0 ? 0 : v;
                        txtDeadZone.Text = ((double)v / 4095.0 * 50).ToString("f3");
                        break;
                    default:
                        MsgBoxHelper.Error(_isChinese ? "量程错误！" : "Error range!");
                        return;
                }

                // The unified path writes the same count to all eight registers 132–139 in one
                // call. The single-channel path writes only register 132 + channel.
                if (ckUnify.Checked)
                {
                    regBuf = new ushort[8];
                    regBuf[0] = (ushort)v;
                    regBuf[1] = (ushort)v;
                    regBuf[2] = (ushort)v;
                    regBuf[3] = (ushort)v;
                    regBuf[4] = (ushort)v;
                    regBuf[5] = (ushort)v;
                    regBuf[6] = (ushort)v;
                    regBuf[7] = (ushort)v;
                    if (Modbus.WriteReg(DevAddr, 132, regBuf) == false)
                    {
                        MsgBoxHelper.Error(_isChinese ? "设置死区失败！" : "Set dead zone fialed!");
                        return;
                    }
                    MsgBoxHelper.Show(_isChinese ? "设置死区成功！" : "Set dead zone successfully!!");
                }
                else
                {
                    regBuf = new ushort[1];
                    regBuf[0] = (ushort)v;
                    if (Modbus.WriteReg(DevAddr, 132 + cboChannel.SelectedIndex, regBuf) == false)
                    {
                        MsgBoxHelper.Error(_isChinese ? "设置死区失败！" : "Set dead zone fialed!");
                        return;
                    }
                    MsgBoxHelper.Show(_isChinese ? "设置死区成功！" : "Set dead zone successfully!!");
                }
            }
            catch
            {
                MsgBoxHelper.Error(_isChinese ? "请输入正确值！" : "Please input true Value!");
            }
        }
    }
}
