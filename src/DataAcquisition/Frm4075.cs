/*
 * Drives a four-channel analog and digital I/O module over Modbus. It reads the device's settings
 * into the controls, writes edited settings back, and polls live values once a second.
 * Frm4075_Load sets control texts by IsChinese and reads the enable mask, range codes and output
 * power-on/safe masks. It then builds the grid rows and selects channel 0 in both channel combos,
 * whose handlers load the per-channel fields, and only after that starts timRead. Each tick reads
 * 24 coils and 24 registers and passes the registers to DisplayData, which scales channel values
 * using EnableVal and the range text kept in dgvEnable.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using 配置软件.BaseClass;

namespace 配置软件.DataAcquisition
{
    public partial class Frm4075 : Form
    {
        /// <summary>
        /// Language for every text; Load applies it, so it must be set through IsChinese before the
        /// form is shown.
        /// </summary>
        bool _isChinese = true;
        /// <summary>
        /// Used by every handler without a null check; Load calls it immediately, so it must be
        /// assigned before the form loads.
        /// </summary>
        public MODBUS Modbus = null;
        /// <summary>
        /// Device address passed to each read and write; defaults to 1.
        /// </summary>
        public int DevAddr = 1;

        /// <summary>
        /// Channel enable mask, bit i for analog channel i. It is read from register 220 at load
        /// and replaced only after a successful write in btnSetEnable_Click. DisplayData shows the
        /// disabled text for cleared bits.
        /// </summary>
        int EnableVal = 0x00;

        /// <summary>
        /// Count of consecutive polling failures; timRead_Tick resets it on success and stops
        /// polling when it reaches 5.
        /// </summary>
        int ErrCnt = 0;
        /// <summary>
        /// Range codes stored in registers 200–203. They run from 4 to 9 in the same order as
        /// cboType's items, which the two index conversions depend on.
        /// </summary>
        const ushort CLIENT_TYPE_0_1V = 4;
        const ushort CLIENT_TYPE_0_2_5V = 5;
        const ushort CLIENT_TYPE_0_20mA = 6;
        const ushort CLIENT_TYPE_4_20mA = 7;
        const ushort CLIENT_TYPE_0_10V = 8;
        const ushort CLIENT_TYPE_0_5V = 9;
        public Frm4075()
        {
            InitializeComponent();
        }
        public bool IsChinese
        {
            get { return _isChinese; }
            set { _isChinese = value; }
        }
        /// <summary>
        /// Maps a range code to the short text kept in dgvEnable's range column. DisplayData
        /// switches on these exact strings, so changing one here means changing the matching case
        /// there; unknown codes give the anomaly text, which DisplayData handles in its default
        /// case.
        /// </summary>
        string TypeIndexToString(int index)
        {
            switch (index)
            {
                case CLIENT_TYPE_0_1V:
                    return "0~1V";
                case CLIENT_TYPE_0_2_5V:
                    return "0~2.5V";
                case CLIENT_TYPE_0_20mA:
                    return "0~20mA";
                case CLIENT_TYPE_4_20mA:
                    return "4~20mA";
                case CLIENT_TYPE_0_10V:
                    return "0~10V";
                case CLIENT_TYPE_0_5V:
                    return "0~5V";
                default:
                    return _isChinese ? "量程异常" : "Range anomaly";
            }
        }
        /// <summary>
        /// Converts a device range code to a cboType index by subtracting 4, e.g. code 7 (4~20mA)
        /// gives index 3. Codes outside 4–9 give -1, which leaves the combo with no selection.
        /// </summary>
        int TypeIndexToCboIndex(int index)
        {
            if (index < CLIENT_TYPE_0_1V || index > CLIENT_TYPE_0_5V)
            {
                return -1;
            }
            else
            {
                return index - CLIENT_TYPE_0_1V;
            }
        }
        /// <summary>
        /// Inverse of TypeIndexToCboIndex: combo index 0–5 becomes code 4–9. No selection (-1) or
        /// anything above 5 returns -1, so btnSetType_Click can refuse it.
        /// </summary>
        int CboIndexToTypeIndex(int index)
        {
            if (index < 0 || index > 0x05)
            {
                return -1;
            }
            else
            {
                return index + CLIENT_TYPE_0_1V;
            }
        }
        private void Frm4075_Load(object sender, EventArgs e)
        {
            tabPage2.Text = _isChinese ? "模拟量设置：" : "Analog setting:";
            tabPage1.Text = _isChinese ? "超时值及报警输出设置：" : "Timeout value and alarm output Settings:";

            tp1.Text = _isChinese ? "模拟量通道使能配置" : "Analog channel enabled configuration";
            tp3.Text = _isChinese ? "开关量" : "Switching value";
            tp2.Text = _isChinese ? "数据" : "Data";

            label101.Text = _isChinese ? "通道：" : "Access:";
            label102.Text = _isChinese ? "量程：" : "Range:";

            ckUnify.Text = _isChinese ? "统一设置" : "Unified setting";
            btnSetType.Text = _isChinese ? "设置量程" : "Set range";

            label103.Text = _isChinese ? "工程值下限：" : "Minimum engineering value:";
            label104.Text = _isChinese ? "工程值上限：" : "Maximum engineering value:";
            btnSetRange.Text = _isChinese ? "设置上下限" : "Set upper and lower limits";

            label105.Text = _isChinese ? "报警值下限：" : "Lower limit of alarm:";
            label106.Text = _isChinese ? "报警值上限：" : "Upper alarm value:";
            label107.Text = _isChinese ? "报警值回差：" : "Alarm value return difference:";
            Td4075AlarmBtn.Text = _isChinese ? "设置报警参数" : "Set alarm parameters";


            // Items are rebuilt in the same order as the designer list, because combo index i must
            // still equal range code i+4.
            cboType.Items.Clear();
            cboType.Items.Add(_isChinese ? "0~1V (短路帽需断开)" : "0~1V (Short circuit cap needs to be disconnected)");
            cboType.Items.Add(_isChinese ? "0~2.5V (短路帽需断开)" : "0~2.5V (Short circuit cap needs to be disconnected)");
            cboType.Items.Add(_isChinese ? "0~20mA (短路帽需连接)" : "0~20mA (Short circuit cap needs to be connected)");
            cboType.Items.Add(_isChinese ? "4~20mA (短路帽需连接)" : "4~20mA (Short circuit cap needs to be connected)");
            cboType.Items.Add(_isChinese ? "0~10V (短路帽需断开)" : "0~10V (Short circuit cap needs to be disconnected)");
            cboType.Items.Add(_isChinese ? "0~5V (短路帽需断开)" : "0~5V (Short circuit cap needs to be disconnected)");


            labTimeout.Text = _isChinese ? "通信超时值：" : "Communication timeout:";
            btnReadTime.Text = _isChinese ? "读取超时值" : "Read the timeout value";
            btnWriteTime.Text = _isChinese ? "设置超时值" : "Set the timeout value";

            labOutChannel.Text = _isChinese ? "输出通道：" : "Output channel:";
            btnSetAlarm.Text = _isChinese ? "设置报警输出参数" : "Set alarm output parameters";
            ckAnalogDown0.Text = _isChinese ? "模拟量通道0下限报警" : "Analog channel 0 lower limit alarm";
            ckAnalogUp0.Text = _isChinese ? "模拟量通道0上限报警" : "Analog channel 0 upper limit alarm";
            ckAnalogDown1.Text = _isChinese ? "模拟量通道1下限报警" : "Analog channel 1 lower limit alarm";
            ckAnalogUp1.Text = _isChinese ? "模拟量通道1上限报警" : "Analog channel 1 upper limit alarm";
            ckAnalogDown2.Text = _isChinese ? "模拟量通道2下限报警" : "Analog channel 2 lower limit alarm";
            ckAnalogUp2.Text = _isChinese ? "模拟量通道2上限报警" : "Analog channel 2 upper limit alarm";
            ckAnalogDown3.Text = _isChinese ? "模拟量通道3下限报警" : "Analog channel 3 lower limit alarm";
            ckAnalogUp3.Text = _isChinese ? "模拟量通道3上限报警" : "Analog channel 3 upper limit alarm";


            btnSetEnable.Text = _isChinese ? "设置使能" : "Set enable";
            dgvEnable.Columns[0].HeaderText = _isChinese ? "通道" : "Channel";
            dgvEnable.Columns[1].HeaderText = _isChinese ? "使能" : "Enable";
            dgvEnable.Columns[2].HeaderText = _isChinese ? "数据" : "Data";
            dgvEnable.Columns[3].HeaderText = _isChinese ? "量程" : "Range";

            label201.Text = _isChinese ? "输入状态" : "Input state";
            label202.Text = _isChinese ? "输出控制" : "Output control";
            label203.Text = _isChinese ? "状态" : "State";
            label204.Text = _isChinese ? "输出上电值" : "Output the power-on value";
            label205.Text = _isChinese ? "输出安全值" : "Output safety value";
            btnReadPowerOn.Text = _isChinese ? "读取上电值、安全值" : "Read the power-on value and safety value";
            btnWritePowerOn.Text = _isChinese ? "设置上电值、安全值" : "Write the power-on value and safety value";


            // In every power-on and safe combo, index 0 is open and index 1 closed; the masks for
            // registers 33270–33271 treat index 1 as a set bit.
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

            dgvData.Columns[0].HeaderText = _isChinese ? "寄存器" : "Register";
            dgvData.Columns[1].HeaderText = _isChinese ? "属性" : "Stats";
            dgvData.Columns[2].HeaderText = _isChinese ? "值（十进制）" : "Value (decimal)";
            dgvData.Columns[3].HeaderText = _isChinese ? "值（十六进制）" : "Value (hexadecimal)";
            dgvData.Columns[4].HeaderText = _isChinese ? "说明" : "Instructions";



            // Register 220 holds the enable mask. Any failed read in Load returns early, before
            // grid rows exist and before timRead starts, so nothing is polled after a failed load.
            ushort[] regBuf = Modbus.ReadReg(DevAddr, 220, 1);
            if (regBuf == null)
            {
                MsgBoxHelper.Error(_isChinese ? "获取使能状态失败！" : "Failed to obtain the enable status!");
                return;
            }
            else
            {
                EnableVal = regBuf[0];
            }
            // Registers 200–203 hold one range code per channel, regBuf[i] for channel i.
            regBuf = Modbus.ReadReg(DevAddr, 200, 4);
            if (regBuf == null)
            {
                MsgBoxHelper.Error(_isChinese ? "获取通道量程失败！" : "Failed to obtain channel range!");
                return;
            }
            else
            {
                for (int i = 0; i < 4; i++)
                {//初始化通道使能
                    dgvEnable.Rows.Add();
                    dgvEnable.Rows[i].Cells[0].Value = i;
                    // Bit test per channel: mask 0x05 checks rows 0 and 2 and leaves 1 and 3
                    // unchecked. The cell must hold a bool because the click and set-enable
                    // handlers cast it.
                    if ((EnableVal & (1 << i)) == 0)
                    {
                        dgvEnable.Rows[i].Cells["ChannelEnable"].Value = false;
                    }
                    else
                    {
                        dgvEnable.Rows[i].Cells["ChannelEnable"].Value = true;
                    }
                    dgvEnable.Rows[i].Cells["ChannelType"].Value = TypeIndexToString(regBuf[i]);
                }
                // Builds twelve display rows in three blocks of four. Each row's label matches the
                // offset DisplayData reads: rows 0–3 show regBuf[0–3] labelled 40001–40004, rows
                // 4–7 show regBuf[8–11] labelled 40009–40012, and rows 8–11 show regBuf[16–19]
                // labelled 40017–40020.
                for (int i = 0; i < 4; i++)
                {
                    dgvData.Rows.Add();
                    dgvData.Rows[i].Cells["RegRelate"].Value = _isChinese ? string.Format("通道 {0} 数码值", i) : string.Format("Channel {0} numeric value", i);
                    dgvData.Rows[i].Cells["RegName"].Value = (40001 + i).ToString();
                    dgvData.Rows[i].Cells["RegType"].Value = _isChinese ? "16位无符号" : "16 bit unsigned";
                }
                for (int i = 0; i < 4; i++)
                {
                    dgvData.Rows.Add();
                    dgvData.Rows[4 + i].Cells["RegRelate"].Value = _isChinese ? string.Format("通道 {0} 原始值", i) : string.Format("Channel {0} original value", i);
                    dgvData.Rows[4 + i].Cells["RegName"].Value = (40009 + i).ToString();
                    dgvData.Rows[4 + i].Cells["RegType"].Value = _isChinese ? "16位无符号" : "16 bit unsigned";
                    dgvData.Rows[4 + i].DefaultCellStyle.ForeColor = Color.Blue;
                }
                for (int i = 0; i < 4; i++)
                {
                    dgvData.Rows.Add();
                    dgvData.Rows[8 + i].Cells["RegRelate"].Value = _isChinese ? string.Format("通道 {0} 工程值", i) : string.Format("Channel {0} Project value", i);
                    dgvData.Rows[8 + i].Cells["RegName"].Value = (40017 + i).ToString();
                    dgvData.Rows[8 + i].Cells["RegType"].Value = _isChinese ? "16位无符号" : "16 bit unsigned";
                }

                // Registers 33270 and 33271 hold four-bit power-on and safe output masks; bit n
                // belongs to DO n.
                regBuf = Modbus.ReadReg(DevAddr, 33270, 2);
                if (regBuf == null)
                {
                    MsgBoxHelper.Error(_isChinese ? "输出上电值和安全值失败！" : "Failed to output the power-on value and safety value!");
                    return;
                }
                else
                {
                    // Example: regBuf[0] = 0x05 selects closed for power-on 0 and 2 and open for 1
                    // and 3.
                    cboPowerOn0.SelectedIndex = (regBuf[0] & 0x01) == 0 ? 0 : 1;
                    cboPowerOn1.SelectedIndex = (regBuf[0] & 0x02) == 0 ? 0 : 1;
                    cboPowerOn2.SelectedIndex = (regBuf[0] & 0x04) == 0 ? 0 : 1;
                    cboPowerOn3.SelectedIndex = (regBuf[0] & 0x08) == 0 ? 0 : 1;

                    cboSafe0.SelectedIndex = (regBuf[1] & 0x01) == 0 ? 0 : 1;
                    cboSafe1.SelectedIndex = (regBuf[1] & 0x02) == 0 ? 0 : 1;
                    cboSafe2.SelectedIndex = (regBuf[1] & 0x04) == 0 ? 0 : 1;
                    cboSafe3.SelectedIndex = (regBuf[1] & 0x08) == 0 ? 0 : 1;

                    //初始化通道及量程
                    cboChannel.SelectedIndex = 0;
                    // Moving both combos from -1 to 0 fires their SelectedIndexChanged handlers.
                    // These fill the channel-0 range, limit and alarm fields and the
                    // output-channel-0 alarm checkboxes before polling starts.
                    cboOutChannel.SelectedIndex = 0;
                    // Polling begins only after every load read has succeeded.
                    timRead.Enabled = true;
                }
            }
        }

        private void btnSetType_Click(object sender, EventArgs e)
        {
            // With ckUnify checked the channel is forced to 0, so this check then always passes.
            if (cboChannel.SelectedIndex < 0)
            {
                MsgBoxHelper.Error(_isChinese ? "请选择通道号！" : "Please select Channel number!");
                return;
            }
            // Converts the combo position to a device code; no selection gives -1 and is rejected
            // below.
            int index = CboIndexToTypeIndex(cboType.SelectedIndex);
            if (index < 0)
            {
                MsgBoxHelper.Error(_isChinese ? "请选择正确的量程" : "Please select the correct range");
                return;
            }
            if (ckUnify.Checked)
            {
                // Unified mode writes the same code to all four registers 200–203 in one block.
                ushort[] Data = new ushort[4];
                for (int i = 0; i < 0x04; i++)
                {
                    Data[i] = (ushort)index;
                }
                if (!Modbus.WriteReg(DevAddr, 200, Data))
                {
                    MsgBoxHelper.Error(_isChinese ? "统一设置量程失败！" : "Unified range setup failed!");
                    return;
                }
                else
                {
                    MsgBoxHelper.Show(_isChinese ? "统一设置量程成功！" : "Unified range setting success!");
                    for (int i = 0; i < 4; i++)
                    {
                        // Both branches refresh the grid's range text, because DisplayData
                        // picks its scaling formula from that text.
                        dgvEnable.Rows[i].Cells["ChannelType"].Value = TypeIndexToString(Data[i]);
                    }
                }
            }
            else
            {
                // Single-channel mode writes only register 200 + channel, e.g. channel 2 writes
                // register 202.
                ushort[] Data = new ushort[1];
                Data[0] = (ushort)index;
                if (!Modbus.WriteReg(DevAddr, 200 + cboChannel.SelectedIndex, Data))
                {
                    MsgBoxHelper.Error(_isChinese ? "设置量程失败！" : "Failed to set the range!");
                    return;
                }
                else
                {
                    dgvEnable.Rows[cboChannel.SelectedIndex].Cells["ChannelType"].Value = TypeIndexToString(Data[0]);
                    MsgBoxHelper.Show(_isChinese ? "设置量程成功！" : "Set the range successfully!");
                }
            }
        }

        private void btnSetRange_Click(object sender, EventArgs e)
        {
            short HI = 0;
            short LO = 0;
            // Convert.ToInt16 throws for empty, non-numeric or out-of-range (-32768–32767) text.
            // Every such case lands in the catch, and nothing is written.
            try
            {
                HI = Convert.ToInt16(txtRangeHi.Text);
                LO = Convert.ToInt16(txtRangeLo.Text);
            }
            catch
            {

                MsgBoxHelper.Error(_isChinese ? "请输入正确的工程值上下限！" : "Please enter the correct project value online!");
                return;
            }
            if (ckUnify.Checked)
            {
                // The unified layout interleaves low then high for each channel over registers
                // 100–107: Data[0]=LO of channel 0, Data[1]=HI of channel 0, Data[2]=LO of channel
                // 1, and so on.
                ushort[] Data = new ushort[8];
                for (int i = 0; i < 4; i++)
                {
                    // The ushort cast keeps the two's-complement bits, e.g. -100 is sent as 65436;
                    // cboChannel_SelectedIndexChanged casts back to short when reading.
                    Data[i + i] = (ushort)LO;
                    Data[i + i + 1] = (ushort)HI;
                }
                if (!Modbus.WriteReg(DevAddr, 100, Data))
                {
                    MsgBoxHelper.Error(_isChinese ? "统一设置工程值上下限失败！" : "Failed to set the upper and lower limits of project values uniformly!");
                    return;
                }
                else
                {
                    MsgBoxHelper.Show(_isChinese ? "统一设置工程值上下限成功！" : "Unified set the upper and lower limits of project values successfully!");
                }
            }
            else
            {
                ushort[] Data = new ushort[2];
                Data[0] = (ushort)LO;
                Data[1] = (ushort)HI;
                // Each channel owns a low/high pair starting at 100 + 2·channel, e.g. channel 3
                // uses registers 106 and 107.
                if (!Modbus.WriteReg(DevAddr, 100 + cboChannel.SelectedIndex * 2, Data))
                {
                    MsgBoxHelper.Error(_isChinese ? "设置工程值上下限失败！" : "Failed to set the upper and lower limits of project values!");
                    return;
                }
                else
                {
                    MsgBoxHelper.Show(_isChinese ? "设置工程值上下限成功！" : "The upper and lower limits of project values are set successfully!");
                }
            }
        }

        /// <summary>
        /// The grid is read-only, so clicks never toggle the checkbox on their own; this handler
        /// flips the cell value instead. The change stays in the grid until btnSetEnable_Click
        /// writes the mask.
        /// </summary>
        private void dgvEnable_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Header clicks report a row or column of -1 and are ignored.
            if (e.RowIndex < 0 || e.ColumnIndex < 0)
            {
                return;
            }
            else
            {
                if (e.ColumnIndex == dgvEnable.Columns["ChannelEnable"].Index)
                {
                    if ((bool)(dgvEnable.Rows[e.RowIndex].Cells["ChannelEnable"].Value))
                    {
                        dgvEnable.Rows[e.RowIndex].Cells["ChannelEnable"].Value = false;
                    }
                    else
                    {
                        dgvEnable.Rows[e.RowIndex].Cells["ChannelEnable"].Value = true;
                    }
                }
                // Runs after a click in any column, so no cell stays highlighted.
                dgvEnable.ClearSelection();
            }
        }

        /// <summary>
        /// Loads one channel's settings into the shared edit fields. Each read stops at its first
        /// failure, so later fields keep the previous channel's values.
        /// </summary>
        private void cboChannel_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cboChannel.SelectedIndex < 0)
            {
                MsgBoxHelper.Error(_isChinese ? "请选择通道号！" : "Please select Channel number!");
                return;
            }
            ushort[] regBuf = Modbus.ReadReg(DevAddr, 200 + cboChannel.SelectedIndex, 1);
            if (regBuf == null)
            {
                MsgBoxHelper.Error(_isChinese ? "读取量程失败！" : "Reading range failed!");
                return;
            }
            // If the code is outside 4–9, TypeIndexToCboIndex gives -1 and the combo ends with no
            // selection. The limit and alarm reads are then skipped.
            cboType.SelectedIndex = TypeIndexToCboIndex(regBuf[0]);
            if (cboType.SelectedIndex < 0)
            {
                MsgBoxHelper.Error(_isChinese ? "量程索引超限！" : "Range index out of limit!");
                cboType.SelectedIndex = -1;
                return;
            }
            // Engineering limits at 100 + 2·channel (low, high) are shown as signed values; 65436
            // displays as -100.
            regBuf = Modbus.ReadReg(DevAddr, 100 + cboChannel.SelectedIndex * 2, 2);
            if (regBuf == null)
            {
                MessageBox.Show("读取工程值上下限失败");
                return;
            }
            txtRangeLo.Text = ((short)regBuf[0]).ToString();
            txtRangeHi.Text = ((short)regBuf[1]).ToString();


            // Alarm limits at 108 + 2·channel, in the same low/high order that
            // Td4075AlarmBtn_Click writes.
            regBuf = Modbus.ReadReg(DevAddr, 108 + cboChannel.SelectedIndex * 2, 2);
            if (regBuf == null)
            {
                MsgBoxHelper.Error("读取报警上下限失败");
                return;
            }
            txtAlarmDown.Text = ((short)regBuf[0]).ToString();
            txtAlarmUp.Text = ((short)regBuf[1]).ToString();

            // Alarm hysteresis, one register per channel at 116 + channel.
            regBuf = Modbus.ReadReg(DevAddr, 116 + cboChannel.SelectedIndex, 1);
            if (regBuf == null)
            {
                MessageBox.Show("读取报警回差失败");
                return;
            }
            txtDifference.Text = ((short)regBuf[0]).ToString();

        }

        private void ckUnify_CheckedChanged(object sender, EventArgs e)
        {
            if (ckUnify.Checked)
            {
                // When the index changes, forcing channel 0 fires cboChannel_SelectedIndexChanged,
                // so the fields show channel 0's settings as the starting point for a unified
                // write.
                cboChannel.SelectedIndex = 0;
                cboChannel.Enabled = false;
            }
            else
            {
                cboChannel.Enabled = true;
            }
        }

        /// <summary>
        /// Polling is paused while the enable mask is built and written. On a successful write the
        /// mask is copied into EnableVal so that DisplayData hides or shows channels at once.
        /// </summary>
        private void btnSetEnable_Click(object sender, EventArgs e)
        {
            timRead.Enabled = false;

            ushort Data = 0x00;
            // Row i maps to bit i: rows 0 and 3 checked give 0x0001 | 0x0008 = 0x0009.
            for (int i = 0; i < dgvEnable.Rows.Count; i++)
            {
                if ((bool)(dgvEnable.Rows[i].Cells["ChannelEnable"].Value))
                {
                    Data = (ushort)(Data | (1 << i));
                }
            }
            if (!Modbus.WriteReg(DevAddr, 220, Data))
            {
                MsgBoxHelper.Error(_isChinese ? "设置通道使能失败！" : "Failed to set channel enable!");
                // On failure, EnableVal keeps its previous mask and polling resumes.
                timRead.Enabled = true;
                return;
            }
            else
            {
                MsgBoxHelper.Show(_isChinese ? "设置通道使能成功！" : "Setting channel enabled successfully!");
                EnableVal = Data;
                // This also restarts polling that timRead_Tick stopped after five failures.
                timRead.Enabled = true;
            }
        }

        /// <summary>
        /// Fills the twelve data rows and the per-channel value column from a 24-register poll. The
        /// row guard returns while Load has not yet built any rows.
        /// </summary>
        private void DisplayData(bool[] coilBuf, ushort[] regBuf)
        {
            if (dgvData == null || dgvData.Rows.Count <= 0)
            {
                return;
            }
            for (int i = 0; i < 4; i++)
            {
                // Rows 0–3 show the raw digital values unsigned; rows 4–11 cast to short, so
                // values above 32767 appear negative.
                dgvData.Rows[i].Cells["DecValue"].Value = regBuf[i].ToString();
                dgvData.Rows[i].Cells["HexValue"].Value = regBuf[i].ToString("X4");
                dgvData.Rows[4 + i].Cells["DecValue"].Value = ((short)regBuf[8 + i]).ToString();
                dgvData.Rows[4 + i].Cells["HexValue"].Value = regBuf[8 + i].ToString("X4");
                dgvData.Rows[8 + i].Cells["DecValue"].Value = ((short)regBuf[16 + i]).ToString();
                dgvData.Rows[8 + i].Cells["HexValue"].Value = regBuf[16 + i].ToString("X4");
                string s;
                // Channels whose enable bit is clear show the disabled text instead of a scaled
                // value.
                if ((EnableVal & (1 << i)) != 0)
                {
                    // Chooses the scaling from the range text written by TypeIndexToString, so the
                    // case labels must match its strings exactly.
                    switch (dgvEnable.Rows[i].Cells["ChannelType"].Value.ToString())
                    {
                        case "0~1V":
                            // Full scale is 4095 counts: 4095 gives 1.0000V and 2048 gives
                            // 0.5001V.
                            s = (((double)regBuf[i] / 4095.0) * 1).ToString("f4") + "V";
                            dgvEnable.Rows[i].Cells["ChannelValue"].Value = s;
                            break;
                        case "0~2.5V":
                            s = (((double)regBuf[i] / 4095.0) * 2.5).ToString("f3") + "V";
                            dgvEnable.Rows[i].Cells["ChannelValue"].Value = s;
                            break;
                        case "0~20mA":
                            s = (((double)regBuf[i] / 4095.0) * 20).ToString("f3") + "mA";
                            dgvEnable.Rows[i].Cells["ChannelValue"].Value = s;
                            break;
                        case "4~20mA":
                            // Adds a 4 mA offset to a 16 mA span: 2048 counts gives 2048/4095·16 +
                            // 4 = 12.002 mA.
                            s = (((double)regBuf[i] / 4095.0) * 16 + 4).ToString("f3") + "mA";
                            dgvEnable.Rows[i].Cells["ChannelValue"].Value = s;
                            break;
                        case "0~10V":
                            // Wider ranges use fewer decimals: 4095 counts gives "10.00V".
                            s = (((double)regBuf[i] / 4095.0) * 10).ToString("f2") + "V";
                            dgvEnable.Rows[i].Cells["ChannelValue"].Value = s;
                            break;
                        case "0~5V":
                            s = (((double)regBuf[i] / 4095.0) * 5).ToString("f2") + "V";
                            dgvEnable.Rows[i].Cells["ChannelValue"].Value = s;
                            break;
                        default:
                            dgvEnable.Rows[i].Cells["ChannelValue"].Value = _isChinese ? "量程异常" : "Range anomaly";
                            break;
                    }
                }
                else
                {
                    dgvEnable.Rows[i].Cells["ChannelValue"].Value = _isChinese ? "已禁用" : "Disabled";
                }
            }
        }
        private void btnCurve_Click(object sender, EventArgs e)
        {

        }

        private void timRead_Tick(object sender, EventArgs e)
        {
            // The timer is stopped during the reads, so a slow Modbus call or an open message box
            // cannot let further ticks start overlapping polls.
            timRead.Enabled = false;
            // Coils 0–3 are the digital inputs and coils 16–19 the outputs; the 24 registers feed
            // DisplayData.
            bool[] coilBuf = Modbus.ReadCoil(DevAddr, 0, 24);
            ushort[] regBuf = Modbus.ReadReg(DevAddr, 0, 24);
            if (coilBuf == null || regBuf == null)
            {
                // On the fifth consecutive failure the handler returns without re-enabling the
                // timer, so polling stops. Failures one to four fall through, and polling
                // continues.
                if (++ErrCnt >= 5)
                {
                    MsgBoxHelper.Error(_isChinese ? "连续读取5次失败，停止采集！" : "After 5 consecutive reading failures, stop collecting!");
                    return;
                }
            }
            else
            {
                ErrCnt = 0;
                // Red marks an on state and light grey (0xE0, 0xE0, 0xE0, the designer's initial
                // color) marks off. The DO button handlers read this color back as the current
                // output state.
                lblDi0.ForeColor = coilBuf[0] ? Color.Red : Color.FromArgb(0xE0, 0xE0, 0xE0);
                lblDi1.ForeColor = coilBuf[1] ? Color.Red : Color.FromArgb(0xE0, 0xE0, 0xE0);
                lblDi2.ForeColor = coilBuf[2] ? Color.Red : Color.FromArgb(0xE0, 0xE0, 0xE0);
                lblDi3.ForeColor = coilBuf[3] ? Color.Red : Color.FromArgb(0xE0, 0xE0, 0xE0);
                lblDo0.ForeColor = coilBuf[16] ? Color.Red : Color.FromArgb(0xE0, 0xE0, 0xE0);
                lblDo1.ForeColor = coilBuf[17] ? Color.Red : Color.FromArgb(0xE0, 0xE0, 0xE0);
                lblDo2.ForeColor = coilBuf[18] ? Color.Red : Color.FromArgb(0xE0, 0xE0, 0xE0);
                lblDo3.ForeColor = coilBuf[19] ? Color.Red : Color.FromArgb(0xE0, 0xE0, 0xE0);
                DisplayData(null, regBuf);
            }
            timRead.Enabled = true;
        }
        /// <summary>
        /// Writes alarm low, high and hysteresis for the selected channel or, in unified mode, for
        /// all four channels.
        /// </summary>
        private void Td4075AlarmBtn_Click(object sender, EventArgs e)
        {
            if (cboChannel.SelectedIndex < 0)
            {
                MsgBoxHelper.Error(_isChinese ? "请选择通道！" : "Please select Channel!");
                return;
            }
            ushort[] regBuf = new ushort[2];
            ushort difference = 0;
            try
            {
                regBuf[0] = (ushort)Convert.ToInt16(txtAlarmDown.Text);
                regBuf[1] = (ushort)Convert.ToInt16(txtAlarmUp.Text);
                // The hysteresis is parsed as Int16 and then cast, so any negative entry becomes
                // at least 32768 (-1 becomes 65535) and fails the check below. Accepted values are
                // 0–32767.
                difference = (ushort)Convert.ToInt16(txtDifference.Text);
                if (difference > 32767)
                {
                    MsgBoxHelper.Error(_isChinese ? "回差值超限！" : "The return difference exceeds the limit!");
                    return;
                }
            }
            catch
            {
                MsgBoxHelper.Error(_isChinese ? "输入的数值有误！" : "The value entered is incorrect!");
                return;
            }

            if (ckUnify.Checked)
            {
                // Twelve registers from 108: registers 108–115 hold the low/high pair of each
                // channel and 116–119 the hysteresis of each channel, the same addresses the
                // per-channel branch uses.
                ushort[] Data = new ushort[12];
                for (int i = 0; i < 4; i++)
                {
                    Data[i * 2] = regBuf[0];
                    Data[i * 2 + 1] = regBuf[1];
                    Data[8 + i] = difference;
                }
                if (!Modbus.WriteReg(DevAddr, 108, Data))
                {
                    MsgBoxHelper.Error(_isChinese ? "统一设置报警参数失败！" : "Unified setting alarm parameters failed!");
                    return;
                }
            }
            else
            {
                // Per-channel mode uses two separate writes; if the hysteresis write fails, the
                // new limits are already stored on the device.
                if (!Modbus.WriteReg(DevAddr, 108 + cboChannel.SelectedIndex * 2, regBuf))
                {
                    MsgBoxHelper.Error(_isChinese ? "设置报警上下限失败！" : "Failed to set alarm upper and lower limits!");
                    return;
                }
                // Single-value write to register 116 + channel.
                if (!Modbus.WriteReg(DevAddr, 116 + cboChannel.SelectedIndex, difference))
                {
                    MsgBoxHelper.Error(_isChinese ? "设置报警回差失败！" : "Failed to set alarm return difference!");
                    return;
                }
            }
            MsgBoxHelper.Show(_isChinese ? "设置报警参数成功！" : "Setting alarm parameters succeeded");
        }

        /// <summary>
        /// Toggles DO 0 (coil 16). The current state comes from lblDo0's color, last set by
        /// timRead_Tick or by this handler, and the label changes only after the write succeeds.
        /// </summary>
        private void btnDo0_Click(object sender, EventArgs e)
        {
            if (lblDo0.ForeColor == Color.Red)
            {
                if (!Modbus.WriteCoil(DevAddr, 16, false))
                {
                    MsgBoxHelper.Error(_isChinese ? "设置输出状态失败！" : "Failed to set output status!");
                }
                else
                {
                    lblDo0.ForeColor = Color.FromArgb(0xE0, 0xE0, 0xE0);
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
        /// Same toggle as btnDo0_Click, for DO 1 at coil 17.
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
                    lblDo1.ForeColor = Color.FromArgb(0xE0, 0xE0, 0xE0);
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
        /// Same toggle, for DO 2 at coil 18.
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
                    lblDo2.ForeColor = Color.FromArgb(0xE0, 0xE0, 0xE0);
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
        /// Same toggle, for DO 3 at coil 19.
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
                    lblDo3.ForeColor = Color.FromArgb(0xE0, 0xE0, 0xE0);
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
        /// Rereads registers 33270–33271 and decodes them as Load does, with bit n of each register
        /// setting combo n.
        /// </summary>
        private void btnReadPowerOn_Click(object sender, EventArgs e)
        {
            ushort[] regBuf = Modbus.ReadReg(DevAddr, 33270, 2);
            if (regBuf == null)
            {
                MsgBoxHelper.Error(_isChinese ? "读取输出上电值、安全值失败！" : "Failed to read the output power-on value and safety value!");
                return;
            }
            cboPowerOn0.SelectedIndex = (regBuf[0] & 0x01) == 0 ? 0 : 1;
            cboPowerOn1.SelectedIndex = (regBuf[0] & 0x02) == 0 ? 0 : 1;
            cboPowerOn2.SelectedIndex = (regBuf[0] & 0x04) == 0 ? 0 : 1;
            cboPowerOn3.SelectedIndex = (regBuf[0] & 0x08) == 0 ? 0 : 1;
            cboSafe0.SelectedIndex = (regBuf[1] & 0x01) == 0 ? 0 : 1;
            cboSafe1.SelectedIndex = (regBuf[1] & 0x02) == 0 ? 0 : 1;
            cboSafe2.SelectedIndex = (regBuf[1] & 0x04) == 0 ? 0 : 1;
            cboSafe3.SelectedIndex = (regBuf[1] & 0x08) == 0 ? 0 : 1;
            MsgBoxHelper.Show(_isChinese ? "读取输出上电值、安全值成功！" : "Read the output power-on value and safety value successfully!");
        }

        private void btnWritePowerOn_Click(object sender, EventArgs e)
        {
            // Builds both masks from the combos, where index 1 sets the bit; power-on 1 and safe 3
            // closed give {0x02, 0x08}. An unselected combo (-1) counts as open, and both
            // registers go out in one write.
            ushort[] regBuf = new ushort[2];
            if (cboPowerOn0.SelectedIndex == 1)
            {
                regBuf[0] |= 0x01;
            }
            if (cboPowerOn1.SelectedIndex == 1)
            {
                regBuf[0] |= 0x02;
            }
            if (cboPowerOn2.SelectedIndex == 1)
            {
                regBuf[0] |= 0x04;
            }
            if (cboPowerOn3.SelectedIndex == 1)
            {
                regBuf[0] |= 0x08;
            }

            if (cboSafe0.SelectedIndex == 1)
            {
                regBuf[1] |= 0x01;
            }
            if (cboSafe1.SelectedIndex == 1)
            {
                regBuf[1] |= 0x02;
            }
            if (cboSafe2.SelectedIndex == 1)
            {
                regBuf[1] |= 0x04;
            }
            if (cboSafe3.SelectedIndex == 1)
            {
                regBuf[1] |= 0x08;
            }

            if (!Modbus.WriteReg(DevAddr, 33270, regBuf))
            {
                MsgBoxHelper.Error(_isChinese ? "设置输出上电值、安全值失败！" : "Failed to set the output power-on value and safety value!");
                return;
            }
            else
                MsgBoxHelper.Show(_isChinese ? "设置输出上电值、安全值成功！" : "Setting the output power-on value and safety value succeeded!");

        }

        private void btnReadTime_Click(object sender, EventArgs e)
        {
            // Register 33272 holds the timeout, shown beside an "S" unit label. numTime allows
            // only 0–9999, so assigning a device value above 9999 throws
            // ArgumentOutOfRangeException.
            ushort[] regBuf = Modbus.ReadReg(DevAddr, 33272, 1);
            if (regBuf == null)
            {
                MsgBoxHelper.Error(_isChinese ? "读取超时值失败！" : "Failed to read the timeout value");
                return;
            }
            numTime.Value = regBuf[0];
        }

        private void btnWriteTime_Click(object sender, EventArgs e)
        {
            // numTime's 0–9999 range keeps the value within ushort.
            ushort Data = (ushort)numTime.Value;
            if (!Modbus.WriteReg(DevAddr, 33272, Data))
            {
                MsgBoxHelper.Error(_isChinese ? "设置超时值失败！" : "Failed to set timeout value!");
                return;
            }
            else
                MsgBoxHelper.Show(_isChinese ? "设置超时值成功！" : "Setting timeout value successful!");
        }

        private void cboOutChannel_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Each output channel n has its own alarm-source mask at register 120 + n. Bit 2k
            // enables the lower-limit alarm of analog channel k and bit 2k+1 its upper-limit
            // alarm; 0x24 checks channel 1 lower and channel 2 upper.
            ushort[] regBuf = Modbus.ReadReg(DevAddr, 120 + cboOutChannel.SelectedIndex, 1);
            if (regBuf == null)
            {
                MsgBoxHelper.Error(_isChinese ? "读取报警输出参数失败！" : "Failed to read alarm output parameters");
                return;
            }
            // The ternary gives 0 or 1, and the comparison turns it into a bool; only the named
            // bit counts.
            ckAnalogDown0.Checked = ((regBuf[0] & 0x01) == 0 ? 0 : 1) != 0;
            ckAnalogDown1.Checked = ((regBuf[0] & 0x04) == 0 ? 0 : 1) != 0;
            ckAnalogDown2.Checked = ((regBuf[0] & 0x10) == 0 ? 0 : 1) != 0;
            ckAnalogDown3.Checked = ((regBuf[0] & 0x40) == 0 ? 0 : 1) != 0;

            ckAnalogUp0.Checked = ((regBuf[0] & 0x02) == 0 ? 0 : 1) != 0;
            ckAnalogUp1.Checked = ((regBuf[0] & 0x08) == 0 ? 0 : 1) != 0;
            ckAnalogUp2.Checked = ((regBuf[0] & 0x20) == 0 ? 0 : 1) != 0;
            ckAnalogUp3.Checked = ((regBuf[0] & 0x80) == 0 ? 0 : 1) != 0;
        }

        private void btnSetAlarm_Click(object sender, EventArgs e)
        {
            if (cboOutChannel.SelectedIndex < 0)
            {
                MsgBoxHelper.Error(_isChinese ? "请选择输出通道！" : "Please select the output channel!");
                return;
            }
            // Uses the same bit layout that cboOutChannel_SelectedIndexChanged decodes, so reading
            // and then writing without changes stores the same low eight bits.
            ushort Data = 0;
            if (ckAnalogDown0.Checked)
                Data |= 0x01;
            if (ckAnalogDown1.Checked)
                Data |= 0x04;
            if (ckAnalogDown2.Checked)
                Data |= 0x10;
            if (ckAnalogDown3.Checked)
                Data |= 0x40;

            if (ckAnalogUp0.Checked)
                Data |= 0x02;
            if (ckAnalogUp1.Checked)
                Data |= 0x08;
            if (ckAnalogUp2.Checked)
                Data |= 0x20;
            if (ckAnalogUp3.Checked)
                Data |= 0x80;
            ushort[] regBuf = Modbus.ReadReg(DevAddr, 120 + cboOutChannel.SelectedIndex, 1);
            // Writes the mask to register 120 + output channel.
            if (!Modbus.WriteReg(DevAddr, 120 + cboOutChannel.SelectedIndex, Data))
            {
                MsgBoxHelper.Error(_isChinese ? "设置报警输出参数失败！" : "Failed to set alarm output parameters");
                return;
            }
            else
                MsgBoxHelper.Show(_isChinese ? "设置报警输出参数成功！" : "Setting alarm output parameters succeeded");
        }
    }
}
