/*
 * Lets a user configure and watch a six-channel analog input device over Modbus. On load it
 * relabels the form in Chinese or English, reads the enable mask (register 220) and the range
 * codes (registers 200–205), fills both grids, selects channel 0 and starts a one-second poll.
 * Each poll reads coils 200–207 and holding registers 0–23 and hands them to DisplayData, which
 * converts the readings into temperatures or resistances in the enable grid. The buttons write
 * range codes, low/high engineering limits (registers 100–111) or the enable mask. Modbus and
 * DevAddr must be set before the form loads, because every handler uses them directly.
 */
using 配置软件.BaseClass;
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace 配置软件.DataAcquisition
{
    public partial class Frm4015 : Form
    {
        /// <summary>
        /// Read when the form loads and when each message or cell text is built. Changing it after
        /// load affects only later messages, not the labels already set.
        /// </summary>
        private bool _isChinese = true;

        public bool IsChinese
        {
            get
            {
                return _isChinese;
            }

            set
            {
                _isChinese = value;
            }
        }

        /// <summary>
        /// Shared link used by every read and write on the form. Load dereferences it without a
        /// null check, so it must be assigned before the form is shown.
        /// </summary>
        public MODBUS Modbus = null;

        /// <summary>
        /// Modbus slave address passed to every read and write. It defaults to 1.
        /// </summary>
        public int DevAddr = 1;

        /// <summary>
        /// Channel enable bitmask, where bit i is channel i. It is read from register 220 at load
        /// and replaced only after a successful write, so DisplayData always masks with the last
        /// value the device confirmed.
        /// </summary>
        private int EnableVal = 0;

        /// <summary>
        /// Counts consecutive failed polls and is reset to zero by any successful poll.
        /// </summary>
        private int ErrCnt = 0;

        public Frm4015()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Maps a device range code (80–88) to the exact text used in cboType's items and in
        /// DisplayData's switch. All three must stay identical, or a valid channel will show as a
        /// range anomaly.
        /// </summary>
        string TypeIndexToString(int index)
        {
            switch (index)
            {
                case 80:
                    return "Pt100 -200~850℃";
                case 81:
                    return "Pt1000 -200~850℃";
                case 82:
                    return "Cu50 -50~150℃";
                case 83:
                    return "Cu100 -50~150℃";
                case 84:
                    return "Ge53 -50~150℃";
                case 85:
                    return "BA1 -200~650℃";
                case 86:
                    return "BA2 -200~650℃";
                case 87:
                    return "R5000 0~5000Ω";
                case 88:
                    return "R500 0~500Ω";
                default:
                    return (_isChinese ? "量程异常" : "Range anomaly");
            }
        }

        /// <summary>
        /// Converts a device range code to a cboType index by subtracting 80, for example 83 → 3
        /// (Cu100). This works only because cboType lists the nine ranges in code order. Any other
        /// code gives -1, which callers treat as an error.
        /// </summary>
        private int TypeIndexToCboIndex(int index)
        {
            if (index >= 80 && index <= 88)
            {
                return (index - 80);
            }
            else
            {
                return (-1);
            }
        }

        /// <summary>
        /// Inverse of TypeIndexToCboIndex, for example combo index 8 → code 88 (R500). An index of
        /// -1 (nothing selected) returns -1.
        /// </summary>
        private int CboIndexToTypeIndex(int index)
        {
            if (index >= 0 && index <= 8)
            {
                return (index + 80);
            }
            else
            {
                return (-1);
            }
        }

        private void Frm4015_Load(object sender, EventArgs e)
        {
            groupBox3.Text = _isChinese ? "设置：" : "Setting:";
            tp1.Text = _isChinese ? "通道使能配置" : "Configuring channel enablement";
            tp2.Text = _isChinese ? "数据" : "Data";
            label24.Text = _isChinese ? "通道：" : "Access:";
            label25.Text = _isChinese ? "量程：" : "Range:";
            ckUnify.Text = _isChinese ? "统一设置" : "Unified setting";
            btnSetType.Text = _isChinese ? "设置量程" : "Set range";
            AnalogRange0Label.Text = _isChinese ? "工程值下限：" : "Minimum engineering value:";
            AnalogRange1Label.Text = _isChinese ? "工程值上限：" : "Maximum engineering value:";
            btnSetRange.Text = _isChinese ? "设置上下限" : "Set upper and lower limits";

            btnSetEnable.Text = _isChinese ? "设置使能" : "Set enable";
            dgvEnable.Columns[0].HeaderText = _isChinese ? "通道" : "Channel";
            dgvEnable.Columns[1].HeaderText = _isChinese ? "使能" : "Enable";
            dgvEnable.Columns[2].HeaderText = _isChinese ? "数据" : "Data";
            dgvEnable.Columns[3].HeaderText = _isChinese ? "量程" : "Range";
            dgvData.Columns[0].HeaderText = _isChinese ? "寄存器" : "Register";
            dgvData.Columns[1].HeaderText = _isChinese ? "属性" : "Stats";
            dgvData.Columns[2].HeaderText = _isChinese ? "值（十进制）" : "Value (decimal)";
            dgvData.Columns[3].HeaderText = _isChinese ? "值（十六进制）" : "Value (hexadecimal)";
            dgvData.Columns[4].HeaderText = _isChinese ? "说明" : "Instructions";

            // Each read returns null on failure. An early return here leaves both grids empty and
            // the timer stopped, so the form shows no live data.
            ushort[] tReg = Modbus.ReadReg(DevAddr, 220, 1);
            if (tReg == null)
            {
                MsgBoxHelper.Error(_isChinese ? "获取使能状态失败！" : "Failed to obtain the enable status!");
                return;
            }
            EnableVal = tReg[0];
            // Six consecutive range codes, one per channel, starting at register 200. Row i of the
            // enable grid takes tReg[i].
            tReg = Modbus.ReadReg(DevAddr, 200, 6);
            if (tReg == null)
            {
                MsgBoxHelper.Error(_isChinese ? "获取通道量程失败！" : "Failed to obtain channel range!");
                return;
            }

            // 模拟量输入
            for (int i = 0; i < 6; i++)
            {
                dgvEnable.Rows.Add();
                dgvEnable.Rows[i].Cells[0].Value = i;
                // Bit i of the mask sets row i's checkbox. For example, EnableVal = 5 (binary 101)
                // enables channels 0 and 2.
                if ((EnableVal & (1 << i)) == 0x00)
                {
                    dgvEnable.Rows[i].Cells["ChannelEnable"].Value = false;
                }
                else
                {
                    dgvEnable.Rows[i].Cells["ChannelEnable"].Value = true;
                }
                dgvEnable.Rows[i].Cells["ChannelType"].Value = TypeIndexToString(tReg[i]);
            }

            // Rows 0–17 of dgvData are built in three blocks of six, and DisplayData writes to
            // them by the same fixed offsets (i, 6+i, 12+i). Row order must not change unless
            // DisplayData changes with it.
            for (int i = 0; i < 6; i++)
            {
                dgvData.Rows.Add();
                dgvData.Rows[i].Cells["RegRelate"].Value = (_isChinese ? string.Format("通道 {0} 数码值", i) : string.Format("Channel {0} numeric value", i));
                dgvData.Rows[i].Cells["RegName"].Value = (40001 + i).ToString();
                dgvData.Rows[i].Cells["RegType"].Value = (_isChinese ? "16位无符号" : "16 bit unsigned");
            }
            for (int i = 0; i < 6; i++)
            {
                dgvData.Rows.Add();
                dgvData.Rows[6 + i].Cells["RegRelate"].Value = (_isChinese ? string.Format("通道 {0} 原始值", i) : string.Format("Channel {0} original value", i));
                // The displayed register names skip two per block (40001, 40009, 40017), matching
                // the gaps at offsets 8 and 16 in the 24-register poll.
                dgvData.Rows[6 + i].Cells["RegName"].Value = (40009 + i).ToString();
                dgvData.Rows[6 + i].Cells["RegType"].Value = (_isChinese ? "16位有符号" : "16 bit are signed");
                dgvData.Rows[6 + i].DefaultCellStyle.ForeColor = Color.Blue;
            }
            for (int i = 0; i < 6; i++)
            {
                dgvData.Rows.Add();
                dgvData.Rows[12 + i].Cells["RegRelate"].Value = (_isChinese ? string.Format("通道 {0} 工程值", i) : string.Format("Channel {0} Project value", i));
                dgvData.Rows[12 + i].Cells["RegName"].Value = (40017 + i).ToString();
                dgvData.Rows[12 + i].Cells["RegType"].Value = (_isChinese ? "16位有符号" : "16 bit are signed");
            }
            // Setting the channel fires cboChannel_SelectedIndexChanged, which loads channel 0's
            // range and limits into the edit controls. The poll starts only after the grids exist.
            cboChannel.SelectedIndex = 0;
            timRead.Enabled = true;
        }

        private void btnSetType_Click(object sender, EventArgs e)
        {
            if (cboChannel.SelectedIndex < 0)
            {
                MsgBoxHelper.Error(_isChinese ? "请选择通道号！" : "Please select Channel number!");
                return;
            }
            // A code is computed from the combo position, so nothing selected (-1) is rejected
            // before anything is written.
            int type = CboIndexToTypeIndex(cboType.SelectedIndex);
            if (type < 0)
            {
                MsgBoxHelper.Error(_isChinese ? "请选择正确的量程" : "Please select the correct range");
                return;
            }
            if (ckUnify.Checked)
            {
                // In unified mode the same code is written to all six range registers, 200–205, in
                // one write.
                ushort[] regBuf = new ushort[6];
                for (int i = 0; i < 6; i++)
                {
                    regBuf[i] = (ushort)type;
                }
                if (Modbus.WriteReg(DevAddr, 200, regBuf) == false)
                {
                    MsgBoxHelper.Error(_isChinese ? "统一设置量程失败！" : "Unified range setup failed!");
                    return;
                }
                for (int i = 0; i < 6; i++)
                {
                    // The grid is updated only after the device accepts the write. DisplayData
                    // then uses the new range text for its conversion on the next poll.
                    dgvEnable.Rows[i].Cells["ChannelType"].Value = TypeIndexToString(regBuf[i]);
                }
                MsgBoxHelper.Show(_isChinese ? "统一设置量程成功！" : "Unified range setting success!");
            }
            else
            {
                ushort[] regBuf = new ushort[1];
                regBuf[0] = (ushort)type;
                // In single mode only register 200 + channel is written. For example, channel 3
                // writes register 203.
                if (Modbus.WriteReg(DevAddr, (200 + cboChannel.SelectedIndex), regBuf) == false)
                {
                    MsgBoxHelper.Error(_isChinese ? "设置量程失败！" : "Failed to set the range!");
                    return;
                }
                dgvEnable.Rows[cboChannel.SelectedIndex].Cells["ChannelType"].Value = TypeIndexToString(regBuf[0]);
                MsgBoxHelper.Show(_isChinese ? "设置量程成功！" : "Set the range successfully!");
            }
        }

        private void btnSetRange_Click(object sender, EventArgs e)
        {
            short AnalogRangeHi = 0;
            short AnalogRangeLo = 0;

            try
            {
                // Convert.ToInt16 throws on text that is empty, non-numeric or outside
                // -32768..32767. The catch turns all of these into one error message, and nothing
                // is written.
                AnalogRangeHi = Convert.ToInt16(txtRangeHi.Text);
                AnalogRangeLo = Convert.ToInt16(txtRangeLo.Text);
            }
            catch
            {
                MsgBoxHelper.Error(_isChinese ? "请输入正确的工程值上下限！" : "Please enter the correct project value online!");
                return;
            }
            if (ckUnify.Checked)
            {
                // Limits are stored as low/high pairs starting at register 100, two registers per
                // channel, so channel 2 uses 104 and 105. The unified write covers the six pairs
                // (12 registers, 100-111).
                ushort[] regBuf = new ushort[12];
                for (int i = 0; i < 6; i++)
                {
                    // The cast to ushort keeps the two's-complement bits, so -100 is sent as
                    // 65436. cboChannel_SelectedIndexChanged casts it back to short when reading.
                    regBuf[i + i] = (ushort)AnalogRangeLo;
                    regBuf[i + i + 1] = (ushort)AnalogRangeHi;
                }
                if (Modbus.WriteReg(DevAddr, 100, regBuf) == false)
                {
                    MsgBoxHelper.Error(_isChinese ? "统一设置工程值上下限失败！" : "Failed to set the upper and lower limits of project values uniformly!");
                    return;
                }
                MsgBoxHelper.Show(_isChinese ? "统一设置工程值上下限成功！" : "Unified set the upper and lower limits of project values successfully!");
            }
            else
            {
                ushort[] regBuf = new ushort[2];
                regBuf[0] = (ushort)AnalogRangeLo;
                regBuf[1] = (ushort)AnalogRangeHi;

                // Each channel's pair starts at 100 + 2 × channel. The low limit goes first, then
                // the high limit.
                if (Modbus.WriteReg(DevAddr, (100 + cboChannel.SelectedIndex * 2), regBuf) == false)
                {
                    MsgBoxHelper.Error(_isChinese ? "设置工程值上下限失败！" : "Failed to set the upper and lower limits of project values!");
                    return;
                }
                MsgBoxHelper.Show(_isChinese ? "设置工程值上下限成功！" : "The upper and lower limits of project values are set successfully!");
            }

        }

        /// <summary>
        /// The grid is read-only, so the enable checkbox is flipped here in code instead. The cast
        /// to bool relies on Load having filled every row's checkbox with a bool.
        /// </summary>
        private void dgvEnable_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0 || e.ColumnIndex < 0)
            {
                return;
            }
            if (e.ColumnIndex == dgvEnable.Columns["ChannelEnable"].Index)
            {
                if ((bool)dgvEnable.Rows[e.RowIndex].Cells["ChannelEnable"].Value == true)
                {
                    dgvEnable.Rows[e.RowIndex].Cells["ChannelEnable"].Value = false;
                }
                else
                {
                    dgvEnable.Rows[e.RowIndex].Cells["ChannelEnable"].Value = true;
                }
            }
            // Clearing the selection leaves no row highlighted after a click.
            dgvEnable.ClearSelection();
        }

        /// <summary>
        /// Loads the selected channel's range code and its two engineering limits into the edit
        /// controls. It runs on load and on each channel change.
        /// </summary>
        private void cboChannel_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cboChannel.SelectedIndex < 0)
            {
                MsgBoxHelper.Error(_isChinese ? "请选择通道号！" : "Please select Channel number!");
                return;
            }

            // 读取量程数据
            ushort[] tReg = Modbus.ReadReg(DevAddr, (200 + cboChannel.SelectedIndex), 1);
            if (tReg == null)
            {
                MsgBoxHelper.Error(_isChinese ? "读取量程失败！" : "Reading range failed!");
                return;
            }
            // An unknown code yields -1, which leaves cboType empty. The handler then stops, so
            // the limit boxes keep the previous channel's text.
            cboType.SelectedIndex = TypeIndexToCboIndex(tReg[0]);
            if (cboType.SelectedIndex < 0)
            {
                MsgBoxHelper.Error(_isChinese ? "量程索引超限！" : "Range index out of limit!");
                cboType.SelectedIndex = -1;
                return;
            }

            // 读取工程值上下限
            tReg = Modbus.ReadReg(DevAddr, (100 + cboChannel.SelectedIndex * 2), 2);
            if (tReg == null)
            {
                MsgBoxHelper.Error(_isChinese ? "读取上下限失败！" : "Failed to read the upper and lower limits!");
                return;
            }
            // The registers are unsigned on the wire, and casting to short restores negative
            // limits. For example, 65436 is shown as -100.
            txtRangeLo.Text = ((short)tReg[0]).ToString();
            txtRangeHi.Text = ((short)tReg[1]).ToString();
        }

        /// <summary>
        /// Unified mode locks the channel selector. Forcing it to 0 reloads channel 0's settings
        /// whenever the selection actually changes.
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

        private void btnSetEnable_Click(object sender, EventArgs e)
        {
            // The poll is paused while the mask is built and written, and turned back on in both
            // the failure and the success branches.
            timRead.Enabled = false;
            ushort enableVal = 0;
            for (int i = 0; i < dgvEnable.Rows.Count; i++)
            {
                if ((bool)dgvEnable.Rows[i].Cells["ChannelEnable"].Value == true)
                {
                    // Row i sets bit i. For example, checked rows 0, 1 and 4 give 1 + 2 + 16 = 19,
                    // which is written to register 220 as one value.
                    enableVal |= (ushort)(1 << i);
                }
            }
            if (Modbus.WriteReg(DevAddr, 220, enableVal) == false)
            {
                MsgBoxHelper.Error(_isChinese ? "设置通道使能失败！" : "Failed to set channel enable!");
                timRead.Enabled = true;
                return;
            }
            else
            {
                MsgBoxHelper.Show(_isChinese ? "设置通道使能成功！" : "Setting channel enabled successfully!");
                EnableVal = (int)enableVal;
                timRead.Enabled = true;
            }
        }

        /// <summary>
        /// regBuf is the 24-register block starting at register 0. Indices 0–5 are unsigned values,
        /// 8–13 are signed raw values and 16–21 are signed engineering values. coilBuf[i] set to
        /// true marks channel i as disconnected.
        /// </summary>
        private void DisplayData(bool[] coilBuf, ushort[] regBuf)
        {
            int i;
            string sTmp;
            // If the grid was never filled because Load returned early, indexing its rows would
            // fail, so the method returns first.
            if (dgvData == null || dgvData.Rows.Count < 1)
            {
                return;
            }
            for (i = 0; i < 6; i++)
            {
                dgvData.Rows[i].Cells["DecValue"].Value = regBuf[i].ToString();
                dgvData.Rows[i].Cells["HexValue"].Value = regBuf[i].ToString("X4");
                // The Int16 cast shows the signed value in decimal, while the hex column keeps the
                // raw bits. For example, 0xFFFF shows as -1 and FFFF.
                dgvData.Rows[6 + i].Cells["DecValue"].Value = ((Int16)regBuf[8 + i]).ToString();
                dgvData.Rows[6 + i].Cells["HexValue"].Value = regBuf[8 + i].ToString("X4");
                dgvData.Rows[12 + i].Cells["DecValue"].Value = ((Int16)regBuf[16 + i]).ToString();
                dgvData.Rows[12 + i].Cells["HexValue"].Value = regBuf[16 + i].ToString("X4");
                // Only enabled channels are converted, and of those only the ones whose coil is
                // false. Disabled channels show a fixed text, whatever the coil says.
                if ((EnableVal & (1 << i)) != 0x00)
                {
                    if (coilBuf[i] == false)
                    {
                        // The conversion is chosen by the range text shown in the grid, not by the
                        // register, so it follows the last range read or written.
                        switch (dgvEnable.Rows[i].Cells["ChannelType"].Value.ToString())
                        {
                            case "Pt100 -200~850℃":
                                // Scales the 0–65535 value linearly over the 1050-degree span from
                                // -200. For example, 32768 / 65535 × 1050 − 200 ≈ 325.0℃, and
                                // 65535 gives 850.0℃.
                                sTmp = ((double)regBuf[i] / 65535 * 1050 - 200).ToString("f1") + "℃";
                                dgvEnable.Rows[i].Cells["ChannelValue"].Value = sTmp;
                                break;
                            case "Pt1000 -200~850℃":
                                sTmp = ((double)regBuf[i] / 65535 * 1050 - 200).ToString("f1") + "℃";
                                dgvEnable.Rows[i].Cells["ChannelValue"].Value = sTmp;
                                break;
                            case "Cu50 -50~150℃":
                                // Covers the 200-degree span from -50. For example, 16384 gives
                                // about 0.0℃.
                                sTmp = ((double)regBuf[i] / 65535 * 200 - 50).ToString("f1") + "℃";
                                dgvEnable.Rows[i].Cells["ChannelValue"].Value = sTmp;
                                break;
                            case "Cu100 -50~150℃":
                                sTmp = ((double)regBuf[i] / 65535 * 200 - 50).ToString("f1") + "℃";
                                dgvEnable.Rows[i].Cells["ChannelValue"].Value = sTmp;
                                break;
                            case "Ge53 -50~150℃":
                                sTmp = ((double)regBuf[i] / 65535 * 200 - 50).ToString("f1") + "℃";
                                dgvEnable.Rows[i].Cells["ChannelValue"].Value = sTmp;
                                break;
                            case "BA1 -200~650℃":
                                // Covers the 850-degree span from -200, so 65535 gives 650.0℃.
                                sTmp = ((double)regBuf[i] / 65535 * 850 - 200).ToString("f1") + "℃";
                                dgvEnable.Rows[i].Cells["ChannelValue"].Value = sTmp;
                                break;
                            case "BA2 -200~650℃":
                                sTmp = ((double)regBuf[i] / 65535 * 850 - 200).ToString("f1") + "℃";
                                dgvEnable.Rows[i].Cells["ChannelValue"].Value = sTmp;
                                break;
                            case "R5000 0~5000Ω":
                                sTmp = ((double)regBuf[i] / 65535 * 5000).ToString("f1") + "Ω";
                                dgvEnable.Rows[i].Cells["ChannelValue"].Value = sTmp;
                                break;
                            case "R500 0~500Ω":
                                // This range uses two decimals. For example, 65535 shows 500.00Ω.
                                sTmp = ((double)regBuf[i] / 65535 * 500).ToString("f2") + "Ω";
                                dgvEnable.Rows[i].Cells["ChannelValue"].Value = sTmp;
                                break;
                            default:
                                dgvEnable.Rows[i].Cells["ChannelValue"].Value = (_isChinese ? "量程异常" : "Range anomaly");
                                break;
                        }
                    }
                    else
                    {
                        dgvEnable.Rows[i].Cells["ChannelValue"].Value = (_isChinese ? "断线" : "Disconnection");
                    }
                }
                else
                {
                    dgvEnable.Rows[i].Cells["ChannelValue"].Value = (_isChinese ? "已禁用" : "Disabled");
                }
            }
        }
        private void btnCurve_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// The timer is stopped for the duration of each poll, so a slow read cannot overlap the
        /// next tick. It is re-enabled at the end unless polling is being abandoned.
        /// </summary>
        private void timRead_Tick(object sender, EventArgs e)
        {
            timRead.Enabled = false;
            // Eight coils are read, but DisplayData uses only the first six, one per channel.
            bool[] tCoil = Modbus.ReadCoil(DevAddr, 200, 8);
            ushort[] tReg = Modbus.ReadReg(DevAddr, 0, 24);
            if (tCoil == null || tReg == null)
            {
                ErrCnt++;
                // On the fifth failure in a row the method returns before re-enabling the timer,
                // so polling stops for good. Nothing on the form restarts it except a successful
                // enable write.
                if (ErrCnt >= 5)
                {
                    MsgBoxHelper.Error(_isChinese ? "连续读取5次失败，停止采集！" : "After 5 consecutive reading failures, stop collecting!");
                    return;
                }
            }
            else
            {
                ErrCnt = 0;
                DisplayData(tCoil, tReg);
            }
            timRead.Enabled = true;
        }
    }
}
