/*
 * Configures and monitors an eight-channel digital output device over Modbus. On load it applies
 * the chosen language, reads registers 238 to 240 (timeout, power-on bitmask, safe-value bitmask)
 * into the controls, builds eight grid rows, and starts a one-second timer. The timer polls coils
 * 16 to 23 and repaints the indicator labels and grid. The DO buttons toggle single coils, using
 * the red or grey label colour as the last known state. Modbus and DevAddr must be set before the
 * form loads, because Load and every handler call Modbus directly.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using 配置软件.BaseClass;

namespace 配置软件.DataAcquisition
{
    public partial class Frm4069 : Form
    {
        //界面语言设定
        private bool _isChinese = true;
        /// <summary>
        /// Only read inside Load, so it must be set before the form is shown; changing it
        /// afterwards does not relabel anything.
        /// </summary>
        public bool IsChinese
        {
            get { return _isChinese; }
            set { _isChinese = value; }
        }

        /// <summary>
        /// Used by every handler and the timer without a null check, so the caller must assign it
        /// before the form loads. Each call is a synchronous request whose failure is reported as a
        /// null array or a false return.
        /// </summary>
        public BaseClass.MODBUS Modbus = null;
        /// <summary>
        /// Modbus slave address passed to every read and write below; defaults to 1.
        /// </summary>
        public int DevAddr = 1;

        public Frm4069()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Maps a type code in 96..98 onto combo index 0..2, for example 97 gives 1; any other code
        /// gives -1.
        /// </summary>
        private int TypeIndexToCboIndex(int index)
        {
            if (index >= 96 && index <= 98) return index - 96;
            return -1;
        }

        /// <summary>
        /// Inverse of TypeIndexToCboIndex: combo index 0..2 maps to 96..98, for example 2 gives 98;
        /// anything else, including -1 for no selection, gives -1.
        /// </summary>
        private int CboIndexToTypeIndex(int index)
        {
            if (index >= 0 && index <= 2) return index + 96;
            return -1;
        }

        /// <summary>
        /// Labels are set first so that any error box below already uses the chosen language. After
        /// that, a single three-register read decides whether the grid rows are created and whether
        /// polling starts at all.
        /// </summary>
        private void Frm4069_Load(object sender, EventArgs e)
        {
            //界面语言设定
            groupBox3.Text = _isChinese ? "设置" : "Settings";
            tabPage4.Text = _isChinese ? "控制" : "Controls";
            tabPage5.Text = _isChinese ? "数据" : "Data";
            label32.Text = _isChinese ? "通信超时值：" : "Communication timeout:";
            btnReadTime.Text = _isChinese ? "读取超时值" : "Read the timeout value";
            btnSetTime.Text = _isChinese ? "设置超时值" : "Set the timeout value";
            label202.Text = _isChinese ? "输出控制" : "Output control";
            label203.Text = _isChinese ? "状态" : "State";
            label204.Text = _isChinese ? "输出上电值" : "Output the power-on value";
            label205.Text = _isChinese ? "输出安全值" : "Output safety value";
            btnReadPowerOn.Text = _isChinese ? "读取上电值、安全值" : "Read the power-on value and safety value";
            btnWritePowerOn.Text = _isChinese ? "设置上电值、安全值" : "Write the power-on value and safety value";

            // Each combo is cleared and refilled so that index 0 is the open text and index 1 the
            // closed text. The bit decoding and encoding below depend on that order, not on the
            // wording.
            cboPowerOn0.Items.Clear();
            cboPowerOn0.Items.Add(_isChinese ? "断开" : "disconnect");
            cboPowerOn0.Items.Add(_isChinese ? "闭合" : "connect");

            cboSafe0.Items.Clear();
            cboSafe0.Items.Add(_isChinese ? "断开" : "disconnect");
            cboSafe0.Items.Add(_isChinese ? "闭合" : "connect");

            cboPowerOn1.Items.Clear();
            cboPowerOn1.Items.Add(_isChinese ? "断开" : "disconnect");
            cboPowerOn1.Items.Add(_isChinese ? "闭合" : "connect");

            cboSafe1.Items.Clear();
            cboSafe1.Items.Add(_isChinese ? "断开" : "disconnect");
            cboSafe1.Items.Add(_isChinese ? "闭合" : "connect");

            cboPowerOn2.Items.Clear();
            cboPowerOn2.Items.Add(_isChinese ? "断开" : "disconnect");
            cboPowerOn2.Items.Add(_isChinese ? "闭合" : "connect");

            cboSafe2.Items.Clear();
            cboSafe2.Items.Add(_isChinese ? "断开" : "disconnect");
            cboSafe2.Items.Add(_isChinese ? "闭合" : "connect");

            cboPowerOn3.Items.Clear();
            cboPowerOn3.Items.Add(_isChinese ? "断开" : "disconnect");
            cboPowerOn3.Items.Add(_isChinese ? "闭合" : "connect");

            cboSafe3.Items.Clear();
            cboSafe3.Items.Add(_isChinese ? "断开" : "disconnect");
            cboSafe3.Items.Add(_isChinese ? "闭合" : "connect");

            cboPowerOn4.Items.Clear();
            cboPowerOn4.Items.Add(_isChinese ? "断开" : "disconnect");
            cboPowerOn4.Items.Add(_isChinese ? "闭合" : "connect");

            cboSafe4.Items.Clear();
            cboSafe4.Items.Add(_isChinese ? "断开" : "disconnect");
            cboSafe4.Items.Add(_isChinese ? "闭合" : "connect");

            cboPowerOn5.Items.Clear();
            cboPowerOn5.Items.Add(_isChinese ? "断开" : "disconnect");
            cboPowerOn5.Items.Add(_isChinese ? "闭合" : "connect");

            cboSafe5.Items.Clear();
            cboSafe5.Items.Add(_isChinese ? "断开" : "disconnect");
            cboSafe5.Items.Add(_isChinese ? "闭合" : "connect");

            cboPowerOn6.Items.Clear();
            cboPowerOn6.Items.Add(_isChinese ? "断开" : "disconnect");
            cboPowerOn6.Items.Add(_isChinese ? "闭合" : "connect");

            cboSafe6.Items.Clear();
            cboSafe6.Items.Add(_isChinese ? "断开" : "disconnect");
            cboSafe6.Items.Add(_isChinese ? "闭合" : "connect");

            cboPowerOn7.Items.Clear();
            cboPowerOn7.Items.Add(_isChinese ? "断开" : "disconnect");
            cboPowerOn7.Items.Add(_isChinese ? "闭合" : "connect");

            cboSafe7.Items.Clear();
            cboSafe7.Items.Add(_isChinese ? "断开" : "disconnect");
            cboSafe7.Items.Add(_isChinese ? "闭合" : "connect");

            dgvData.Columns[0].HeaderText = _isChinese ? "寄存器" : "Register";
            dgvData.Columns[1].HeaderText = _isChinese ? "属性" : "Stats";
            dgvData.Columns[2].HeaderText = _isChinese ? "值（十进制）" : "Value (decimal)";
            dgvData.Columns[3].HeaderText = _isChinese ? "值（十六进制）" : "Value (hexadecimal)";
            dgvData.Columns[4].HeaderText = _isChinese ? "说明" : "Instructions";

            // Reads three consecutive holding registers from 238. Buf[0] is the timeout, Buf[1]
            // the power-on mask and Buf[2] the safe-value mask. On failure no grid rows are
            // created and the timer stays off.
            ushort[] Buf = Modbus.ReadReg(DevAddr, 238, 3);
            if (Buf == null)
            {
                MsgBoxHelper.Error(_isChinese ? "获取输出配置参数失败！" : "Failed to get the output configuration parameter!");
            }
            else
            {
                // Shown in the spin box next to the "S" label, so the register is treated as
                // seconds.
                numTime.Value = Buf[0];
                // Bit n of Buf[1] drives channel n's power-on combo. For example, Buf[1] = 0x0005
                // selects closed for channels 0 and 2 and open for the rest. Bits above 0x0080 are
                // ignored.
                cboPowerOn0.SelectedIndex = (Buf[1] & 0x0001) == 0 ? 0 : 1;
                cboPowerOn1.SelectedIndex = (Buf[1] & 0x0002) == 0 ? 0 : 1;
                cboPowerOn2.SelectedIndex = (Buf[1] & 0x0004) == 0 ? 0 : 1;
                cboPowerOn3.SelectedIndex = (Buf[1] & 0x0008) == 0 ? 0 : 1;
                cboPowerOn4.SelectedIndex = (Buf[1] & 0x0010) == 0 ? 0 : 1;
                cboPowerOn5.SelectedIndex = (Buf[1] & 0x0020) == 0 ? 0 : 1;
                cboPowerOn6.SelectedIndex = (Buf[1] & 0x0040) == 0 ? 0 : 1;
                cboPowerOn7.SelectedIndex = (Buf[1] & 0x0080) == 0 ? 0 : 1;
                // The same per-bit decoding, applied to the safe-value mask in Buf[2].
                cboSafe0.SelectedIndex = (Buf[2] & 0x0001) == 0 ? 0 : 1;
                cboSafe1.SelectedIndex = (Buf[2] & 0x0002) == 0 ? 0 : 1;
                cboSafe2.SelectedIndex = (Buf[2] & 0x0004) == 0 ? 0 : 1;
                cboSafe3.SelectedIndex = (Buf[2] & 0x0008) == 0 ? 0 : 1;
                cboSafe4.SelectedIndex = (Buf[2] & 0x0010) == 0 ? 0 : 1;
                cboSafe5.SelectedIndex = (Buf[2] & 0x0020) == 0 ? 0 : 1;
                cboSafe6.SelectedIndex = (Buf[2] & 0x0040) == 0 ? 0 : 1;
                cboSafe7.SelectedIndex = (Buf[2] & 0x0080) == 0 ? 0 : 1;

                // Exactly eight rows are added here, and only once. timRead_Tick later writes rows
                // 0..7 by index, so these rows must exist before the timer is enabled below.
                for (int i = 0; i < 8; i++)
                {
                    dgvData.Rows.Add();
                    // The displayed number is one above the coil address that is written and
                    // polled: channel 0 uses coil 16 but shows 17 + 0 = 17, padded by "D5" to
                    // "00017".
                    dgvData.Rows[i].Cells["RegName"].Value = (17 + i).ToString("D5");
                    dgvData.Rows[i].Cells["RegType"].Value = _isChinese ? "线圈" : "coil";
                    dgvData.Rows[i].Cells["RegRelate"].Value = _isChinese ? string.Format("输出通道 {0} 状态", i) : string.Format("Output channel {0} Status", i);
                }
                // Polling begins only after the configuration read succeeded, so a failed load
                // leaves the status indicators grey and unpolled.
                timRead.Enabled = true;
            }
        }

        private void btnReadTime_Click(object sender, EventArgs e)
        {
            // Re-reads only register 238 and leaves the power-on and safe combos untouched.
            ushort[] Buf = Modbus.ReadReg(DevAddr, 238, 1);
            if (Buf == null)
            {
                MsgBoxHelper.Error(_isChinese ? "读取通信超时值失败！" : "Failed to read the communication timeout value!");
            }
            else
            {
                numTime.Value = Buf[0];
            }
        }

        private void btnSetTime_Click(object sender, EventArgs e)
        {
            // The spin box holds whole numbers from 0 to 9999, which fit in a ushort without
            // truncation.
            ushort[] Data = { (ushort)numTime.Value };
            // Writes the single timeout register, the same address that Load and btnReadTime read.
            if (!Modbus.WriteReg(DevAddr, 238, Data))
            {
                MsgBoxHelper.Error(_isChinese ? "设置通信超时值失败！" : "Failed to set the communication timeout value!");
            }
            else
            {
                MsgBoxHelper.Show(_isChinese ? "设置通信超时值成功！" : "Setting the communication timeout value succeeded!");
            }
        }

        /// <summary>
        /// Toggles output channel 0 through coil 16. The label colour stands in for the current
        /// state: red means on. The opposite value is written, and the colour changes only when the
        /// write succeeds, so a failed write leaves the indicator as it was.
        /// </summary>
        private void btnDo0_Click(object sender, EventArgs e)
        {
            // The colour reflects the last poll or click. A toggle made just before a poll can
            // therefore be repainted from the device's reply one tick later.
            if (lblDo0.ForeColor == Color.Red)
            {
                if (!Modbus.WriteCoil(DevAddr, 16, false))
                {
                    MsgBoxHelper.Error(_isChinese ? "设置输出状态失败！" : "Failed to set output status!");
                }
                else
                {
                    lblDo0.ForeColor = Color.FromArgb(224, 224, 224);
                }
            }
            else
            {
                if (!Modbus.WriteCoil(DevAddr, 16, true))
                {
                    MsgBoxHelper.Error(_isChinese ? "设置输出状态失败！" : "Failed to set output status!");
                }
                else
                {
                    lblDo0.ForeColor = Color.Red;
                }
            }
        }

        /// <summary>
        /// Same toggle as btnDo0_Click, for channel 1 on coil 17 with lblDo1.
        /// </summary>
        private void btnDo1_Click(object sender, EventArgs e)
        {
            if (lblDo1.ForeColor == Color.Red)
            {
                if (!Modbus.WriteCoil(DevAddr, 17, false))
                {
                    MsgBoxHelper.Error(_isChinese ? "设置输出状态失败！" : "Failed to set output status!");
                }
                else
                {
                    lblDo1.ForeColor = Color.FromArgb(224, 224, 224);
                }
            }
            else
            {
                if (!Modbus.WriteCoil(DevAddr, 17, true))
                {
                    MsgBoxHelper.Error(_isChinese ? "设置输出状态失败！" : "Failed to set output status!");
                }
                else
                {
                    lblDo1.ForeColor = Color.Red;
                }
            }
        }

        /// <summary>
        /// Same toggle for channel 2 on coil 18 with lblDo2; the coil is always 16 plus the channel
        /// number.
        /// </summary>
        private void btnDo2_Click(object sender, EventArgs e)
        {
            if (lblDo2.ForeColor == Color.Red)
            {
                if (!Modbus.WriteCoil(DevAddr, 18, false))
                {
                    MsgBoxHelper.Error(_isChinese ? "设置输出状态失败！" : "Failed to set output status!");
                }
                else
                {
                    lblDo2.ForeColor = Color.FromArgb(224, 224, 224);
                }
            }
            else
            {
                if (!Modbus.WriteCoil(DevAddr, 18, true))
                {
                    MsgBoxHelper.Error(_isChinese ? "设置输出状态失败！" : "Failed to set output status!");
                }
                else
                {
                    lblDo2.ForeColor = Color.Red;
                }
            }
        }

        /// <summary>
        /// Same toggle for channel 3 on coil 19 with lblDo3.
        /// </summary>
        private void btnDo3_Click(object sender, EventArgs e)
        {
            if (lblDo3.ForeColor == Color.Red)
            {
                if (!Modbus.WriteCoil(DevAddr, 19, false))
                {
                    MsgBoxHelper.Error(_isChinese ? "设置输出状态失败！" : "Failed to set output status!");
                }
                else
                {
                    lblDo3.ForeColor = Color.FromArgb(224, 224, 224);
                }
            }
            else
            {
                if (!Modbus.WriteCoil(DevAddr, 19, true))
                {
                    MsgBoxHelper.Error(_isChinese ? "设置输出状态失败！" : "Failed to set output status!");
                }
                else
                {
                    lblDo3.ForeColor = Color.Red;
                }
            }
        }

        /// <summary>
        /// Same toggle for channel 4 on coil 20 with lblDo4.
        /// </summary>
        private void btnDo4_Click(object sender, EventArgs e)
        {
            if (lblDo4.ForeColor == Color.Red)
            {
                if (!Modbus.WriteCoil(DevAddr, 20, false))
                {
                    MsgBoxHelper.Error(_isChinese ? "设置输出状态失败！" : "Failed to set output status!");
                }
                else
                {
                    lblDo4.ForeColor = Color.FromArgb(224, 224, 224);
                }
            }
            else
            {
                if (!Modbus.WriteCoil(DevAddr, 20, true))
                {
                    MsgBoxHelper.Error(_isChinese ? "设置输出状态失败！" : "Failed to set output status!");
                }
                else
                {
                    lblDo4.ForeColor = Color.Red;
                }
            }
        }

        /// <summary>
        /// Same toggle for channel 5 on coil 21 with lblDo5.
        /// </summary>
        private void btnDo5_Click(object sender, EventArgs e)
        {
            if (lblDo5.ForeColor == Color.Red)
            {
                if (!Modbus.WriteCoil(DevAddr, 21, false))
                {
                    MsgBoxHelper.Error(_isChinese ? "设置输出状态失败！" : "Failed to set output status!");
                }
                else
                {
                    lblDo5.ForeColor = Color.FromArgb(224, 224, 224);
                }
            }
            else
            {
                if (!Modbus.WriteCoil(DevAddr, 21, true))
                {
                    MsgBoxHelper.Error(_isChinese ? "设置输出状态失败！" : "Failed to set output status!");
                }
                else
                {
                    lblDo5.ForeColor = Color.Red;
                }
            }
        }

        /// <summary>
        /// Same toggle for channel 6 on coil 22 with lblDo6.
        /// </summary>
        private void btnDo6_Click(object sender, EventArgs e)
        {
            if (lblDo6.ForeColor == Color.Red)
            {
                if (!Modbus.WriteCoil(DevAddr, 22, false))
                {
                    MsgBoxHelper.Error(_isChinese ? "设置输出状态失败！" : "Failed to set output status!");
                }
                else
                {
                    lblDo6.ForeColor = Color.FromArgb(224, 224, 224);
                }
            }
            else
            {
                if (!Modbus.WriteCoil(DevAddr, 22, true))
                {
                    MsgBoxHelper.Error(_isChinese ? "设置输出状态失败！" : "Failed to set output status!");
                }
                else
                {
                    lblDo6.ForeColor = Color.Red;
                }
            }
        }

        /// <summary>
        /// Same toggle for channel 7 on coil 23 with lblDo7.
        /// </summary>
        private void btnDo7_Click(object sender, EventArgs e)
        {
            if (lblDo7.ForeColor == Color.Red)
            {
                if (!Modbus.WriteCoil(DevAddr, 23, false))
                {
                    MsgBoxHelper.Error(_isChinese ? "设置输出状态失败！" : "Failed to set output status!");
                }
                else
                {
                    lblDo7.ForeColor = Color.FromArgb(224, 224, 224);
                }
            }
            else
            {
                if (!Modbus.WriteCoil(DevAddr, 23, true))
                {
                    MsgBoxHelper.Error(_isChinese ? "设置输出状态失败！" : "Failed to set output status!");
                }
                else
                {
                    lblDo7.ForeColor = Color.Red;
                }
            }
        }

        /// <summary>
        /// Counts consecutive failed polls. A successful read resets it to zero, so only an
        /// unbroken run of failures stops polling.
        /// </summary>
        private int ErrCnt = 0;
        private void timRead_Tick(object sender, EventArgs e)
        {
            // The timer is switched off while the synchronous read runs and switched back on at
            // the end, so the next tick comes a full interval after this read finishes.
            timRead.Enabled = false;
            // Reads eight coils starting at 16, so Buf[n] is the state of output channel n,
            // matching the coils the DO buttons write.
            bool[] Buf = Modbus.ReadCoil(DevAddr, 16, 8);
            if (Buf == null)
            {
                ErrCnt++;
                // Failures one to four fall through and re-enable the timer. On the fifth, the
                // early return skips that, so polling stays stopped; nothing outside Load turns it
                // back on.
                if (ErrCnt >= 5)
                {
                    MsgBoxHelper.Error(_isChinese ? "连续读取5次失败，停止采集！" : "After 5 consecutive reading failures, stop collecting!");
                    return;
                }
            }
            else
            {
                ErrCnt = 0;
                // Repaints each indicator from the device, which also updates the state the DO
                // buttons toggle from.
                lblDo0.ForeColor = Buf[0] ? Color.Red : Color.FromArgb(224, 224, 224);
                lblDo1.ForeColor = Buf[1] ? Color.Red : Color.FromArgb(224, 224, 224);
                lblDo2.ForeColor = Buf[2] ? Color.Red : Color.FromArgb(224, 224, 224);
                lblDo3.ForeColor = Buf[3] ? Color.Red : Color.FromArgb(224, 224, 224);
                lblDo4.ForeColor = Buf[4] ? Color.Red : Color.FromArgb(224, 224, 224);
                lblDo5.ForeColor = Buf[5] ? Color.Red : Color.FromArgb(224, 224, 224);
                lblDo6.ForeColor = Buf[6] ? Color.Red : Color.FromArgb(224, 224, 224);
                lblDo7.ForeColor = Buf[7] ? Color.Red : Color.FromArgb(224, 224, 224);

                for (int i = 0; i < 8; i++)
                {
                    // A single coil is 0 or 1, which reads the same in decimal and hex, so both
                    // columns get the same number.
                    dgvData.Rows[i].Cells["DecValue"].Value = Buf[i] ? 1 : 0;
                    dgvData.Rows[i].Cells["HexValue"].Value = Buf[i] ? 1 : 0;
                }
            }

            timRead.Enabled = true;
        }

        private void btnReadPowerOn_Click(object sender, EventArgs e)
        {
            // Reads two registers from 239, one past the timeout. Buf[0] here is the power-on mask
            // and Buf[1] the safe mask, one index lower than in Load's three-register read.
            ushort[] Buf = Modbus.ReadReg(DevAddr, 239, 2);
            if (Buf == null)
            {
                MsgBoxHelper.Error(_isChinese ? "读取输出上电值、安全值失败！" : "Failed to read the output power-on value and safety value!");
            }
            else
            {
                // The same bit-to-combo decoding as in Load: bit n set selects closed for channel
                // n.
                cboPowerOn0.SelectedIndex = (Buf[0] & 0x0001) == 0 ? 0 : 1;
                cboPowerOn1.SelectedIndex = (Buf[0] & 0x0002) == 0 ? 0 : 1;
                cboPowerOn2.SelectedIndex = (Buf[0] & 0x0004) == 0 ? 0 : 1;
                cboPowerOn3.SelectedIndex = (Buf[0] & 0x0008) == 0 ? 0 : 1;
                cboPowerOn4.SelectedIndex = (Buf[0] & 0x0010) == 0 ? 0 : 1;
                cboPowerOn5.SelectedIndex = (Buf[0] & 0x0020) == 0 ? 0 : 1;
                cboPowerOn6.SelectedIndex = (Buf[0] & 0x0040) == 0 ? 0 : 1;
                cboPowerOn7.SelectedIndex = (Buf[0] & 0x0080) == 0 ? 0 : 1;
                cboSafe0.SelectedIndex = (Buf[1] & 0x0001) == 0 ? 0 : 1;
                cboSafe1.SelectedIndex = (Buf[1] & 0x0002) == 0 ? 0 : 1;
                cboSafe2.SelectedIndex = (Buf[1] & 0x0004) == 0 ? 0 : 1;
                cboSafe3.SelectedIndex = (Buf[1] & 0x0008) == 0 ? 0 : 1;
                cboSafe4.SelectedIndex = (Buf[1] & 0x0010) == 0 ? 0 : 1;
                cboSafe5.SelectedIndex = (Buf[1] & 0x0020) == 0 ? 0 : 1;
                cboSafe6.SelectedIndex = (Buf[1] & 0x0040) == 0 ? 0 : 1;
                cboSafe7.SelectedIndex = (Buf[1] & 0x0080) == 0 ? 0 : 1;
                MsgBoxHelper.Show(_isChinese ? "读取输出上电值、安全值成功！" : "Read the output power-on value and safety value successfully!");
            }
        }

        /// <summary>
        /// Builds the two masks from the combos, with channel n in bit n. Any index other than 1,
        /// including -1 for no selection, leaves the bit clear. For example, channels 1 and 7
        /// closed give 0x0002 | 0x0080 = 0x0082, which is 130.
        /// </summary>
        private void btnWritePowerOn_Click(object sender, EventArgs e)
        {
            int Data1 = 0;
            Data1 |= cboPowerOn0.SelectedIndex == 1 ? 0x0001 : 0;
            Data1 |= cboPowerOn1.SelectedIndex == 1 ? 0x0002 : 0;
            Data1 |= cboPowerOn2.SelectedIndex == 1 ? 0x0004 : 0;
            Data1 |= cboPowerOn3.SelectedIndex == 1 ? 0x0008 : 0;
            Data1 |= cboPowerOn4.SelectedIndex == 1 ? 0x0010 : 0;
            Data1 |= cboPowerOn5.SelectedIndex == 1 ? 0x0020 : 0;
            Data1 |= cboPowerOn6.SelectedIndex == 1 ? 0x0040 : 0;
            Data1 |= cboPowerOn7.SelectedIndex == 1 ? 0x0080 : 0;

            int Data2 = 0;
            Data2 |= cboSafe0.SelectedIndex == 1 ? 0x0001 : 0;
            Data2 |= cboSafe1.SelectedIndex == 1 ? 0x0002 : 0;
            Data2 |= cboSafe2.SelectedIndex == 1 ? 0x0004 : 0;
            Data2 |= cboSafe3.SelectedIndex == 1 ? 0x0008 : 0;
            Data2 |= cboSafe4.SelectedIndex == 1 ? 0x0010 : 0;
            Data2 |= cboSafe5.SelectedIndex == 1 ? 0x0020 : 0;
            Data2 |= cboSafe6.SelectedIndex == 1 ? 0x0040 : 0;
            Data2 |= cboSafe7.SelectedIndex == 1 ? 0x0080 : 0;

            // Both masks always fit in eight bits. They are written in one call from 239, so 239
            // receives the power-on mask and 240 the safe mask, the same layout btnReadPowerOn
            // reads back.
            ushort[] Data = { (ushort)Data1, (ushort)Data2 };
            if (!Modbus.WriteReg(DevAddr, 239, Data))
            {
                MsgBoxHelper.Error(_isChinese ? "设置输出上电值、安全值失败！" : "Failed to set the output power-on value and safety value!");
            }
            else
            {
                MsgBoxHelper.Show(_isChinese ? "设置输出上电值、安全值成功！" : "Setting the output power-on value and safety value succeeded!");
            }
        }
    }
}
