/*
 * Configures and monitors a multi-channel 0–10 V analog output module over MODBUS, through the
 * shared Modbus object and the slave address DevAddr, which the caller must set along with
 * IsChinese and the form's Text (the model name) before the form loads. The load handler sets
 * ChannelNumber from the model name, fills the channel list, checks the range registers, labels
 * the data grid, reads the mode registers and starts a one-second timer that polls the output
 * registers. The remaining handlers each do one read or write against a fixed register map:
 * outputs from 0, float limits from 100, range codes from 200, mode block at 224, power-on values
 * from 230, safe values from 238, reader table at 600 and per-channel output mapping from 616.
 * When "unified setting" is checked, channel 0 is forced, so block writes that start at the
 * channel-0 address cover every channel.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using 配置软件.BaseClass;

namespace 配置软件.DataAcquisition
{
    public partial class Frm310XV : Form
    {
        #region 属性

        /// <summary>中英文标记</summary>
        private bool _isChinese = true;
        /// <summary>是否中文显示</summary>
        public bool IsChinese
        {
            // Only the load handler reads this flag, so changing it after the form has loaded does
            // not relabel any control.
            get { return _isChinese; }
            set { _isChinese = value; }
        }

        #endregion

        #region 成员定义

        /// <summary>模块通信对象</summary>
        public MODBUS Modbus = null;
        /// <summary>模块设备地址</summary>
        public int DevAddr = 0x01;

        #endregion

        public Frm310XV()
        {
            InitializeComponent();
        }

        #region 私有函数

        /// <summary>
        /// 工程值转换为码值
        /// </summary>
        /// <param name="typeIndex"></param>
        /// <param name="value"></param>
        /// <returns></returns>
        private UInt16 ValueToCode(int typeIndex, double value)
        {
            // Range codes 0x30 to 0x34 map linear spans of 0–20, 4–20, −10–10, −20–20 and 0–10
            // onto the 12-bit code range 0–4095. An unknown code leaves the result at 0.
            double code = 0;

            switch (typeIndex)
            {
                case 0x30:
                    code = Math.Round(value / 20 * 4095);
                    break;

                case 0x31:
                    // Example for code 0x31 and value 12: (12 − 4) / 16 × 4095 = 2047.5, which
                    // Math.Round's default to-even rounding makes 2048.
                    code = Math.Round((value - 4) / 16 * 4095);
                    break;

                case 0x32:
                    code = Math.Round((value + 10) / 20 * 4095);
                    break;

                case 0x33:
                    code = Math.Round((value + 20) / 40 * 4095);
                    break;

                case 0x34:
                    code = Math.Round(value / 10 * 4095);
                    break;

                default: break;
            }

            // Clamping before the cast keeps out-of-span values from wrapping. With code 0x34, a
            // value of −1 gives −409.5, which is clamped to 0; a value of 12 gives 4914, which is
            // clamped to 4095.
            if (code < 0) code = 0;
            if (code > 4095) code = 4095;

            return (UInt16)code;

        }

        /// <summary>
        /// 码值转换为工程值
        /// </summary>
        /// <param name="typeIndex"></param>
        /// <param name="codeValue"></param>
        /// <returns></returns>
        private double CodeToValue(int typeIndex, int codeValue)
        {
            // The code is clamped to 12 bits first, so the result never leaves the span of the
            // chosen range. Example with code 0x32 and input 2048: 2048 / 4095 × 20 − 10 ≈ 0.0024.
            if (codeValue < 0) codeValue = 0;
            if (codeValue > 4095) codeValue = 4095;

            double value = 0;

            switch (typeIndex)
            {
                case 0x30:
                    value = (double)codeValue / 4095 * 20;
                    break;

                case 0x31:
                    value = (double)codeValue / 4095 * 16 + 4;
                    break;

                case 0x32:
                    value = (double)codeValue / 4095 * 20 - 10;
                    break;

                case 0x33:
                    value = (double)codeValue / 4095 * 40 - 20;
                    break;

                case 0x34:
                    value = (double)codeValue / 4095 * 10;
                    break;

                default: break;
            }

            return value;
        }

        /// <summary>
        /// 换算类型索引
        /// </summary>
        /// <param name="index">类型会变索引</param>
        /// <returns></returns>
        private int TypeIndexToCboIndex(int index)
        {
            // Maps range codes 0x30–0x34 onto list positions 0–4 (0x34 gives 4). Any other code
            // gives −1, which clears a combo selection if assigned to one.
            if ((index >= 0x30) && (index <= 0x34))
            {
                return index - 48;
            }
            return -1;
        }

        private int CboIndexToTypeIndex(int index)
        {
            // Inverse of the mapping above: positions 0–4 become codes 0x30–0x34, and anything
            // else becomes −1.
            if ((index >= 0) && (index <= 4))
            {
                return index + 48;
            }
            return -1;
        }

        #endregion

        #region 窗体控件事件代码

        /// <summary>
        /// 窗体载入
        /// </summary>
        private void Frm310XV_Load(object sender, EventArgs e)
        {
            tabPage1.Text = _isChinese ? "通道设置" : "Channel setup" ;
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
            
            string StrMsg;

            // The model is taken from the form's Text, which the designer sets to "FrmAnalog", so
            // the caller must overwrite it. On an unknown model, ChannelNumber stays 0, nothing is
            // read and the polling timer is never started.
            switch (this.Text)
            {
                case "3101V" :
                    ChannelNumber = 1;
                    break;

                case "3102V" :
                    ChannelNumber = 2;
                    break;
                
                case "3104V" :
                    ChannelNumber = 4;
                    break;

                case "3108V" :
                    ChannelNumber = 8;
                    break;

                default :
                    StrMsg = _isChinese ? "不支持的型号！" : "Not supported models!";
                    MsgBoxHelper.Error(StrMsg);
                    return;
            }

            cboChannel.Items.Clear();
            for (int i = 0; i < ChannelNumber; i++)
            {
                cboChannel.Items.Add(i.ToString());
            }
            // Selecting index 0 raises the channel handler, so channel 0's range, power-on, safe,
            // limit and mapping registers are read here, before the range block check below.
            cboChannel.SelectedIndex = 0;

            // Reads one range code per channel starting at register 200. It is used only as a
            // connectivity check before the data rows are built.
            ushort[] match = Modbus.ReadReg(DevAddr, 200, ChannelNumber);
            if (match == null)
            {
                StrMsg = _isChinese ? "获取通道量程失败！" : "Failed to obtain channel range!";
                MsgBoxHelper.Error(StrMsg);
            }
            else
            {
                dgvData.Rows.Add(ChannelNumber);
                for (int i = 0; i < ChannelNumber; i++)
                {
                    // Rows are labelled in 4xxxx holding-register style, so row i, shown as 40001
                    // + i, is the output register i that the timer polls.
                    dgvData.Rows[i].Cells["RegName"].Value = (40001 + i).ToString();
                    dgvData.Rows[i].Cells["RegType"].Value = _isChinese ? "16位无符号" : "16 bit unsigned";

                    dgvData.Rows[i].Cells["RegRelate"].Value = _isChinese ? string.Format("输出通道 {0} 数码值", i) : string.Format("Output channel {0} numeric value", i);
                }

                // Fills the mode tab. A failure there only shows a message; the timer still
                // starts.
                btnReadMode_Click(null, null);
                timRead.Enabled = true;
            }
        }

        /// <summary>
        /// 通道选择
        /// </summary>
        private void cboChannel_SelectedIndexChanged(object sender, EventArgs e)
        {
            string StrMsg;
            if (cboChannel.SelectedIndex < 0)
            {
                StrMsg = _isChinese ? "请选择通道号！" : "Please select Channel number!";
                MsgBoxHelper.Error(StrMsg);
                return;
            }
            // All four reads are issued before any result is checked. The power-on and safe values
            // come back as one 16-register block from 230: entries 0–7 are power-on values
            // (230–237) and entries 8–15 are safe values (238–245).
            ushort[] match = Modbus.ReadReg(DevAddr, 200 + cboChannel.SelectedIndex, 1);
            ushort[] read219 = Modbus.ReadReg(DevAddr, 230, 16);
            // Each channel holds two floats, low then high limit, at 4 registers per channel.
            // Channel 2, for example, starts at register 108.
            float[] reada = Modbus.ReadFloat(DevAddr, 100 + cboChannel.SelectedIndex*4, 2);
            ushort[] matchread = Modbus.ReadReg(DevAddr, 616 + cboChannel.SelectedIndex * 2, 2);

            if (match == null)
            {
                StrMsg = _isChinese ? "读取量程失败！" : "Reading range failed!";
                MsgBoxHelper.Error(StrMsg);
            }
            else if (read219 == null)
            {
                StrMsg = _isChinese ? "读取上电值和安全值失败！" : "Description Failed to read the power-on value and safety value!";
                MsgBoxHelper.Error(StrMsg);
            }
            else if (reada == null)
            {
                StrMsg = _isChinese ? "读取工程值上下限失败！" : "Failed to read the upper and lower limits of project values!";
                MsgBoxHelper.Error(StrMsg);
            }
            else if (matchread == null)
            {
                StrMsg = _isChinese ? "读取输出对应参数失败！" : "Failed to read the corresponding parameters of the output!";
                MsgBoxHelper.Error(StrMsg);
            }
            else
            {
                // Only code 0x34 is accepted, and it is matched to list item 0 (0~10V). Any other
                // code shows an error and returns before the limit and mapping fields are
                // refreshed, so those fields keep the previous channel's values.
                if (match[0] == 0x34)
                {
                    cboType.SelectedIndex = 0;
                    // Converts the stored 12-bit code to volts. For channel 2, read219[2]
                    // (register 232) = 2048 gives 2048 / 4095 × 10 = 5.001, and read219[10]
                    // (register 240) fills the safe value.
                    txtPowerOn.Text = ((double)read219[cboChannel.SelectedIndex] / 4095 * 10).ToString("f3");
                    txtSafe.Text = ((double)read219[8 + cboChannel.SelectedIndex] / 4095 * 10).ToString("f3");
                }
                else
                {
                    StrMsg = _isChinese ? "量程异常！" : "Abnormal range!";
                    MsgBoxHelper.Error(StrMsg);
                    return;
                }
                txtRealLo.Text = reada[0].ToString();
                txtRealHi.Text = reada[1].ToString();

                // The mapping register packs the slave address in its high byte and the
                // register-type index in its low byte. For example, 0x0103 gives address 1 and
                // type 3.
                txtChxDevAddr.Text = (matchread[0] >> 8).ToString();
                // The low byte is used directly as the combo index. A type byte of 6 or more is
                // outside the six listed items and leaves no type selected.
                int chxType = matchread[0] & 0xff;
                cboChxRegType.SelectedIndex = (chxType < cboChxRegType.Items.Count) ? chxType : -1;
                txtChxRegAddr.Text = matchread[1].ToString();
            }
        }

        /// <summary>
        /// 设置量程
        /// </summary>
        private void btnSetType_Click(object sender, EventArgs e)
        {
            if (cboChannel.SelectedIndex< 0)
            {
                string StrMsg = _isChinese ? "请选择通道号！" : "Please select Channel number!";
                MsgBoxHelper.Error(StrMsg);
                return;
            }

            ushort match;
            // Code 0x34 is the only range the module accepts here, and it matches the single 0~10V
            // item.
            if (cboType.SelectedIndex == 0) //只有一个量程0~10V
            {
                match = 0x34;
            }
            else
            {
                string StrMsg = _isChinese ? "请选择正确的量程！" : "Please select the correct range!";
                MsgBoxHelper.Error(StrMsg);
                return; ;
            }

            // A single channel writes one register at 200 + channel. A unified write sends
            // ChannelNumber copies starting at 200 + index; that index is 0 because checking ckAll
            // forces channel 0. With four channels, registers 200–203 each receive 0x34.
            if (!ckAll.Checked)
            {
                ushort[] temp = (ushort[])new ushort[1] { match };
                if (!Modbus.WriteReg(DevAddr, 200 + cboChannel.SelectedIndex, temp))
                {
                    string StrMsg = _isChinese ? "设置量程失败！" : "Failed to set the range!";
                    MsgBoxHelper.Error(StrMsg);
                }
                else MsgBoxHelper.Show(_isChinese ? "设置量程成功！" : "Set the range successfully!");
            }
            else
            {
                ushort[] temp = new ushort[ChannelNumber];
                for (int i = 0; i < ChannelNumber; i++) temp[i] = match;
                if (!Modbus.WriteReg(DevAddr, 200 + cboChannel.SelectedIndex, temp))
                {
                    string StrMsg = _isChinese ? "统一设置量程失败！" : "Unified range setup failed!";
                    MsgBoxHelper.Error(StrMsg);
                }
                else MsgBoxHelper.Show(_isChinese ? "统一设置量程成功！" : "Unified range setting success!");
            }
            
        }

        /// <summary>
        /// 类型选择改变
        /// </summary>
        private void cboType_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cboType.SelectedIndex == 0)
            {
                // These labels mark the ends of the output slider, whose 0–4095 span maps to 0–10
                // V.
                lblMin.Text = "0V";
                lblMax.Text = "10V";
            }
        }

        /// <summary>
        /// 输出滑块滚动
        /// </summary>
        private void tbOut_Scroll(object sender, EventArgs e)
        {
            if (cboType.SelectedIndex == 0)
            {
                // Shows the slider's raw code as volts. For example, a value of 1024 gives 1024 /
                // 4095 × 10 = 2.501.
                txtOut.Text = ((double)tbOut.Value / 4095.0 * 10.0).ToString("f3");
            }
        }

        /// <summary>
        /// 设置输出值
        /// </summary>
        private void btnOut_Click(object sender, EventArgs e)
        {
            if (cboChannel.SelectedIndex < 0)
            {
                string StrMsg = _isChinese ? "请选择通道号！" : "Please select Channel number!";
                MsgBoxHelper.Error(StrMsg);
                return;
            }

            ushort[] ma = new ushort[1];
            // The slider value is already a 12-bit code, so it is written unchanged to the output
            // register at the channel's index (register 0 for channel 0). This write ignores the
            // unified setting.
            ma[0] = (ushort)tbOut.Value;
            if (!Modbus.WriteReg(DevAddr, cboChannel.SelectedIndex, ma))
            {
                string StrMsg = _isChinese ? "设置输出值失败！" : "Failed to set the output value!";
                MsgBoxHelper.Error(StrMsg);
            }
        }

        /// <summary>
        /// Counts consecutive failed polls and is reset by any successful read.
        /// </summary>
        private int ErrCnt = 0;
        /// <summary>
        /// Set only by the load handler from the model name. It stays 0 until then, and it sizes
        /// every per-channel read, write and row loop.
        /// </summary>
        private int ChannelNumber = 0;
        /// <summary>
        /// 定时读取
        /// </summary>
        private void timRead_Tick(object sender, EventArgs e)
        {
            // The timer is stopped while a poll runs and restarted at the end, so a slow read
            // cannot be overlapped by the next tick.
            timRead.Enabled = false;

            ushort[] readdat = Modbus.ReadReg(DevAddr, 0, ChannelNumber);

            if (readdat == null)
            {
                ErrCnt++;
                // On the fifth consecutive failure, the handler returns before re-enabling the
                // timer, which ends polling for the life of the form. Failures one to four fall
                // through and re-enable it.
                if (ErrCnt >= 5)
                {
                    string StrMsg = _isChinese ? "连续读取5次失败，停止采集！" : "After 5 consecutive reading failures, stop collecting!";
                    MsgBoxHelper.Error(StrMsg);
                    return;
                }
            }
            else
            {
                ErrCnt = 0;

                for (int i = 0; i < ChannelNumber; i++)
                {
                    dgvData.Rows[i].Cells["DecValue"].Value = readdat[i].ToString();
                    // X4 pads to four hex digits, so a full-scale 4095 shows as 0FFF.
                    dgvData.Rows[i].Cells["HexValue"].Value = readdat[i].ToString("X4");
                }
            }

            timRead.Enabled = true;
        }

        /// <summary>
        /// 读取模式
        /// </summary>
        private void btnReadMode_Click(object sender, EventArgs e)
        {
            // The mode block is six registers from 224: [0] safety timeout, [1] master flag, [4]
            // response timeout and [5] polling delay. Entries [2] and [3] are read but not shown.
            ushort[] readdat = Modbus.ReadReg(DevAddr, 224, 6);

            if (readdat == null)
            {
                string StrMsg = _isChinese ? "读取参数失败！" : "Failed to read parameters!";
                MsgBoxHelper.Error(StrMsg);
                return;
            }

            txtSafeTime.Text = readdat[0].ToString();
            // Zero selects slave mode; any nonzero value selects master mode.
            cboMaster.SelectedIndex = (readdat[1] == 0x0000)?(0):(1);
            txtTimeOut.Text = readdat[4].ToString();
            txtDelay.Text = readdat[5].ToString();
        }

        /// <summary>
        /// 设置模式
        /// </summary>
        private void btnWriteMode_Click(object sender, EventArgs e)
        {
            ushort[] temp = new ushort[6];
            try
            {
                // Convert.ToUInt16 throws on empty text, non-numeric text or values above 65535,
                // and the catch turns any of these into one message without writing anything.
                temp[0] = Convert.ToUInt16(txtSafeTime.Text);
                temp[1] = (cboMaster.SelectedIndex == 0) ? ((UInt16)0x0000) : ((UInt16)0x0001);
                // Registers 226 and 227 are always written as zero, replacing whatever the device
                // held there.
                temp[2] = 0; 
                temp[3] = 0;
                temp[4] = Convert.ToUInt16(txtTimeOut.Text);
                temp[5] = Convert.ToUInt16(txtDelay.Text);
            }
            catch
            {
                string StrMsg = _isChinese ? "请输入或选择正确的参数！" : "Please enter or select the correct parameters!";
                MsgBoxHelper.Error(StrMsg);
                return;
            }

            if (!Modbus.WriteReg(DevAddr, 224, temp))
            {
                string StrMsg = _isChinese ? "写入参数失败！" : "Failed to write parameters!";
                MsgBoxHelper.Error(StrMsg);
            }
        }

        /// <summary>
        /// 设置上电值安全值
        /// </summary>
        private void btnPowerOn_Click(object sender, EventArgs e)
        {
            if (cboChannel.SelectedIndex < 0)
            {
                string StrMsg = _isChinese ? "请选择通道号！" : "Please select Channel number!";
                MsgBoxHelper.Error(StrMsg);
                return;
            }

            double vPowerOn, vSafe;
            try
            {
                vPowerOn = Convert.ToDouble(txtPowerOn.Text);
                vSafe = Convert.ToDouble(txtSafe.Text);
            }
            catch
            {
                string StrMsg = _isChinese ? "请输入正确的数值！" : "Please enter the correct value!";
                MsgBoxHelper.Error(StrMsg);
                return;
            }
            if (cboType.SelectedIndex == 0)
            {
                // Volts are quantised to the 12-bit code, and the text box is rewritten with the
                // value actually sent. For example, 3.3 becomes round(1351.35) = 1351, which
                // displays as 3.299.
                vPowerOn = Math.Round(vPowerOn / 10 * 4095);
                if (vPowerOn > 4095) vPowerOn = 4095;
                if (vPowerOn < 0) vPowerOn = 0;
                txtPowerOn.Text = (vPowerOn / 4095 * 10).ToString("f3");

                vSafe = Math.Round(vSafe / 10 * 4095);
                if (vSafe > 4095) vSafe = 4095;
                if (vSafe < 0) vSafe = 0;
                txtSafe.Text = (vSafe / 4095 * 10).ToString("f3");
            }
            else
            {
                string StrMsg = _isChinese ? "请选择正确的量程！" : "Please select the correct range!";
                MsgBoxHelper.Error(StrMsg);
                return;
            }

            if (!ckAll.Checked)
            {
                ushort[] temp = new ushort[1];

                // The power-on value is written first, and the safe value only if that succeeds.
                // If the second write fails, the power-on value stays changed on the device.
                temp[0] = (ushort)vPowerOn;
                if (!Modbus.WriteReg(DevAddr, 230 + cboChannel.SelectedIndex, temp))
                {
                    string StrMsg = _isChinese ? "设置上电值失败！" : "Failed to set the power-on value!";
                    MsgBoxHelper.Error(StrMsg);
                }
                else
                {
                    temp[0] = (ushort)vSafe;
                    if (!Modbus.WriteReg(DevAddr, 238 + cboChannel.SelectedIndex, temp))
                    {
                        string StrMsg = _isChinese ? "设置安全值失败！" : "Failed to set security value!";
                        MsgBoxHelper.Error(StrMsg);
                    }
                    else MsgBoxHelper.Show(_isChinese ? "设置上电值和安全值成功！" : "Setting the power-on value and safety value is successful!");
                }
            }
            else
            {
                // The unified form writes ChannelNumber identical codes as one block from 230,
                // then another block from 238.
                ushort[] temp = new ushort[ChannelNumber];

                for (int i = 0; i < ChannelNumber; i++) temp[i] = (ushort)vPowerOn;

                if (!Modbus.WriteReg(DevAddr, 230, temp))
                {
                    string StrMsg = _isChinese ? "设置上电值失败！" : "Failed to set the power-on value!";
                    MsgBoxHelper.Error(StrMsg);
                }
                else
                {
                    for (int i = 0; i < ChannelNumber; i++) temp[i] = (ushort)vSafe;

                    if (!Modbus.WriteReg(DevAddr, 238, temp))
                    {
                        string StrMsg = _isChinese ? "设置安全值失败！" : "Failed to set security value!";
                        MsgBoxHelper.Error(StrMsg);
                    }
                    else MsgBoxHelper.Show(_isChinese ? "设置上电值和安全值成功！" : "Setting the power-on value and safety value is successful!");
                }
            }
        }

        /// <summary>
        /// 设置实际范围
        /// </summary>
        private void btnSetReal_Click(object sender, EventArgs e)
        {
            float vHi = 0,vLo=0;
            try
            {
                vHi = Convert.ToSingle(txtRealHi.Text);
                vLo = Convert.ToSingle(txtRealLo.Text);
            }
            catch
            {
                string StrMsg = _isChinese ? "请输入正确的工程值上下限！" : "Please enter the correct project value upper and lower limits!";
                MsgBoxHelper.Error(StrMsg);
                return;
            }

            // The channel index is not checked here. Each channel's pair is written as two floats
            // (four registers) at 100 + channel × 4.
            if (!ckAll.Checked)
            {
                float[] temp = new float[2];
                temp[0] = vLo;
                temp[1] = vHi;

                if (!Modbus.WriteFloat(DevAddr, 100 + cboChannel.SelectedIndex*4, temp))
                {
                    string StrMsg = _isChinese ? "设置工程值上下限失败！" : "Failed to set the upper and lower limits of project values!";
                    MsgBoxHelper.Error(StrMsg);
                }
                else MsgBoxHelper.Show(_isChinese ? "设置工程值上下限成功！" : "The upper and lower limits of project values are set successfully!");

            }
            else
            {
                float[] temp = new float[ChannelNumber * 2];
                for (int i = 0; i < ChannelNumber; i++)
                {
                    // The array is laid out as low, high, low, high, so channel i sits at
                    // positions 2i and 2i + 1. Channel 1 therefore lands in temp[2] and temp[3],
                    // which are registers 104–107 of the block.
                    temp[i+i ] = vLo;
                    temp[i + i+1] = vHi;
                }

                if (!Modbus.WriteFloat(DevAddr, 100, temp))
                {
                    string StrMsg = _isChinese ? "统一设置工程值上下限失败！" : "Failed to set the upper and lower limits of project values uniformly!";
                    MsgBoxHelper.Error(StrMsg);
                }
                else MsgBoxHelper.Show(_isChinese ? "统一设置工程值上下限成功！" : "Unified set the upper and lower limits of project values successfully!");

            }
        }



        /// <summary>
        /// 读取通道对应参数
        /// </summary>
        private void btnReadReaders_Click(object sender, EventArgs e)
        {
            // The reader table is 8 entries of two registers each. In the first register, the high
            // byte is the slave address and the low byte is the register count; the second
            // register is the register address. For example, 0x0A05 unpacks to address 10 and
            // count 5.
            ushort[] readdat = Modbus.ReadReg(DevAddr, 600, 16);

            if (readdat == null)
            {
                string StrMsg = _isChinese ? "读取读取器参数失败！" : "Failed to read reader parameters!";
                MsgBoxHelper.Error(StrMsg);
                return;
            }

            ushort[] temp = new ushort[24];
            for (int i = 0; i < 8; i++)
            {
                temp[i * 3] = (byte)(readdat[i*2]>>8);
                temp[i * 3 + 1] = (byte)(readdat[i*2]);
                temp[i * 3 + 2] = readdat[i*2 +1];
            }

            dgvReader.Rows.Clear();
            dgvReader.Rows.Add(8);

            for (int i = 0; i < 8; i++)
            {
                dgvReader.Rows[i].Cells["ReaderIndex"].Value = i;
                dgvReader.Rows[i].Cells["ReaderDevAddr"].Value = temp[i * 3];
                // Setting ValueType to UInt16 makes edited cells parse back as ushort, which the
                // write handler unboxes directly.
                dgvReader.Rows[i].Cells["ReaderDevAddr"].ValueType = typeof(UInt16);
                dgvReader.Rows[i].Cells["ReaderRegNumber"].Value = temp[i * 3 + 1];
                dgvReader.Rows[i].Cells["ReaderRegNumber"].ValueType = typeof(UInt16);
                dgvReader.Rows[i].Cells["ReaderRegAddr"].Value = temp[i * 3 + 2];
                dgvReader.Rows[i].Cells["ReaderRegAddr"].ValueType = typeof(UInt16);

            }
        }

        /// <summary>
        /// 写入通道对应参数
        /// </summary>
        private void btnWriteReaders_Click(object sender, EventArgs e)
        {
            // The grid has rows only after a successful read, which is why eight rows are required
            // before writing.
            if (dgvReader.Rows.Count != 8)
            {
                string StrMsg = _isChinese ? "请先读取！" : "Please read first!";
                MsgBoxHelper.Error(StrMsg);
                return;
            }


            ushort[] temp = new ushort[24];
            try
            {
                for (int i = 0; i < 8; i++)
                {
                    // Unboxing with (ushort) throws if a cell holds anything other than a boxed
                    // ushort, such as a cleared (null) cell. The catch reports this as a bad
                    // value.
                    temp[i * 3+0] = (ushort )dgvReader.Rows[i].Cells["ReaderDevAddr"].Value;
                    temp[i * 3+1] = (ushort )dgvReader.Rows[i].Cells["ReaderRegNumber"].Value;
                    temp[i * 3+2] = (ushort )dgvReader.Rows[i].Cells["ReaderRegAddr"].Value;
                }
            }
            catch
            {
                string StrMsg = _isChinese ? "输入的值有误！" : "The entered value is incorrect!";
                MsgBoxHelper.Error(StrMsg);
                return;
            }

            ushort[] tempr = new ushort[16];
            for (int i = 0; i < 8; i++)
            {
                // Because << binds tighter than & and & binds tighter than |, this is (addr << 8)
                // | (count & 0xff), which packs address 10 and count 5 into 0x0A05. An address
                // above 255 loses its upper bits in the ushort cast.
                tempr[i * 2] = (ushort)(temp[i * 3 + 0] << 8 | temp[i * 3+1]&0xff) ;
                tempr[i * 2 + 1] = temp[i*3 + 2];
            }

            if (!Modbus.WriteReg(DevAddr, 600, tempr))
            {
                string StrMsg = _isChinese ? "设置读取器失败！" : "Failed to set the reader!";
                MsgBoxHelper.Error(StrMsg);
                return;
            }
        }

        private void ckAll_CheckedChanged(object sender, EventArgs e)
        {
            if (ckAll.Checked)
            {
                // Forcing channel 0 makes the unified block writes start at each block's first
                // register. The index change also re-reads channel 0's settings, but only if
                // another channel was selected.
                cboChannel.SelectedIndex = 0;
                cboChannel.Enabled = false;
            }
            else
            {
                cboChannel.Enabled =true;
            }
        }

        private void btnSetChannelReg_Click(object sender, EventArgs e)
        {
            if (cboChannel.SelectedIndex < 0)
            {
                string StrMsg = _isChinese ? "请选择通道号！" : "Please select Channel number!";
                MsgBoxHelper.Error(StrMsg);
                return;
            }

            
            if (cboChxRegType.SelectedIndex < 0)
            {
                string StrMsg = _isChinese ? "请选择寄存器类型！" : "Please select a register type!";
                MsgBoxHelper.Error(StrMsg);
                return;
            }

            try
            {
                ushort[] temp = new ushort[3];
                // Convert.ToByte limits the slave address to 0–255, and the type is the list
                // position 0–5. The catch also covers the write calls below, so an exception from
                // them is reported as an input error.
                temp[0] = Convert.ToByte(txtChxDevAddr.Text);
                temp[1] = (byte)(cboChxRegType.SelectedIndex);
                temp[2] = Convert.ToUInt16(txtChxRegAddr.Text);
                
                if (!ckAll.Checked)
                {
                    ushort[] tempr = new ushort[2];
                    tempr[0] = (ushort)(temp[0] << 8 | temp[1] & 0xff);
                    tempr[1] = temp[2];
                    
                    // Each channel's mapping takes two registers from 616, so channel 3 is written
                    // at 622–623. The unified form below repeats the same pair ChannelNumber times
                    // from 616.
                    if (!Modbus.WriteReg(DevAddr, 616 + cboChannel.SelectedIndex*2 , tempr))
                    {
                        string StrMsg = _isChinese ? string.Format("设置输出{0}对应参数失败！", cboChannel.SelectedIndex) : string.Format("Failed to set the output parameter {0}!", cboChannel.SelectedIndex);
                        MsgBoxHelper.Error(StrMsg);
                        return;
                    }

                }
                else
                {
                    ushort[] tempr = new ushort[ChannelNumber*2];
                    for (int i = 0; i < ChannelNumber; i++)
                    {
                        tempr[i*2 + 0] = (ushort)(temp[0] << 8 | temp[1] & 0xff);
                        tempr[i*2 + 1] = temp[2];
                    }

                    if (!Modbus.WriteReg(DevAddr, 616 , tempr))
                    {
                        string StrMsg = _isChinese ? "设置输出对应参数失败！" : "Failed to set the corresponding output parameters!";
                        MsgBoxHelper.Error(StrMsg);
                        return;
                    }

                }



            }
            catch
            {
                string StrMsg = _isChinese ? "输入的值有误！" : "The entered value is incorrect!";
                MsgBoxHelper.Error(StrMsg);
                return;
            }
        }

        #endregion

    }
}
