/*
 * Configures and monitors a one-, two- or four-channel analog output module over MODBUS. The
 * channel count comes from the form's Text, and the caller must also assign Modbus and DevAddr
 * before the form loads. Load localises every caption, reads the range block to check that the
 * device answers, fills one grid row per channel, reads the mode settings, and then starts a
 * one-second timer that polls the output codes into the grid. The per-channel handlers read and
 * write fixed register blocks: output codes from 0, limit floats from 100, range codes from 200,
 * mode from 224, power-on and safe codes from 230 and 238, reader table from 600, and output
 * mapping from 616. The channel combo is the index into every per-channel block, and ckAll pins it
 * to channel 0 so that unified writes start at the first channel.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using 配置软件.BaseClass;

namespace 配置软件.DataAcquisition
{
    public partial class Frm7104C : Form
    {
        #region 变量，属性

        /// <summary>
        /// Read when Load sets captions and each time a message is built, so the language must be
        /// chosen before the form is shown.
        /// </summary>
        private bool _isChinese = true;

        /// <summary>
        /// Every handler calls this without a null check, so it must be assigned before the form
        /// loads.
        /// </summary>
        public MODBUS Modbus = null;
        /// <summary>
        /// Slave address used for every read and write this form makes.
        /// </summary>
        public int DevAddr = 1;

        /// <summary>
        /// Stays 0 until Load recognises the model. It then sizes the grid, the polling read and
        /// the unified range and limit writes.
        /// </summary>
        private int ChannelNumber = 0;

        #endregion

        #region 属性，委托

        /// <summary>
        /// 界面语言设置
        /// </summary>
        public bool IsChinese
        {
            get { return _isChinese; }
            // Changing this after Load affects only messages shown later, not captions already
            // set.
            set { _isChinese = value; }
        }

        #endregion

        #region 构造函数

        /// <summary>
        /// Only builds the controls; no device traffic happens until Load.
        /// </summary>
        public Frm7104C()
        {
            InitializeComponent();
        }

        #endregion

        #region 函数

        /// <summary>
        /// 设置值
        /// </summary>
        /// <param name="typeIndex">量程码</param>
        /// <param name="value">设置值</param>
        /// <returns></returns>
        private ushort ValueToCode(int typeIndex, double value)
        {
            // Maps an engineering value to a 12-bit code for range codes 48 to 52 by scaling its
            // span onto 0..4095. For example, code 49 with 12 gives (12-4)/16*4095 = 2047.5, which
            // Math.Round takes to the even 2048. An unknown code leaves 0.
            double reVal = 0;
            switch (typeIndex)
            {
                case 48:
                    reVal = Math.Round(value / 20 * 4095);
                    break;
                case 49:
                    reVal = Math.Round((value - 4) / 16 * 4095);
                    break;
                case 50:
                    reVal = Math.Round((value + 10) / 20 * 4095);
                    break;
                case 51:
                    reVal = Math.Round((value + 20) / 40 * 4095);
                    break;
                case 52:
                    reVal = Math.Round(value / 10 * 4095);
                    break;
                default:
                    break;
            }

            // The clamp keeps any out-of-span input inside the 12-bit code range, so the cast
            // below cannot wrap.
            if (reVal < 0)
            {
                reVal = 0;
            }
            if (reVal > 4095)
            {
                reVal = 4095;
            }
            return (ushort)reVal;
        }

        /// <summary>
        /// 码转化输出值
        /// </summary>
        /// <param name="typeIndex"> 量程码 </param>
        /// <param name="codeValue"> 码值 </param>
        /// <returns></returns>
        private double CodeToValue(int typeIndex, int codeValue)
        {
            // Clamps first, so a code outside 0..4095 reads as the nearest end of the span.
            if (codeValue < 0)
            {
                codeValue = 0;
            }
            if (codeValue > 4095)
            {
                codeValue = 4095;
            }
            // The inverse of ValueToCode for the same range codes: code 2048 on 48 gives
            // 2048/4095*20 ≈ 10.002. An unknown range code returns 0.
            double reVal = 0;
            switch (typeIndex)
            {
                case 48:
                    reVal = codeValue / 4095.0 * 20.0;
                    break;
                case 49:
                    reVal = codeValue / 4095.0 * 16.0 + 4.0;
                    break;
                case 50:
                    reVal = codeValue / 4095.0 * 20.0 - 10.0;
                    break;
                case 51:
                    reVal = codeValue / 4095.0 * 40.0 - 20.0;
                    break;
                case 52:
                    reVal = codeValue / 4095.0 * 10.0;
                    break;

                default:
                    break;
            }

            return reVal;
        }

        /// <summary>
        /// 量程码量程箱索引转化
        /// </summary>
        /// <param name="index"></param>
        /// <returns></returns>
        private int TypeIndexToCboIndex(int index)
        {
            // Range codes 48..52 map to positions 0..4. Anything else returns -1, which means no
            // selection when assigned to SelectedIndex.
            if (index >= 48 && index <= 52)
            {
                return index - 48;
            }
            else
            {
                return -1;
            }
        }

        /// <summary>
        /// 量程箱索引量程码转化
        /// </summary>
        /// <param name="index"></param>
        /// <returns></returns>
        private int CboIndexToTypeIndex(int index)
        {
            // The inverse mapping: positions 0..4 map to 48..52, and any other position returns
            // -1.
            if (index >= 0 && index <= 4)
            {
                return index + 48;
            }
            else
            {
                return -1;
            }
        }

        /// <summary>
        /// 窗口加载
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Frm7104C_Load(object sender, EventArgs e)
        {

            // All captions are replaced from _isChinese at load time, so designer text only shows
            // if Load is skipped.
            tabPage1.Text = _isChinese ? "通道设置" : "Channel setup";
            tabPage2.Text = _isChinese ? "模式设置" : "Mode setting";
            tabPage3.Text = _isChinese ? "读取器" : "Reader";
            tabPage5.Text = _isChinese ? "数据" : "Data";

            labOut.Text = _isChinese ? "输出值：" : "Output Value:";
            btnOut.Text = _isChinese ? "设置输出值" : "Set output value";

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
            // Rebuilding the items drops any selection. The selection is restored later when the
            // channel settings are read.
            cboChxRegType.Items.Clear();
            cboChxRegType.Items.Add(_isChinese ? "16位无符号" : "16 bit unsigned");
            cboChxRegType.Items.Add(_isChinese ? "16位有符号" : "16 bits are signed");
            cboChxRegType.Items.Add(_isChinese ? "浮点ABCD" : "Floating ABCD");
            cboChxRegType.Items.Add(_isChinese ? "浮点CDAB" : "Floating point CDAB");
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
            // Rebuilt before btnReadMode_Click below sets index 0 or 1, so both entries must exist
            // by then.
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
            // The model is taken from the form's Text, which the caller must set to one of these
            // strings. Any other text shows an error and returns before the grid is filled or the
            // timer starts.
            switch (this.Text)
            {
                case "7101C":
                    ChannelNumber = 1;
                    break;
                case "7102C":
                    ChannelNumber = 2;
                    break;
                case "7104C":
                    ChannelNumber = 4;
                    break;
                default:
                    MsgBoxHelper.Error(_isChinese ? "不支持的型号！" : "Not supported models!");
                    return;
            }

            // Drops the designer's four entries so the combo holds exactly ChannelNumber channels.
            cboChannel.Items.Clear();
            //初始化输出箱
            for (int i = 0; i < ChannelNumber; i++)
            {
                cboChannel.Items.Add(i.ToString());
            }
            // Going from no selection to 0 fires cboChannel_SelectedIndexChanged, which reads
            // channel 0's range, power-on, safe, limit and mapping values from the device before
            // the block read below.
            cboChannel.SelectedIndex = 0;

            //初始化表格
            ushort[] regs = Modbus.ReadReg(DevAddr, 200, (ushort)ChannelNumber);   //获取通道量程
            // On failure the method returns before rows are added and before the timer is enabled,
            // so no polling starts.
            if(regs == null) 
            {
                MsgBoxHelper.Error(_isChinese ? "获取通道量程失败！" : "Failed to obtain channel range!");
                return;
            }
            //添加记录到表格
            dgvData.Rows.Add(ChannelNumber);
            // Row i shows output register i, the same one timRead_Tick reads. For example, channel
            // 2 is labelled 40003.
            for (int i = 0; i < ChannelNumber; i++)
            {
                dgvData.Rows[i].Cells["RegName"].Value = (40001 + i).ToString();
                dgvData.Rows[i].Cells["RegType"].Value  = _isChinese ? "16位无符号" : "16 bit unsigned";
                dgvData.Rows[i].Cells["RegRelate"].Value = _isChinese ? $"输出通道 {i} 数码值" : $"Output channel {i} numeric value";
            }

            //初始化通道设置
            btnReadMode_Click(null, null); //设置模式也在设置界面显示
            // Enabled last so the first tick finds every row it writes into.
            timRead.Enabled = true;   //启动采集
            
        }

        /// <summary>
        /// 改变通道
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cboChannel_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Guards against a cleared selection, which can fire this event with index -1.
            if (cboChannel.SelectedIndex < 0)
            {
                MsgBoxHelper.Error(_isChinese ? "请选择通道号！" : "Please select Channel number!");
                return;
            }
            // All four reads run before any result is checked, so one failing read still costs the
            // others' round trips.
            ushort[] regs = Modbus.ReadReg(DevAddr, (ushort)(200 + cboChannel.SelectedIndex), (ushort)1);
            // Reads 16 registers from 230: power-on codes sit at index ch and safe codes at ch+8,
            // matching the 230 and 238 bases used by btnPowerOn_Click.
            ushort[] valueRegs = Modbus.ReadReg(DevAddr, (ushort)230, (ushort)16);
            // Two floats per channel with a stride of 4 registers, the same layout
            // btnSetReal_Click writes.
            float[] chVal = Modbus.ReadFloat(DevAddr, (ushort)(100 + cboChannel.SelectedIndex * 4), 2);
            // Two registers per channel from 616: a packed slave-address/type word, then the
            // register address.
            ushort[] chInfo = Modbus.ReadReg(DevAddr, (ushort)(616 + cboChannel.SelectedIndex * 2), 2);
            if (regs == null)
            {
                MsgBoxHelper.Error(_isChinese ? "读取量程失败！" : "Reading range failed!");
                return;
            }
            if (valueRegs == null)
            {
                MsgBoxHelper.Error(_isChinese ? "读取上电值和安全值失败！" : "Description Failed to read the power-on value and safety value!");
                return;
            }
            if (chVal == null)
            {
                MsgBoxHelper.Error(_isChinese ? "读取工程值上下限失败！" : "Failed to read the upper and lower limits of project values!");
                return;
            }
            if (chInfo == null)
            {
                MsgBoxHelper.Error(_isChinese ? "读取输出对应参数失败！" : "Failed to read the corresponding parameters of the output!");
                return;
            }
            // Only range codes 48 and 49 are shown. Any other code stops here, leaving the limit
            // and mapping boxes with the previous channel's values.
            if (regs[0] == 48)
            {
                cboType.SelectedIndex = 0;
                // Converts the stored code to mA for display. For example, code 2048 on 0 to 20 mA
                // shows 10.002.
                txtPowerOn.Text = (valueRegs[cboChannel.SelectedIndex] / 4095.0 * 20).ToString("f3");
                txtSafe.Text = (valueRegs[cboChannel.SelectedIndex + 8] / 4095.0 * 20).ToString("f3");
            }
            else if (regs[0] == 49)
            {
                cboType.SelectedIndex = 1;
                // On 4 to 20 mA the same code 2048 shows 2048/4095*16+4 = 12.002.
                txtPowerOn.Text = (valueRegs[cboChannel.SelectedIndex] / 4095.0 * 16 + 4).ToString("f3");
                txtSafe.Text = (valueRegs[cboChannel.SelectedIndex + 8] / 4095.0 * 16 + 4).ToString("f3");
            }
            else
            {
                MsgBoxHelper.Error(_isChinese ? "量程异常！" : "Abnormal range!");
                return;
            }
            txtRealLo.Text = chVal[0].ToString();  //工程值下限
            txtRealHi.Text = chVal[1].ToString();  //工程值上限
            // The high byte holds the slave address. For example, a word of 0x0302 gives address
            // 3, and its low byte 2 selects the third type entry.
            txtChxDevAddr.Text = (chInfo[0] >> 8).ToString(); //从站地址
            // The low byte is used as the position in cboChxRegType, so it has to match the order
            // of the six items added in Load. A byte of 6 or more leaves no type selected.
            int chxType = chInfo[0] & 0xff;
            cboChxRegType.SelectedIndex = (chxType < cboChxRegType.Items.Count) ? chxType : -1;  //寄存器类型
            // The second mapping register is shown as a plain unsigned number.
            txtChxRegAddr.Text = chInfo[1].ToString(); //寄存器地址
        }

        /// <summary>
        /// 设置量程
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSetType_Click(object sender, EventArgs e)
        {
            // Every channel write below uses the selected index as its offset, so a missing
            // selection is rejected first.
            if (cboChannel.SelectedIndex < 0)
            {
                MsgBoxHelper.Error(_isChinese ? "请选择通道号！" : "Please select Channel number!");
                return;
            }

            ushort type;
            // Combo positions 0 and 1 map to range codes 48 and 49, the only two codes the channel
            // reader displays.
            if (cboType.SelectedIndex == 0)
            {
                type = 48;
            }
            else if (cboType.SelectedIndex == 1)
            {
                type = 49;
            }
            else
            {
                MsgBoxHelper.Error(_isChinese ? "请选择正确的量程！" : "Please select the correct range!");
                return;
            }

            // A single write touches only register 200+ch. The device is not read back, so the
            // screen keeps the chosen range either way.
            if (!ckAll.Checked)
            {
                ushort[] regs = { type };
                if (!Modbus.WriteReg(DevAddr, (ushort)(200 + cboChannel.SelectedIndex), regs))
                {
                    MsgBoxHelper.Error(_isChinese ? "设置量程失败！" : "Failed to set the range!");
                    return;
                }
                else MsgBoxHelper.Show(_isChinese ? "设置量程成功！" : "Set the range successfully!");
            }
            else
            {
                // Writes ChannelNumber copies in one request. ckAll_CheckedChanged has forced the
                // channel index to 0, so the block starts at 200. For example, a 7102C writes 200
                // and 201.
                ushort[] regs = new ushort[ChannelNumber];  //长度由具体通道数决定
                for (int i = 0; i < ChannelNumber; i++)
                {
                    regs[i] = type;
                }
                if (!Modbus.WriteReg(DevAddr, (ushort)(200 + cboChannel.SelectedIndex), regs))
                {
                    MsgBoxHelper.Error(_isChinese ? "统一设置量程失败！" : "Unified range setup failed!");
                    return;
                }
                else MsgBoxHelper.Show(_isChinese ? "统一设置量程成功！" : "Unified range setting success!");
            }
        }

        /// <summary>
        /// 量程变更，界面显示相应量程
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cboType_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Changes only the end labels of the slider. The device range changes only through
            // btnSetType_Click.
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
        /// 拖动滑块，显示输出值
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tbOut_Scroll(object sender, EventArgs e)
        {
            // The slider runs 0..4095, so its value is the raw code. For example, 2048 shows
            // 10.002 on 0 to 20 mA and 12.002 on 4 to 20 mA. With no range selected, the box keeps
            // its previous text.
            if (cboType.SelectedIndex == 0)
            {
                txtOut.Text = (tbOut.Value / 4095.0 * 20).ToString("f3");
            }
            else if (cboType.SelectedIndex == 1)
            {
                txtOut.Text = (tbOut.Value / 4095.0 * 16 + 4).ToString("f3");
            }
        }

        /// <summary>
        /// 设置输出值
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnOut_Click(object sender, EventArgs e)
        {
            // Output registers start at 0, so the channel index is the register address itself.
            if (cboChannel.SelectedIndex < 0)
            {
                MsgBoxHelper.Error(_isChinese ? "请选择通道号！" : "Please select Channel number!");
                return;
            }

            ushort[] regs = new ushort[1];
            // Sends the raw slider code, not the mA shown in txtOut. The next poll shows it in the
            // grid, and success gives no message.
            regs[0] = (ushort)tbOut.Value;
            if (!Modbus.WriteReg(DevAddr, (ushort)(cboChannel.SelectedIndex), regs))
            {
                MsgBoxHelper.Error(_isChinese ? "设置输出值失败！" : "Failed to set the output value!");
                return;
            }
        }

        /// <summary>
        /// 采集数据，显示数据（定时器1秒定时到）
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private int ErrCnt = 0;
        /// <summary>
        /// Uses ErrCnt as a count of consecutive failed polls. A success resets it. Failures one to
        /// four keep the last grid values and re-arm the timer. The fifth shows an error and
        /// returns with the timer still off, so polling stops until the form is loaded again.
        /// </summary>
        private void timRead_Tick(object sender, EventArgs e)
        {
            // Disabling first means a slow read or an open message box cannot let further ticks
            // queue up behind this one.
            timRead.Enabled = false;   //停止定时，避免操作时，读取多次

            ushort[] regs = Modbus.ReadReg(DevAddr, 0, (ushort)ChannelNumber);
            if (regs == null)
            {
                ErrCnt++;
                if(ErrCnt >= 5)
                {
                    MsgBoxHelper.Error(_isChinese ? "连续读取5次失败，停止采集！" : "After 5 consecutive reading failures, stop collecting!");
                    return;
                }
            }
            else
            {
                ErrCnt = 0;
                for (int i = 0; i < ChannelNumber; i++)
                {
                    dgvData.Rows[i].Cells["DecValue"].Value = regs[i].ToString();  //值（十进制）
                    // Four hex digits with leading zeros: 4095 shows as 0FFF.
                    dgvData.Rows[i].Cells["HexValue"].Value = regs[i].ToString("X4");  //值（十六进制）
                }
            }
            // Re-armed only after the grid update, so the next read starts a full interval after
            // this one ends.
            timRead.Enabled = true;    //启动定时
        }

        /// <summary>
        /// 读取工作模式
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnReadMode_Click(object sender, EventArgs e)
        {
            // Reads the six mode registers from 224. Positions 2 and 3 are read but not shown.
            ushort[] regs = Modbus.ReadReg(DevAddr, 224, 6);
            if (regs == null)
            {
                MsgBoxHelper.Error(_isChinese ? "读取参数失败！" : "Failed to read parameters!");
                return;
            }
            txtSafeTime.Text = regs[0].ToString(); //安全超时
            // Any nonzero flag shows master mode, and only 0 shows slave mode.
            cboMaster.SelectedIndex = (regs[1] == 0? 0:1); //主从模式
            txtTimeOut.Text = regs[4].ToString();  //响应超时
            txtDelay.Text = regs[5].ToString();    //轮询延时
        }

        /// <summary>
        /// 写入工作模式
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnWriteMode_Click(object sender, EventArgs e)
        {
            // The whole six-register block is rebuilt and written in one request, so positions 2
            // and 3 are always set to 0.
            ushort[] regs = new ushort[6];
            try
            {
                // Convert.ToUInt16 throws on empty, non-numeric, negative or above-65535 text. The
                // catch below turns any of these into one message and writes nothing.
                regs[0] = Convert.ToUInt16(txtSafeTime.Text);  //安全超时
                regs[1] = (cboMaster.SelectedIndex == 0 ? (ushort)0 : (ushort)1);  //主从模式
                regs[2] = 0; //禁用
                regs[3] = 0;  //禁用
                regs[4] = Convert.ToUInt16(txtTimeOut.Text); //响应超时
                regs[5] = Convert.ToUInt16(txtDelay.Text); //轮询延时
            }
            catch
            {
                MsgBoxHelper.Error(_isChinese ? "请输入或选择正确的参数！" : "Please enter or select the correct parameters!");
                return;
            }
            // Success gives no message, and the boxes are not read back.
            if (!Modbus.WriteReg(DevAddr, 224, regs))
            {
                MsgBoxHelper.Error(_isChinese ? "写入参数失败！" : "Failed to write parameters!");
            }
        }

        /// <summary>
        /// 设置上电安全值
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnPowerOn_Click(object sender, EventArgs e)
        {
            // The channel index is the offset into both the power-on and safe blocks.
            if (cboChannel.SelectedIndex < 0)
            {
                MsgBoxHelper.Error(_isChinese ? "请选择通道号！" : "Please select Channel number!");
                return;
            }
            double iValue, iSafeValue;
            try
            {
                // Parsed with the current culture's number format. Both values must parse before
                // anything is written.
                iValue = Convert.ToDouble(txtPowerOn.Text);  //上电值
                iSafeValue = Convert.ToDouble(txtSafe.Text);  //安全值
            }
            catch
            {
                MsgBoxHelper.Error(_isChinese ? "请输入正确的数值！" : "Please enter the correct value!");
                return;
            }

            // Each value is quantised to a 12-bit code and written back to its box, so the box
            // shows what the device will actually store. For example, 10 mA entered on 0 to 20 mA
            // becomes code 2048 and is shown as 10.002. If no range is selected, an error is shown
            // and nothing is written.
            if (cboType.SelectedIndex == 0)
            {
                iValue = Math.Round(iValue / 20 * 4095); //转换浮点为04格式
                if (iValue > 4095)
                {
                    iValue = 4095;
                }
                if (iValue < 0)
                {
                    iValue = 0;
                }
                txtPowerOn.Text = (iValue / 4095.0 * 20).ToString("f3");
                iSafeValue = Math.Round(iSafeValue / 20 * 4095); //转换浮点为04格式
                if (iSafeValue > 4095)
                {
                    iSafeValue = 4095;
                }
                if (iSafeValue < 0)
                {
                    iSafeValue = 0;
                }
                txtSafe.Text = (iSafeValue / 4095.0 * 20).ToString("f3");
            }
            else if (cboType.SelectedIndex == 1)
            {
                // On 4 to 20 mA the offset is removed first: 12 mA gives (8/16)*4095 = 2047.5,
                // which rounds to 2048 and displays back as 12.002. Values below 4 mA clamp to
                // code 0.
                iValue = Math.Round((iValue - 4) / 16 * 4095); //转换浮点为04格式
                if (iValue > 4095)
                {
                    iValue = 4095;
                }
                if (iValue < 0)
                {
                    iValue = 0;
                }
                txtPowerOn.Text = (iValue / 4095.0 * 16 + 4).ToString("f3");
                iSafeValue = Math.Round((iSafeValue - 4) / 16 * 4095); //转换浮点为04格式
                if (iSafeValue > 4095)
                {
                    iSafeValue = 4095;
                }
                if (iSafeValue < 0)
                {
                    iSafeValue = 0;
                }
                txtSafe.Text = (iSafeValue / 4095.0 * 16 + 4).ToString("f3");
            }
            else
            {
                MsgBoxHelper.Error(_isChinese ? "请选择正确的量程！" : "Please select the correct range!");
                return;
            }
            // The power-on write comes before the safe write. If the safe write fails, the
            // power-on value has already changed on the device.
            if (!ckAll.Checked)
            {
                ushort[] regs = new ushort[1];
                regs[0] = (ushort)iValue;
                if (!Modbus.WriteReg(DevAddr, (ushort)(230 + cboChannel.SelectedIndex), regs))
                {
                    MsgBoxHelper.Error(_isChinese ? "设置上电值失败！" : "Failed to set the power-on value!");
                    return;
                }
                regs[0] = (ushort)iSafeValue;
                if (!Modbus.WriteReg(DevAddr, (ushort)(238 + cboChannel.SelectedIndex), regs))
                {
                    MsgBoxHelper.Error(_isChinese ? "设置安全值失败！" : "Failed to set security value!");
                    return;
                }
                else MsgBoxHelper.Show(_isChinese ? "设置上电值和安全值成功！" : "Setting the power-on value and safety value is successful!");
            }
            else
            {
                // The unified path always writes four copies to 230..233 and four to 238..241,
                // whatever ChannelNumber is.
                ushort[] regs = new ushort[4];
                regs[0] = (ushort)iValue;
                regs[1] = (ushort)iValue;
                regs[2] = (ushort)iValue;
                regs[3] = (ushort)iValue;
                if (!Modbus.WriteReg(DevAddr, 230, regs))
                {
                    MsgBoxHelper.Error(_isChinese ? "设置上电值失败！" : "Failed to set the power-on value!");
                    return;
                }
                regs[0] = (ushort)iSafeValue;
                regs[1] = (ushort)iSafeValue;
                regs[2] = (ushort)iSafeValue;
                regs[3] = (ushort)iSafeValue;
                if (!Modbus.WriteReg(DevAddr, 238, regs))
                {
                    MsgBoxHelper.Error(_isChinese ? "设置安全值失败！" : "Failed to set security value!");
                    return;
                }
                else MsgBoxHelper.Show(_isChinese ? "设置上电值和安全值成功！" : "Setting the power-on value and safety value is successful!");
            }
        }

        /// <summary>
        /// 显示帮助
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnDisHelp_Click(object sender, EventArgs e)
        {
            // Builds the two help lines in the chosen language and shows them in one message box.
            string reStr = _isChinese? "1、主机模式且寄存器类型为有符号，请选择有符号显示\r\n" : "1. host mode and register type is signed, please select the sign display. \r\n";
            reStr += _isChinese ? "2、主机模式且寄存器类型为无符号，请选择无符号显示\r\n": "2. host mode and register type is unsigned, please select unsigned display. \r\n";
            MsgBoxHelper.Show(reStr);
        }

        /// <summary>
        /// 设置上下限
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSetReal_Click(object sender, EventArgs e)
        {
            float iHi = 0, iLo = 0;
            try
            {
                // Parsed with Convert.ToSingle, so each limit is stored as a single-precision
                // float. No check is made that the low limit is below the high one.
                iHi = Convert.ToSingle(txtRealHi.Text);
                iLo = Convert.ToSingle(txtRealLo.Text);
            }
            catch
            {
                MsgBoxHelper.Error(_isChinese ? "请输入正确的工程值上下限！" : "Please enter the correct project value upper and lower limits!");
                return;
            }
            if (!ckAll.Checked)
            {
                float[] regs = new float[2];
                regs[0] = iLo;
                regs[1] = iHi;
                // Each channel has a 4-register slot holding low then high. For example, channel 2
                // writes from 108.
                if (!Modbus.WriteFloat(DevAddr, (ushort)(100 + cboChannel.SelectedIndex * 0x04),  regs))
                {
                    MsgBoxHelper.Error(_isChinese ? "设置工程值上下限失败！" : "Failed to set the upper and lower limits of project values!");
                    return;
                }
                else MsgBoxHelper.Show(_isChinese ? "设置工程值上下限成功！" : "The upper and lower limits of project values are set successfully!");
            }
            else
            {
                // One low/high pair of floats per channel, starting at register 100.
                float[] regs = new float[ChannelNumber * 2];
                for (int i = 0; i < ChannelNumber; i++)
                {
                    regs[i * 2] = iLo;
                    regs[i * 2 + 1] = iHi;
                }
                // For example, a 7104C sends 8 floats starting at 100 in one request, covering all
                // four slots.
                if (!Modbus.WriteFloat(DevAddr, 100, regs))
                {
                    MsgBoxHelper.Error(_isChinese ? "统一设置工程值上下限失败！" : "Failed to set the upper and lower limits of project values uniformly!");
                    return;
                }
                else MsgBoxHelper.Show(_isChinese ? "统一设置工程值上下限成功！" : "Unified set the upper and lower limits of project values successfully!");
            }
        }

        /// <summary>
        /// 全选
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ckAll_CheckedChanged(object sender, EventArgs e)
        {
            // Forcing index 0 fires a channel reload if another channel was selected. Locking the
            // combo keeps every unified write starting at the first channel.
            if (ckAll.Checked)
            {
                cboChannel.SelectedIndex = 0;
                cboChannel.Enabled = false;
            }
            else
            {
                // Unchecking keeps channel 0 selected until the user picks another.
                cboChannel.Enabled = true;
            }
        }

        /// <summary>
        /// 设置通道参数
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSetChannelReg_Click(object sender, EventArgs e)
        {
            if (cboChannel.SelectedIndex < 0)
            {
                MsgBoxHelper.Error(_isChinese ? "请选择通道号！" : "Please select Channel number!");
                return;
            }
            // The type index is packed into a byte below, so a selection is required first.
            if (cboChxRegType.SelectedIndex < 0)
            {
                MsgBoxHelper.Error(_isChinese ? "请选择寄存器类型！" : "Please select a register type!");
                return;
            }
            try
            {
                ushort[] regs = new ushort[3];
                // Convert.ToByte limits the slave address to 0..255 because it must fit the high
                // byte of the packed word. Larger or non-numeric text throws into the catch.
                regs[0] = Convert.ToByte(txtChxDevAddr.Text);  //从站地址
                regs[1] = (byte)cboChxRegType.SelectedIndex;  //寄存器类型
                regs[2] = Convert.ToUInt16(txtChxRegAddr.Text);  //寄存器地址
                if (ckAll.Checked)
                {
                    ushort[] values = new ushort[8];
                    for (int i = 0; i < 4; i++)
                    {
                        // Packs address and type into one word: address 3 with type 2 gives 0x0302
                        // = 770. The unified path always writes four address pairs, covering
                        // 616..623.
                        values[i * 2] = (ushort)((regs[0] << 8) | (regs[1] & 0xff));
                        values[i * 2 + 1] = regs[2];
                    }
                    
                    if (!Modbus.WriteReg(DevAddr, 616, values))
                    {
                        MsgBoxHelper.Error(_isChinese ? "设置输出对应参数失败！" : "Failed to set the corresponding output parameters!");
                        return;
                    }
                }
                else
                {
                    ushort[] values = new ushort[2];
                    // Same packing as the unified path, written only to this channel's pair at
                    // 616+ch*2. Success gives no message.
                    values[0] = (ushort)((regs[0] << 8) | (regs[1] & 0xff)); 
                    values[1] = regs[2];
                    if (!Modbus.WriteReg(DevAddr, (ushort)(616 + cboChannel.SelectedIndex * 2), values))
                    {
                        MsgBoxHelper.Error(_isChinese ? $"设置输出{cboChannel.SelectedIndex}对应参数失败！" : $"Failed to set the output parameter {cboChannel.SelectedIndex}!");
                        return;
                    }
                }
            }
            catch
            {
                // Any exception in the block, including one raised during the write, shows this
                // same input message.
                MsgBoxHelper.Error(_isChinese ? "输入的值有误！" : "The entered value is incorrect!");
            }
        }

        /// <summary>
        /// 读取读取器
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnReadReaders_Click(object sender, EventArgs e)
        {
            // Eight reader entries of two registers each from 600. The first word packs the slave
            // address in its high byte and the register count in its low byte.
            ushort[] regs = Modbus.ReadReg(DevAddr, 600, 16);
            if (regs == null)
            {
                MsgBoxHelper.Error(_isChinese ? "读取读取器参数失败！" : "Failed to read reader parameters!");
                return;
            }
            ushort[] iRegs = new ushort[24];
            for (int i = 0; i < 8; i++)
            {
                // Unpacks one entry: a first word of 0x0105 gives slave address 1 and register
                // count 5. The second word is the register address.
                iRegs[i * 3] = (byte)(regs[i * 2] >> 8);
                iRegs[i * 3 + 1] = (byte)(regs[i * 2] & 0xff);
                iRegs[i * 3 + 2] = regs[i * 2 + 1];
            }

            //写表格
            dgvReader.Rows.Clear();
            // Always exactly eight rows, which is what btnWriteReaders_Click checks for before
            // writing.
            dgvReader.Rows.Add(8);
            for (int i = 0; i < 8; i++)
            {
                dgvReader.Rows[i].Cells["ReaderIndex"].Value = i;
                dgvReader.Rows[i].Cells["ReaderDevAddr"].Value = iRegs[i * 3];
                // Setting ValueType to UInt16 makes the grid parse user edits into ushort, which
                // the unboxing casts in btnWriteReaders_Click require.
                dgvReader.Rows[i].Cells["ReaderDevAddr"].ValueType = typeof(UInt16);
                dgvReader.Rows[i].Cells["ReaderRegNumber"].Value = iRegs[i * 3 + 1];
                dgvReader.Rows[i].Cells["ReaderRegNumber"].ValueType = typeof(UInt16);
                dgvReader.Rows[i].Cells["ReaderRegAddr"].Value = iRegs[i * 3 + 2];
                dgvReader.Rows[i].Cells["ReaderRegAddr"].ValueType = typeof(UInt16);
            }
        }

        /// <summary>
        /// 写读取器
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnWriteReaders_Click(object sender, EventArgs e)
        {
            // Users cannot add rows, so eight rows exist only after a successful read.
            if (dgvReader.Rows.Count != 8)
            {
                MsgBoxHelper.Error(_isChinese ? "请先读取！" : "Please read first!");
                return;
            }
            ushort[] iRegs = new ushort[24];
            try
            {
                for (int i = 0; i < 8; i++)
                {
                    // Unboxing to ushort throws if a cell holds anything other than a boxed
                    // UInt16, such as null from a cleared cell. The catch reports this and nothing
                    // is written.
                    iRegs[i * 3 + 0] = (ushort)dgvReader.Rows[i].Cells["ReaderDevAddr"].Value;
                    iRegs[i * 3 + 1] = (ushort)dgvReader.Rows[i].Cells["ReaderRegNumber"].Value;
                    iRegs[i * 3 + 2] = (ushort)dgvReader.Rows[i].Cells["ReaderRegAddr"].Value;
                }
            }
            catch
            {
                MsgBoxHelper.Error(_isChinese ? "输入的值有误！" : "The entered value is incorrect!");
                return;
            }
            ushort[] regs = new ushort[16];
            for (int i = 0; i < 8; i++)
            {
                // Repacks each entry: slave 2 with count 10 becomes 0x020A = 522, and only the
                // count's low byte is kept.
                regs[i * 2] = (ushort)(((iRegs[i * 3 + 0]) << 8) | (iRegs[i * 3 + 1] & 0xff));   //从站地址和数据量高地位
                regs[i * 2 + 1] = iRegs[i * 3 + 2];    //寄存器地址
            }
            // All 16 registers go out in one request. Success gives no message.
            if (!Modbus.WriteReg(DevAddr, 600, regs))
            {
                MsgBoxHelper.Error(_isChinese ? "设置读取器失败！" : "Failed to set the reader!");
                return;
            }
        }

        #endregion

    }
}
