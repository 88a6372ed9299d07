/*
 * Configures a multi-channel analog output module over the MODBUS object. On load the form takes
 * its channel count from its own Text, then fills the channel tab by reading the selected
 * channel's blocks: range code at 200, power-on and safety codes at 230/238, engineering limits at
 * 100, and output-source words at 616. It then reads the mode block at 224 and starts a one-second
 * timer that polls output codes 0..N-1 into the data grid. Modbus, DevAddr, Text and IsChinese
 * must be assigned before the form loads. The "unified" checkbox pins the channel to 0, so
 * all-channel writes start at each block's base address.
 */
using System;
using System.Windows.Forms;
using 配置软件.BaseClass;

namespace 配置软件.DataAcquisition
{
    public partial class Frm310XC : Form
    {
        /// <summary>
        /// Only builds the controls; no device access happens until Load, so Modbus and DevAddr can
        /// still be assigned after construction.
        /// </summary>
        public Frm310XC()
        {
            InitializeComponent();
        }

        /// <summary>界面是否为中文</summary>
        public bool IsChinese
        {
            get { return _isChinese; }
            // Read in Load to pick every label and combo item text, and in each handler for
            // messages, so changing it after Load alters later messages but not the labels already
            // set.
            set { _isChinese = value; }
        }

        /// <summary>
        /// Maps an engineering value to a 12-bit code for range types 48..52 by scaling the type's
        /// span onto 0..4095. An unknown type leaves the code at 0. Example, type 49: 12 gives
        /// (12-4)/16*4095 = 2047.5, and Math.Round's default round-half-to-even gives 2048.
        /// Example, type 48: 25 gives 5118.75, which rounds to 5119 and is clamped to 4095.
        /// </summary>
        private ushort ValueToCode(int typeIndex, double value)
        {
            double code = 0;
            switch (typeIndex)
            {
                case 48:
                    code = Math.Round(value / 20 * 4095);
                    break;
                case 49:
                    code = Math.Round((value - 4) / 16 * 4095);
                    break;
                case 50:
                    code = Math.Round((value + 10) / 20 * 4095);
                    break;
                case 51:
                    code = Math.Round((value + 20) / 40 * 4095);
                    break;
                case 52:
                    code = Math.Round(value / 10 * 4095);
                    break;
            }
            // Clamping before the cast keeps the ushort conversion from wrapping negative or
            // oversized results.
            if (code < 0) code = 0;
            if (code > 4095) code = 4095;
            return (ushort)code;
        }

        /// <summary>
        /// Inverse of ValueToCode. The code is clamped to 0..4095 first, then scaled onto the
        /// type's span. Type 50 maps 0 to -10 and 4095 to 10. Type 51 maps 2048 to about 0.0049. An
        /// unknown type returns 0.
        /// </summary>
        private double CodeToValue(int typeIndex, int codeValue)
        {
            if (codeValue < 0) codeValue = 0;
            if (codeValue > 4095) codeValue = 4095;
            double value = 0;
            switch (typeIndex)
            {
                case 48:
                    value = codeValue / 4095.0 * 20;
                    break;
                case 49:
                    value = codeValue / 4095.0 * 16 + 4;
                    break;
                case 50:
                    value = codeValue / 4095.0 * 20 - 10;
                    break;
                case 51:
                    value = codeValue / 4095.0 * 40 - 20;
                    break;
                case 52:
                    value = codeValue / 4095.0 * 10;
                    break;
            }
            return value;
        }

        /// <summary>
        /// Turns range types 48..52 into combo positions 0..4. Any other value gives -1, which
        /// assigned to SelectedIndex clears the selection.
        /// </summary>
        private int TypeIndexToCboIndex(int index)
        {
            if (index >= 48 && index <= 52)
                return index - 48;
            return -1;
        }

        /// <summary>
        /// Reverse of TypeIndexToCboIndex. Positions outside 0..4, including -1 for no selection,
        /// give -1.
        /// </summary>
        private int CboIndexToTypeIndex(int index)
        {
            if (index >= 0 && index <= 4)
                return index + 48;
            return -1;
        }

        /// <summary>
        /// Load does its steps in a fixed order. First it translates all visible text, then it
        /// sizes everything from the model name. Next it reads the device, and it starts polling
        /// only after the grid rows exist.
        /// </summary>
        private void Frm3104C_Load(object sender, EventArgs e)
        {
            tabPage1.Text = _isChinese ? "通道设置" : "Channel setup";
            tabPage2.Text = _isChinese ? "模式设置" : "Mode setting";
            tabPage3.Text = _isChinese ? "读取器" : "Reader";
            tabPage5.Text = _isChinese ? "数据" : "Data";
            labOut.Text = _isChinese ? "输出值：" : "Output:";
            btnOut.Text = _isChinese ? "设置输出值" : "Set output";
            dgvData.Columns[0].HeaderText = _isChinese ? "寄存器" : "Register";
            dgvData.Columns[1].HeaderText = _isChinese ? "属性" : "Stats";
            dgvData.Columns[2].HeaderText = _isChinese ? "值（十进制）" : "Value (decimal)";
            dgvData.Columns[3].HeaderText = _isChinese ? "值（十六进制）" : "Value (hexadecimal)";
            dgvData.Columns[4].HeaderText = _isChinese ? "说明" : "Instructions";
            label101.Text = _isChinese ? "通道：" : "Access:";
            label102.Text = _isChinese ? "量程：" : "Range:";
            ckAll.Text = _isChinese ? "统一设置" : "Unified setting";
            btnSetType.Text = _isChinese ? "设置量程" : "Set range";
            label103.Text = _isChinese ? "输出上电值" : "Output the power-on value";
            label104.Text = _isChinese ? "输出安全值" : "Output safety value";
            btnWritePowerOn.Text = _isChinese ? "设置上电值、安全值" : "Write the power-on value and safety value";
            label105.Text = _isChinese ? "工程值下限：" : "Minimum engineering value:";
            label106.Text = _isChinese ? "工程值上限：" : "Maximum engineering value:";
            btnSetRange.Text = _isChinese ? "设置上下限" : "Set upper and lower limits";
            label107.Text = _isChinese ? "从站地址：" : "Slave address:";
            label108.Text = _isChinese ? "寄存器类型：" : "Register type:";
            label109.Text = _isChinese ? "寄存器地址：" : "Register address:";
            btnSetChannelReg.Text = _isChinese ? "设置输出对应参数" : "Set output parameters";
            // The register-type combo items are rebuilt rather than renamed. Their order must stay
            // as shown, because the list position is the type byte packed into the 616 block.
            cboChxRegType.Items.Clear();
            cboChxRegType.Items.Add(_isChinese ? "16位无符号" : "16 bit unsigned");
            cboChxRegType.Items.Add(_isChinese ? "16位有符号" : "16 bits are signed");
            cboChxRegType.Items.Add(_isChinese ? "浮点ABCD" : "Floating ABCD");
            cboChxRegType.Items.Add(_isChinese ? "浮点CDAB" : "Floating CDAB");
            cboChxRegType.Items.Add(_isChinese ? "浮点BADC" : "Floating BADC");
            cboChxRegType.Items.Add(_isChinese ? "浮点DCBA" : "Floating DCBA");
            label201.Text = _isChinese ? "安全超时：" : "Safety timeout:";
            label202.Text = _isChinese ? "主从模式：" : "Master-slave mode:";
            label203.Text = _isChinese ? "响应超时：" : "Response timeout:";
            label204.Text = _isChinese ? "轮询延时：" : "Polling delay:";
            label205.Text = _isChinese ? "寄存器地址：" : "Register address:";
            label206.Text = _isChinese ? "寄存器类型：" : "Register type:";
            btnReadMode.Text = _isChinese ? "读取" : "Read";
            btnWriteMode.Text = _isChinese ? "写入" : "Write";
            // Position 0 is slave and 1 is host, matching the 0/1 flag that btnReadMode_Click and
            // btnWriteMode_Click exchange with register 225.
            cboMaster.Items.Clear();
            cboMaster.Items.Add(_isChinese ? "从机模式" : "Slave mode");
            cboMaster.Items.Add(_isChinese ? "主机模式" : "Host mode");
            cboRegType.Items.Clear();
            cboRegType.Items.Add(_isChinese ? "无符号" : "unsigned");
            cboRegType.Items.Add(_isChinese ? "有符号" : "signed");
            dgvReader.Columns[0].HeaderText = _isChinese ? "索引" : "Index";
            dgvReader.Columns[1].HeaderText = _isChinese ? "从站地址" : "Slave address";
            dgvReader.Columns[2].HeaderText = _isChinese ? "寄存器数量" : "Number of registers";
            dgvReader.Columns[3].HeaderText = _isChinese ? "寄存器地址" : "Register address";
            btnReadReaders.Text = _isChinese ? "读取" : "Read";
            btnWriteReaders.Text = _isChinese ? "写入" : "Write";

            // The caller must set the form's Text to one of these four model names. Any other text
            // shows an error and returns, leaving ChannelNumber at 0 and the timer off.
            switch (this.Text)
            {
                case "3101C":
                    ChannelNumber = 1;
                    break;
                case "3102C":
                    ChannelNumber = 2;
                    break;
                case "3104C":
                    ChannelNumber = 4;
                    break;
                case "3108C":
                    ChannelNumber = 8;
                    break;
                default:
                    MsgBoxHelper.Error(_isChinese ? "不支持的型号！" : "Not supported models!");
                    return;
            }

            // Only valid channel numbers are offered, replacing the designer's fixed 0..3 list.
            cboChannel.Items.Clear();
            for (int i = 0; i < ChannelNumber; i++)
            {
                cboChannel.Items.Add(i.ToString());
            }
            // Setting the index fires cboChannel_SelectedIndexChanged, which reads channel 0's
            // settings from the device before the range block below is read.
            cboChannel.SelectedIndex = 0;

            // One range word per channel from 200. Here the result is only checked for null. A
            // failure stops Load before the grid rows are made and before the timer starts.
            ushort[] types = Modbus.ReadReg(DevAddr, 200, ChannelNumber);
            if (types == null)
            {
                MsgBoxHelper.Error(_isChinese ? "获取通道量程失败！" : "Failed to obtain channel range!");
                return;
            }

            // The timer writes into rows 0..N-1 by index, so these rows must exist before timRead
            // is enabled.
            dgvData.Rows.Add(ChannelNumber);
            for (int i = 0; i < ChannelNumber; i++)
            {
                // Labels follow 4xxxx holding-register numbering for addresses 0..N-1, the same
                // addresses timRead_Tick polls and btnOut_Click writes.
                dgvData.Rows[i].Cells["RegName"].Value = (40001 + i).ToString();
                dgvData.Rows[i].Cells["RegType"].Value = _isChinese ? "16位无符号" : "16 bit unsigned";
                dgvData.Rows[i].Cells["RegRelate"].Value = _isChinese ? string.Format("输出通道 {0} 数码值", i) : string.Format("Output channel {0} numeric value", i);
            }
            // Fills the mode tab with a direct call. A read failure there only shows a message and
            // does not stop polling from starting.
            btnReadMode_Click(null, null);
            timRead.Enabled = true;
        }

        private void cboChannel_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cboChannel.SelectedIndex < 0)
            {
                MsgBoxHelper.Error(_isChinese ? "请选择通道号！" : "Please select Channel number!");
                return;
            }

            // All four blocks are requested before any is checked. Per channel these are the range
            // word at 200+ch, the 16-word power-on/safety block from 230, two floats (low, high)
            // at 100+ch*4, and two output-source words at 616+ch*2. The first null result shows
            // its message, and the fields keep their old contents.
            ushort[] type = Modbus.ReadReg(DevAddr, 200 + cboChannel.SelectedIndex, 1);
            ushort[] powerSafe = Modbus.ReadReg(DevAddr, 230, 16);
            float[] real = Modbus.ReadFloat(DevAddr, 100 + cboChannel.SelectedIndex * 4, 2);
            ushort[] chxReg = Modbus.ReadReg(DevAddr, 616 + cboChannel.SelectedIndex * 2, 2);
            if (type == null)
            {
                MsgBoxHelper.Error(_isChinese ? "读取量程失败！" : "Reading range failed!");
                return;
            }
            if (powerSafe == null)
            {
                MsgBoxHelper.Error(_isChinese ? "读取上电值和安全值失败！" : "Description Failed to read the power-on value and safety value!");
                return;
            }
            if (real == null)
            {
                MsgBoxHelper.Error(_isChinese ? "读取工程值上下限失败！" : "Failed to read the upper and lower limits of project values!");
                return;
            }
            if (chxReg == null)
            {
                MsgBoxHelper.Error(_isChinese ? "读取输出对应参数失败！" : "Failed to read the corresponding parameters of the output!");
                return;
            }

            // Range code 48 maps to combo position 0 and 49 to position 1. Setting cboType also
            // fires cboType_SelectedIndexChanged, which updates the trackbar end labels. Any other
            // code stops here before the limits and output-source fields are filled.
            if (type[0] == 48)
            {
                cboType.SelectedIndex = 0;
                // Power-on codes sit at index ch and safety codes at index 8+ch of the block read
                // from 230, i.e. registers 230+ch and 238+ch. Example in 4~20mA: code 2048 shows
                // as 2048/4095*16+4 = "12.002".
                txtPowerOn.Text = (powerSafe[cboChannel.SelectedIndex] / 4095.0 * 20).ToString("f3");
                txtSafe.Text = (powerSafe[8 + cboChannel.SelectedIndex] / 4095.0 * 20).ToString("f3");
            }
            else if (type[0] == 49)
            {
                cboType.SelectedIndex = 1;
                txtPowerOn.Text = (powerSafe[cboChannel.SelectedIndex] / 4095.0 * 16 + 4).ToString("f3");
                txtSafe.Text = (powerSafe[8 + cboChannel.SelectedIndex] / 4095.0 * 16 + 4).ToString("f3");
            }
            else
            {
                MsgBoxHelper.Error(_isChinese ? "量程异常！" : "Abnormal range!");
                return;
            }
            txtRealLo.Text = real[0].ToString();
            txtRealHi.Text = real[1].ToString();
            // Splits the first channel register into slave address (high byte) and register-type
            // index (low byte). The type index selects an entry in cboChxRegType, which has six
            // entries; an index of 6 or more leaves no type selected.
            txtChxDevAddr.Text = (chxReg[0] >> 8).ToString();
            int chxType = chxReg[0] & 0xFF;
            cboChxRegType.SelectedIndex = (chxType < cboChxRegType.Items.Count) ? chxType : -1;
            txtChxRegAddr.Text = chxReg[1].ToString();
        }

        /// <summary>
        /// Writes range code 48 (0~20mA) or 49 (4~20mA) to the range register at 200+channel.
        /// </summary>
        private void btnSetType_Click(object sender, EventArgs e)
        {
            if (cboChannel.SelectedIndex < 0)
            {
                MsgBoxHelper.Error(_isChinese ? "请选择通道号！" : "Please select Channel number!");
                return;
            }

            ushort type;
            if (cboType.SelectedIndex == 0)
                type = 48;
            else if (cboType.SelectedIndex == 1)
                type = 49;
            else
            {
                MsgBoxHelper.Error(_isChinese ? "请选择正确的量程！" : "Please select the correct range!");
                return;
            }

            if (!ckAll.Checked)
            {
                ushort[] data = new ushort[] { type };
                if (!Modbus.WriteReg(DevAddr, 200 + cboChannel.SelectedIndex, data))
                    MsgBoxHelper.Error(_isChinese ? "设置量程失败！" : "Failed to set the range!");
                else
                    MsgBoxHelper.Show(_isChinese ? "设置量程成功！" : "Set the range successfully!");
            }
            else
            {
                // With the checkbox on, ckAll_CheckedChanged forces channel 0. So the block starts
                // at 200 and sets every channel's range in one write.
                ushort[] data = new ushort[ChannelNumber];
                for (int i = 0; i < ChannelNumber; i++)
                {
                    data[i] = type;
                }
                if (!Modbus.WriteReg(DevAddr, 200 + cboChannel.SelectedIndex, data))
                    MsgBoxHelper.Error(_isChinese ? "统一设置量程失败！" : "Unified range setup failed!");
                else
                    MsgBoxHelper.Show(_isChinese ? "统一设置量程成功！" : "Unified range setting success!");
            }
        }

        /// <summary>
        /// Only changes the trackbar end labels. With no range selected they keep their previous
        /// text.
        /// </summary>
        private void cboType_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cboType.SelectedIndex == 0)
            {
                lblMin.Text = "0mA";
                lblMax.Text = "20mA";
            }
            if (cboType.SelectedIndex == 1)
            {
                lblMin.Text = "4mA";
                lblMax.Text = "20mA";
            }
        }

        /// <summary>
        /// The trackbar runs 0..4095, set in the designer, and its position is shown in mA for the
        /// selected range. Example: 4095 shows "20.000" in either range. With no range selected the
        /// box is left unchanged.
        /// </summary>
        private void tbOut_Scroll(object sender, EventArgs e)
        {
            if (cboType.SelectedIndex == 0)
                txtOut.Text = (tbOut.Value / 4095.0 * 20).ToString("f3");
            else if (cboType.SelectedIndex == 1)
                txtOut.Text = (tbOut.Value / 4095.0 * 16 + 4).ToString("f3");
        }

        /// <summary>
        /// Sends the raw trackbar code to register ch, the same register the timer polls, with no
        /// range conversion. Success shows no message.
        /// </summary>
        private void btnOut_Click(object sender, EventArgs e)
        {
            if (cboChannel.SelectedIndex < 0)
            {
                MsgBoxHelper.Error(_isChinese ? "请选择通道号！" : "Please select Channel number!");
                return;
            }
            ushort[] data = new ushort[1];
            data[0] = (ushort)tbOut.Value;
            if (!Modbus.WriteReg(DevAddr, cboChannel.SelectedIndex, data))
                MsgBoxHelper.Error(_isChinese ? "设置输出值失败！" : "Failed to set the output value!");
        }

        private void timRead_Tick(object sender, EventArgs e)
        {
            // The timer is stopped while the blocking read and any message box run, so ticks
            // cannot pile up. It is restarted at the end.
            timRead.Enabled = false;
            ushort[] data = Modbus.ReadReg(DevAddr, 0, ChannelNumber);
            if (data == null)
            {
                // Counts consecutive failures only, because a successful read resets the count.
                ErrCnt++;
                if (ErrCnt >= 5)
                {
                    MsgBoxHelper.Error(_isChinese ? "连续读取5次失败，停止采集！" : "After 5 consecutive reading failures, stop collecting!");
                    // Returns without re-enabling the timer, so polling stays stopped after the
                    // fifth failure in a row.
                    return;
                }
            }
            else
            {
                ErrCnt = 0;
                for (int i = 0; i < ChannelNumber; i++)
                {
                    dgvData.Rows[i].Cells["DecValue"].Value = data[i].ToString();
                    // "X4" pads to four hex digits. Example: 2048 becomes "0800".
                    dgvData.Rows[i].Cells["HexValue"].Value = data[i].ToString("X4");
                }
            }
            timRead.Enabled = true;
        }

        /// <summary>
        /// Reads the six-word block from 224. Words 0, 1, 4 and 5 fill safe time, master/slave,
        /// response timeout and polling delay; words 2 and 3 are not shown. Any nonzero master word
        /// selects host mode.
        /// </summary>
        private void btnReadMode_Click(object sender, EventArgs e)
        {
            ushort[] data = Modbus.ReadReg(DevAddr, 224, 6);
            if (data == null)
            {
                MsgBoxHelper.Error(_isChinese ? "读取参数失败！" : "Failed to read parameters!");
                return;
            }
            txtSafeTime.Text = data[0].ToString();
            cboMaster.SelectedIndex = data[1] == 0 ? 0 : 1;
            txtTimeOut.Text = data[4].ToString();
            txtDelay.Text = data[5].ToString();
        }

        private void btnWriteMode_Click(object sender, EventArgs e)
        {
            // The block is rebuilt in the same layout btnReadMode_Click reads. Words 2 and 3 are
            // always written as 0.
            ushort[] data = new ushort[6];
            try
            {
                // Convert.ToUInt16 throws on empty, non-numeric, negative or above-65535 text. The
                // catch below turns that into one message, and nothing is written.
                data[0] = Convert.ToUInt16(txtSafeTime.Text);
                data[1] = cboMaster.SelectedIndex == 0 ? (ushort)0 : (ushort)1;
                data[2] = 0;
                data[3] = 0;
                data[4] = Convert.ToUInt16(txtTimeOut.Text);
                data[5] = Convert.ToUInt16(txtDelay.Text);
            }
            catch
            {
                MsgBoxHelper.Error(_isChinese ? "请输入或选择正确的参数！" : "Please enter or select the correct parameters!");
                return;
            }
            if (!Modbus.WriteReg(DevAddr, 224, data))
                MsgBoxHelper.Error(_isChinese ? "写入参数失败！" : "Failed to write parameters!");
        }

        private void btnPowerOn_Click(object sender, EventArgs e)
        {
            if (cboChannel.SelectedIndex < 0)
            {
                MsgBoxHelper.Error(_isChinese ? "请选择通道号！" : "Please select Channel number!");
                return;
            }

            // Text is parsed in the current culture's number format. Unparsable text shows a
            // message and writes nothing.
            double powerOn, safe;
            try
            {
                powerOn = Convert.ToDouble(txtPowerOn.Text);
                safe = Convert.ToDouble(txtSafe.Text);
            }
            catch
            {
                MsgBoxHelper.Error(_isChinese ? "请输入正确的数值！" : "Please enter the correct value!");
                return;
            }

            // If no range is selected, an error is shown and nothing is written.
            if (cboType.SelectedIndex == 0)
            {
                // The entered mA value becomes a clamped 12-bit code. Example in 0~20mA: 5 gives
                // 5/20*4095 = 1023.75, which rounds to 1024.
                powerOn = Math.Round(powerOn / 20 * 4095);
                if (powerOn > 4095) powerOn = 4095;
                if (powerOn < 0) powerOn = 0;
                // Writes back the value the code really represents, so the box matches the device.
                // With the example above, 1024/4095*20 shows as "5.001".
                txtPowerOn.Text = (powerOn / 4095 * 20).ToString("f3");
                safe = Math.Round(safe / 20 * 4095);
                if (safe > 4095) safe = 4095;
                if (safe < 0) safe = 0;
                txtSafe.Text = (safe / 4095 * 20).ToString("f3");
            }
            else if (cboType.SelectedIndex == 1)
            {
                powerOn = Math.Round((powerOn - 4) / 16 * 4095);
                if (powerOn > 4095) powerOn = 4095;
                if (powerOn < 0) powerOn = 0;
                txtPowerOn.Text = (powerOn / 4095 * 16 + 4).ToString("f3");
                safe = Math.Round((safe - 4) / 16 * 4095);
                if (safe > 4095) safe = 4095;
                if (safe < 0) safe = 0;
                txtSafe.Text = (safe / 4095 * 16 + 4).ToString("f3");
            }
            else
            {
                MsgBoxHelper.Error(_isChinese ? "请选择正确的量程！" : "Please select the correct range!");
                return;
            }

            // Power-on and safety values go in two separate writes, to 230+ch and 238+ch. If the
            // first write fails, the safety value is not sent.
            if (!ckAll.Checked)
            {
                ushort[] data = new ushort[1];
                data[0] = (ushort)powerOn;
                if (!Modbus.WriteReg(DevAddr, 230 + cboChannel.SelectedIndex, data))
                {
                    MsgBoxHelper.Error(_isChinese ? "设置上电值失败！" : "Failed to set the power-on value!");
                    return;
                }
                data[0] = (ushort)safe;
                if (!Modbus.WriteReg(DevAddr, 238 + cboChannel.SelectedIndex, data))
                    MsgBoxHelper.Error(_isChinese ? "设置安全值失败！" : "Failed to set security value!");
                else
                    MsgBoxHelper.Show(_isChinese ? "设置上电值和安全值成功！" : "Setting the power-on value and safety value is successful!");
            }
            else
            {
                // The same array is reused. The power-on codes go from 230 first, then it is
                // overwritten with safety codes for 238 onward.
                ushort[] data = new ushort[ChannelNumber];
                for (int i = 0; i < ChannelNumber; i++)
                {
                    data[i] = (ushort)powerOn;
                }
                if (!Modbus.WriteReg(DevAddr, 230, data))
                {
                    MsgBoxHelper.Error(_isChinese ? "设置上电值失败！" : "Failed to set the power-on value!");
                    return;
                }
                for (int i = 0; i < ChannelNumber; i++)
                {
                    data[i] = (ushort)safe;
                }
                if (!Modbus.WriteReg(DevAddr, 238, data))
                    MsgBoxHelper.Error(_isChinese ? "设置安全值失败！" : "Failed to set security value!");
                else
                    MsgBoxHelper.Show(_isChinese ? "设置上电值和安全值成功！" : "Setting the power-on value and safety value is successful!");
            }
        }

        /// <summary>
        /// Engineering limits are written low first, then high, matching the order in which
        /// cboChannel_SelectedIndexChanged reads them into txtRealLo and txtRealHi.
        /// </summary>
        private void btnSetReal_Click(object sender, EventArgs e)
        {
            float hi = 0;
            float lo = 0;
            try
            {
                hi = Convert.ToSingle(txtRealHi.Text);
                lo = Convert.ToSingle(txtRealLo.Text);
            }
            catch
            {
                MsgBoxHelper.Error(_isChinese ? "请输入正确的工程值上下限！" : "Please enter the correct project value upper and lower limits!");
                return;
            }

            if (!ckAll.Checked)
            {
                float[] data = new float[2];
                data[0] = lo;
                data[1] = hi;
                // Each channel's pair starts at 100+ch*4. For channel 1 that is 104.
                if (!Modbus.WriteFloat(DevAddr, 100 + cboChannel.SelectedIndex * 4, data))
                    MsgBoxHelper.Error(_isChinese ? "设置工程值上下限失败！" : "Failed to set the upper and lower limits of project values!");
                else
                    MsgBoxHelper.Show(_isChinese ? "设置工程值上下限成功！" : "The upper and lower limits of project values are set successfully!");
            }
            else
            {
                // Limits are interleaved per channel as low, high. Example with two channels: lo,
                // hi, lo, hi written from 100, which puts channel 1's pair at 104, the same place
                // the single-channel path uses.
                float[] data = new float[ChannelNumber * 2];
                for (int i = 0; i < ChannelNumber; i++)
                {
                    data[i + i] = lo;
                    data[i + i + 1] = hi;
                }
                if (!Modbus.WriteFloat(DevAddr, 100, data))
                    MsgBoxHelper.Error(_isChinese ? "统一设置工程值上下限失败！" : "Failed to set the upper and lower limits of project values uniformly!");
                else
                    MsgBoxHelper.Show(_isChinese ? "统一设置工程值上下限成功！" : "Unified set the upper and lower limits of project values successfully!");
            }
        }

        private void btnSetChannelReg_Click(object sender, EventArgs e)
        {
            if (cboChannel.SelectedIndex < 0)
            {
                MsgBoxHelper.Error(_isChinese ? "请选择通道号！" : "Please select Channel number!");
                return;
            }
            if (cboChxRegType.SelectedIndex < 0)
            {
                MsgBoxHelper.Error(_isChinese ? "请选择寄存器类型！" : "Please select a register type!");
                return;
            }

            try
            {
                ushort[] param = new ushort[3];
                // Convert.ToByte limits the slave address to 0..255, since it must fit the high
                // byte of the packed word. Out-of-range or non-numeric text throws and reaches the
                // catch.
                param[0] = Convert.ToByte(txtChxDevAddr.Text);
                param[1] = (byte)cboChxRegType.SelectedIndex;
                param[2] = Convert.ToUInt16(txtChxRegAddr.Text);
                if (!ckAll.Checked)
                {
                    ushort[] data = new ushort[2];
                    // Packs the slave address into the high byte and the type position into the
                    // low byte. Example: slave 3 with type position 2 gives 0x0302 (770), and the
                    // register address follows as the second word.
                    data[0] = (ushort)(param[0] << 8 | param[1] & 0xFF);
                    data[1] = param[2];
                    if (!Modbus.WriteReg(DevAddr, 616 + cboChannel.SelectedIndex * 2, data))
                        MsgBoxHelper.Error(_isChinese ? string.Format("设置输出{0}对应参数失败！", cboChannel.SelectedIndex) : string.Format("Failed to set the output parameter {0}!", cboChannel.SelectedIndex));
                }
                else
                {
                    // Every channel gets the same two-word pair, laid out from 616 at two words
                    // per channel.
                    ushort[] data = new ushort[ChannelNumber * 2];
                    for (int i = 0; i < ChannelNumber; i++)
                    {
                        data[i * 2] = (ushort)(param[0] << 8 | param[1] & 0xFF);
                        data[i * 2 + 1] = param[2];
                    }
                    if (!Modbus.WriteReg(DevAddr, 616, data))
                        MsgBoxHelper.Error(_isChinese ? "设置输出对应参数失败！" : "Failed to set the corresponding output parameters!");
                }
            }
            catch
            {
                MsgBoxHelper.Error(_isChinese ? "输入的值有误！" : "The entered value is incorrect!");
            }
        }

        /// <summary>
        /// Reads eight two-word reader entries from 600. In each entry the first word's high byte
        /// is the slave address and its low byte is the register count, and the second word is the
        /// register address. Example: 0x0105 then 40 gives slave 1, 5 registers, address 40.
        /// </summary>
        private void btnReadReaders_Click(object sender, EventArgs e)
        {
            ushort[] data = Modbus.ReadReg(DevAddr, 600, 16);
            if (data == null)
            {
                MsgBoxHelper.Error(_isChinese ? "读取读取器参数失败！" : "Failed to read reader parameters!");
                return;
            }

            ushort[] readers = new ushort[24];
            for (int i = 0; i < 8; i++)
            {
                readers[i * 3] = (byte)(data[i * 2] >> 8);
                readers[i * 3 + 1] = (byte)(data[i * 2] & 0xFF);
                readers[i * 3 + 2] = data[i * 2 + 1];
            }

            dgvReader.Rows.Clear();
            // Exactly eight rows are made. btnWriteReaders_Click uses that row count as the sign
            // that a read has happened.
            dgvReader.Rows.Add(8);
            for (int i = 0; i < 8; i++)
            {
                dgvReader.Rows[i].Cells["ReaderIndex"].Value = i;
                dgvReader.Rows[i].Cells["ReaderDevAddr"].Value = readers[i * 3];
                // Setting ValueType to ushort makes edited cells parse to ushort. The write
                // handler's unboxing casts depend on that.
                dgvReader.Rows[i].Cells["ReaderDevAddr"].ValueType = typeof(ushort);
                dgvReader.Rows[i].Cells["ReaderRegNumber"].Value = readers[i * 3 + 1];
                dgvReader.Rows[i].Cells["ReaderRegNumber"].ValueType = typeof(ushort);
                dgvReader.Rows[i].Cells["ReaderRegAddr"].Value = readers[i * 3 + 2];
                dgvReader.Rows[i].Cells["ReaderRegAddr"].ValueType = typeof(ushort);
            }
        }

        private void btnWriteReaders_Click(object sender, EventArgs e)
        {
            // With AllowUserToAddRows off, the grid has eight rows only after a read. Otherwise it
            // has none.
            if (dgvReader.Rows.Count != 8)
            {
                MsgBoxHelper.Error(_isChinese ? "请先读取！" : "Please read first!");
                return;
            }

            ushort[] readers = new ushort[24];
            for (int i = 0; i < 8; i++)
            {
                try
                {
                    // These are unboxing casts, so a cell whose value is not a ushort, such as an
                    // emptied cell, throws. The catch stops the whole write before anything is
                    // sent.
                    readers[i * 3 + 0] = (ushort)dgvReader.Rows[i].Cells["ReaderDevAddr"].Value;
                    readers[i * 3 + 1] = (ushort)dgvReader.Rows[i].Cells["ReaderRegNumber"].Value;
                    readers[i * 3 + 2] = (ushort)dgvReader.Rows[i].Cells["ReaderRegAddr"].Value;
                }
                catch
                {
                    MsgBoxHelper.Error(_isChinese ? "输入的值有误！" : "The entered value is incorrect!");
                    return;
                }
            }

            ushort[] data = new ushort[16];
            for (int i = 0; i < 8; i++)
            {
                // Repacks each entry into the layout btnReadReaders_Click unpacks. Only the low 8
                // bits of the register count are kept.
                data[i * 2] = (ushort)(readers[i * 3 + 0] << 8 | readers[i * 3 + 1] & 0xFF);
                data[i * 2 + 1] = readers[i * 3 + 2];
            }
            if (!Modbus.WriteReg(DevAddr, 600, data))
                MsgBoxHelper.Error(_isChinese ? "设置读取器失败！" : "Failed to set the reader!");
        }

        /// <summary>
        /// Checking the box pins the channel to 0 and locks the combo. Every unified write relies
        /// on that, as it starts at its block's base address. If the index changes to 0, the
        /// channel-0 settings are read again.
        /// </summary>
        private void ckAll_CheckedChanged(object sender, EventArgs e)
        {
            if (ckAll.Checked)
            {
                cboChannel.SelectedIndex = 0;
                cboChannel.Enabled = false;
            }
            else
            {
                cboChannel.Enabled = true;
            }
        }
    }
}
