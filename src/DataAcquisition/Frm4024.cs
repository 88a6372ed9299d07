/*
 * Lets a user set up and watch four output channels of a device over MODBUS. On load it reads the
 * timeout register, builds a four-row grid and starts a one-second poll. Picking a channel reads
 * that channel's range type and its power-on and safe values, and the buttons write the range,
 * power-on and safe values, timeout and a raw output code. ValueToCode and CodeToValue convert
 * between engineering units and 12-bit codes 0 to 4095 for the range type held in ChannelType,
 * which every value conversion depends on and which a channel selection sets. Every device call
 * goes through the Modbus instance and DevAddr, which the caller sets before the form loads.
 */
using 配置软件.BaseClass;
using System;
using System.Windows.Forms;

namespace 配置软件.DataAcquisition
{
    public partial class Frm4024 : Form
    {
        /// <summary>
        /// Modbus and DevAddr are public fields the caller must assign before the form is shown,
        /// because Frm4024_Load calls Modbus.ReadReg with no null check.
        /// </summary>
        public Frm4024()
        {
            InitializeComponent();
        }

        #region MyRegion
        /// <summary>
        /// 判断窗体显示的语言：中文 或 英文
        /// </summary>
        private bool _isChinese = true;
        /// <summary>
        /// Read when captions are set in Frm4024_Load and again each time a message is built, so it
        /// should be set before the form loads; changing it later affects later messages but not
        /// captions already applied.
        /// </summary>
        public bool IsChinese
        {
            get { return _isChinese; }
            set { _isChinese = value; }
        }
        /// <summary>
        /// MODBUS协议实例
        /// </summary>
        public BaseClass.MODBUS Modbus = null;
        /// <summary>
        /// 设备地址
        /// </summary>
        public int DevAddr = 1;
        /// <summary>
        /// 通道类型
        /// </summary>
        int ChannelType = 0x30;
        /// <summary>
        /// 出错次数
        /// </summary>
        int ErrCnt = 0;
        /// <summary>
        /// 将测量值转换为转换值
        /// </summary>
        /// <param name="typeIndex"></param>
        /// <param name="value"></param>
        /// <returns></returns>
        ushort ValueToCode(int typeIndex, double value)
        {
            // Starts at 0, so a typeIndex outside 0x30 to 0x34 matches no case and returns code 0.
            double retDouble = 0;
            // Each case maps its range linearly onto 0..4095 and rounds half to even; e.g. 4~20mA
            // (0x31) with value 12 gives (12-4)/16*4095 = 2047.5, which rounds to 2048.
            switch (typeIndex)
            {
                case 0x30:
                    {
                        retDouble = Math.Round(value / 20 * 4095);
                        break;
                    }
                case 0x31:
                    {
                        retDouble = Math.Round((value - 4) / 16 * 4095);
                        break;
                    }
                case 0x32:
                    {
                        // For ±10V the midpoint 0 V gives 2047.5 and rounds to 2048, and -10 V
                        // gives 0.
                        retDouble = Math.Round((value + 10) / 20 * 4095);
                        break;
                    }
                case 0x33:
                    {
                        retDouble = Math.Round((value + 20) / 40 * 4095);
                        break;
                    }
                case 0x34:
                    {
                        retDouble = Math.Round(value / 10 * 4095);
                        break;
                    }
            }
            // Clamping keeps out-of-range inputs inside the 12-bit code and the ushort cast, e.g.
            // 25 on 0~20mA gives 5118.75, rounds to 5119 and becomes 4095.
            if (retDouble < 0)
            {
                retDouble = 0;
            }
            if (retDouble > 4095)
            {
                retDouble = 4095;
            }
            // The cast loses nothing because retDouble is already a whole number in 0..4095.
            return (ushort)retDouble;
        }
        /// <summary>
        /// 通过转换值得到测量值
        /// 0V～10V    转换值 X /4095  * 10
        /// 0mA～20mA  转换值 X /4095  * 20
        /// 4mA～20mA  转换值 X /4095  * 16+4
        /// ±10V      转换值 X /4095  * 20-10
        /// ±20mA    转换值 X /4095  * 40-20
        /// </summary>
        /// <param name="typeIndex">通道类型对应的值</param>
        /// <param name="codeValue">转换值</param>
        /// <returns></returns>
        double CodeToValue(int typeIndex, int codeValue)
        {
            // Codes are clamped to 0..4095 first, the same span as tbOut, so odd register contents
            // still give a value inside the range.
            if (codeValue < 0)
            {
                codeValue = 0;
            }
            if (codeValue > 4095)
            {
                codeValue = 4095;
            }
            // Stays 0 for an unknown typeIndex, so callers show 0.000 instead of failing.
            Double retDouble = 0;
            switch (typeIndex)
            {
                case 0x30:
                    {
                        retDouble = codeValue / 4095.0 * 20.0;
                        break;
                    }
                case 0x31:
                    {
                        // Example: code 2048 on 4~20mA gives 2048/4095*16+4 ≈ 12.002, so a value
                        // sent through ValueToCode comes back slightly changed (12 becomes
                        // 12.002).
                        retDouble = codeValue / 4095.0 * 16.0 + 4;
                        break;
                    }
                case 0x32:
                    {
                        retDouble = codeValue / 4095.0 * 20.0 - 10;
                        break;
                    }
                case 0x33:
                    {
                        retDouble = codeValue / 4095.0 * 40 - 20;
                        break;
                    }
                case 0x34:
                    {
                        retDouble = codeValue / 4095.0 * 10;
                        break;
                    }
            }
            return retDouble;
        }
        /// <summary>
        /// 量程类型转下拉列表框索引
        /// 量程类型从0x30（0~20mA，Iout）连续到0x34（0~10V，Vout）
        /// 下拉列表框索引从0开始到4
        /// </summary>
        /// <param name="index">量程类型</param>
        /// <returns>返回下拉列表框索引</returns>
        int TypeIndexToCboIndex(int index)
        {
            // Relies on cboType's items being in the order 0x30..0x34. Assigning the -1 result to
            // SelectedIndex clears the combo box selection.
            if (index >= 0x30 & index <= 0x34)
            {
                return index - 0x30;
            }
            else
            {
                return -1;
            }
        }
        /// <summary>
        /// 下拉列表框索引转量程类型
        /// </summary>
        /// <param name="index">下拉列表框索引</param>
        /// <returns>返回量程类型</returns>
        int CboIndexToTypeIndex(int index)
        {
            // Example: index 2 returns 0x32, and -1 (nothing selected) returns -1, which
            // btnSetType_Click rejects.
            if (index >= 0 & index <= 4)
            {
                return index + 0x30;
            }
            else
            {
                return -1;
            }
        }
        #endregion

        #region 页面加载初始化
        /// <summary>
        /// The order matters. Captions are set first, then both device reads run, and only if both
        /// succeed are the grid rows added, channel 0 selected and polling started. An early return
        /// leaves the grid empty and the timer off, so timRead_Tick never indexes rows that don't
        /// exist.
        /// </summary>
        private void Frm4024_Load(object sender, EventArgs e)
        {
            //控件标题
            groupBox3.Text = this._isChinese ? "设置" : "Settings";
            tabPage5.Text = this._isChinese ? "数据" : "Data";
            label27.Text = this._isChinese ? "输出通道:" : "Output channel:";
            label28.Text = this._isChinese ? "输出量程:" : "Output range:";
            btnSetType.Text = this._isChinese ? "设置输出量程" : "Set the output range";
            label36.Text = this._isChinese ? "输出上电值:" : "Output power-on value:";
            label39.Text = this._isChinese ? "输出安全值:" : "Output safety value:";
            btnSetValue.Text = this._isChinese ? "设置输出参数" : "Set output parameters";
            label32.Text = this._isChinese ? "通信超时值:" : "Communication timeout:";
            btnReadTime.Text = this._isChinese ? "读取超时值" : "Read the timeout value";
            btnSetTime.Text = this._isChinese ? "设置超时值" : "Set the timeout value";
            label37.Text = this._isChinese ? "输出值:" : "Output value:";
            btnOut.Text = this._isChinese ? "设置输出值" : "Set output value";
            //datagridview标题
            dgvData.Columns[0].HeaderText = this._isChinese ? "寄存器" : "Register";
            dgvData.Columns[1].HeaderText = this._isChinese ? "属性" : "Stats";
            dgvData.Columns[2].HeaderText = this._isChinese ? "值（十进制）" : "Value (decimal)";
            dgvData.Columns[3].HeaderText = this._isChinese ? "值（十六进制）" : "Value (hexadecimal)";
            dgvData.Columns[4].HeaderText = this._isChinese ? "说明" : "Instructions";

            //读取4个通道的量程类型
            ushort[] reg = Modbus.ReadReg(DevAddr, 200, 4);
            // The four registers read from 200 (0xC8..0xCB) are only checked for null here; each
            // channel's range is read again when that channel is selected.
            if (reg == null)
            {
                MsgBoxHelper.Error(this._isChinese ? "获取通道量程失败！" : "Failed to obtain channel range!");
                return;
            }

            //读取设置参数的寄存器
            reg = Modbus.ReadReg(DevAddr, 0x00EE, 1);
            // 0x00EE is the register that btnReadTime_Click and btnSetTime_Click also use. Its
            // value goes into numTime and must lie within 0..9999, or the assignment throws.
            if (reg == null)
            {
                MsgBoxHelper.Error("获取配置参数失败！");
                return;
            }
            //设置界面中控件的默认值
            numTime.Value = reg[0];

            //设置DataGridView参数
            for (int i = 0; i < 4; i++)
            {
                // Rows 0..3 match the four registers that timRead_Tick reads from address 0 and
                // writes into the DecValue and HexValue columns.
                dgvData.Rows.Add();
                dgvData.Rows[i].Cells["RegName"].Value = (40000 + i).ToString();
                dgvData.Rows[i].Cells["RegType"].Value = this._isChinese ? "16位无符号" : "16 bit unsigned";
                dgvData.Rows[i].Cells["RegRelate"].Value = this._isChinese ? "输出通道 " + i + " 数码值" : "Output Channel " + i + " numeric value";
            }

            // Moving from the initial -1 to 0 fires cboChannel_SelectedIndexChanged, which sets
            // ChannelType, the range labels and the power-on and safe fields for channel 0.
            cboChannel.SelectedIndex = 0;

            //启动定时采集
            timRead.Enabled = true;

        }
        #endregion

        #region 设置
        private void cboChannel_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cboChannel.SelectedIndex < 0)
            {
                MsgBoxHelper.Error(this._isChinese ? "请选择通道号！" : "Please select Channel number!");
                return;
            }

            //读取相应通道的量程
            ushort[] reg = Modbus.ReadReg(DevAddr, 0xc8 + cboChannel.SelectedIndex, 1);
            // The range register for channel n is 0xC8 + n, the same address btnSetType_Click
            // writes.
            if (reg == null)
            {
                MsgBoxHelper.Error(this._isChinese ? "读取量程失败！" : "Reading range failed!");
                return;
            }

            //将量程类型转为下拉列表索引值并赋值
            cboType.SelectedIndex = TypeIndexToCboIndex(reg[0]);
            // A device value outside 0x30..0x34 leaves cboType with no selection and ChannelType
            // unchanged, so conversions keep using the previous channel's range.
            if (cboType.SelectedIndex < 0)
            {
                MsgBoxHelper.Error(this._isChinese ? "量程索引超限！" : "Range index out of limit!");
                cboType.SelectedIndex = -1;
                return;
            }
            // ChannelType is stored only after the check above, and every later conversion in this
            // form reads it.
            ChannelType = reg[0];
            switch (ChannelType)
            {
                case 0x30:
                    lblMin.Text = "0mA";
                    lblMax.Text = "20mA";
                    break;
                case 0x31:
                    lblMin.Text = "4mA";
                    lblMax.Text = "20mA";
                    break;
                case 0x32:
                    lblMin.Text = "-10V";
                    lblMax.Text = "10V";
                    break;
                case 0x33:
                    lblMin.Text = "-20mA";
                    lblMax.Text = "20mA";
                    break;
                case 0x34:
                    lblMin.Text = "0V";
                    lblMax.Text = "10V";
                    break;
            }
            // The slider keeps its position across channel changes, so its shown value is
            // recomputed for the new range.
            txtOut.Text = CodeToValue(ChannelType, tbOut.Value).ToString("f3");

            //读取上电值和安全值
            reg = Modbus.ReadReg(DevAddr, 0x00E6, 8);
            // The eight registers from 0x00E6 hold power-on codes for channels 0..3 and then the
            // safe codes. Channel 2 therefore uses reg[2] (0xE8) and reg[6] (0xEC), which match
            // the 0xE6+n and 0xEA+n addresses written in btnSetValue_Click.
            if (reg == null)
            {
                MessageBox.Show("读取上电值和安全值失败");
                return;
            }
            // Converted values are at most ±20, well inside the ±99999 limits of the NumericUpDown
            // controls.
            numPowerOn.Value = (decimal)CodeToValue(ChannelType, reg[cboChannel.SelectedIndex]);
            numSafe.Value = (decimal)CodeToValue(ChannelType, reg[cboChannel.SelectedIndex + 4]);
        }
        /// <summary>
        /// 設置量程
        /// </summary>
        private void btnSetType_Click(object sender, EventArgs e)
        {
            if (cboChannel.SelectedIndex < 0)
            {
                MsgBoxHelper.Error(this._isChinese ? "请选择通道号！" : "Please select Channel number!");
                return;
            }

            //将量程索引值转为量程类型并赋给寄存器
            int typeIndex = CboIndexToTypeIndex(cboType.SelectedIndex);
            // typeIndex is -1 when cboType has no selection, e.g. after an invalid range was read
            // from the device.
            if (typeIndex < 0)
            {
                MsgBoxHelper.Error(this._isChinese ? "请选择正确的量程" : "Please select the correct range");
                return;
            }
            ushort[] reg = new ushort[1];
            reg[0] = (ushort)typeIndex;
            // ChannelType changes only on a successful write; on failure the old range stays in
            // effect for conversions and labels.
            if (!Modbus.WriteReg(DevAddr, 0xc8 + cboChannel.SelectedIndex, reg))
            {
                MsgBoxHelper.Error(this._isChinese ? "设置量程失败！" : "Failed to set the range!");
                return;
            }
            else
            {
                ChannelType = reg[0];
                switch (ChannelType)
                {
                    case 0x30:
                        lblMin.Text = "0mA";
                        lblMax.Text = "20mA";
                        break;
                    case 0x31:
                        lblMin.Text = "4mA";
                        lblMax.Text = "20mA";
                        break;
                    case 0x32:
                        lblMin.Text = "-10V";
                        lblMax.Text = "10V";
                        break;
                    case 0x33:
                        lblMin.Text = "-20mA";
                        lblMax.Text = "20mA";
                        break;
                    case 0x34:
                        lblMin.Text = "0V";
                        lblMax.Text = "10V";
                        break;
                }
                txtOut.Text = CodeToValue(ChannelType, tbOut.Value).ToString("f3");
                // Shows this channel's power-on and safe values again under the new range.
                cboChannel_SelectedIndexChanged(sender, e);
                MsgBoxHelper.Show(this._isChinese ? "设置量程成功！" : "Set the range successfully!");
            }
        }
        /// <summary>
        /// 设置上电值和安全值
        /// </summary>
        private void btnSetValue_Click(object sender, EventArgs e)
        {
            // After this check, each value is turned into a code with the current ChannelType and
            // shown back as the value that code stands for (12 mA on 4~20mA becomes 12.002). It is
            // then written, the power-on value to 0xE6 + channel and the safe value to 0xEA +
            // channel.
            if (cboChannel.SelectedIndex < 0)
            {
                MsgBoxHelper.Error(this._isChinese ? "请选择通道号！" : "Please select Channel number!");
                return;
            }

            /////////////上电值///////////////////
            ushort[] reg = new ushort[1];
            //将上电值转换为码值
            reg[0] = ValueToCode(ChannelType, (double)numPowerOn.Value);
            //将码值拆出来为实际值写到控件显示
            numPowerOn.Value = (decimal)(CodeToValue(ChannelType, reg[0]));
            //将码值写到设备上去
            if (!Modbus.WriteReg(DevAddr, 0x00E6 + cboChannel.SelectedIndex, reg))
            {
                // Returning here skips the safe value entirely, while numPowerOn already shows the
                // rounded value.
                MsgBoxHelper.Error("设置上电值失败！");
                return;
            }
            /////////////安全值///////////////////
            //将安全值转换为码值
            reg[0] = ValueToCode(ChannelType, (double)numSafe.Value);
            //将码值拆出来为实际值写到控件显示
            numSafe.Value = (decimal)CodeToValue(ChannelType, reg[0]);
            //将码值写到设备上去
            if (!Modbus.WriteReg(DevAddr, 0x00EA + cboChannel.SelectedIndex, reg))
            {
                MsgBoxHelper.Error("设置安全值失败！");
                return;
            }
            MsgBoxHelper.Show(this._isChinese ? "设置上电值和安全值成功！" : "Setting the power-on value and safety value is successful!");
        }
        /// <summary>
        /// 读取超时值
        /// </summary>
        private void btnReadTime_Click(object sender, EventArgs e)
        {
            ushort[] reg = Modbus.ReadReg(DevAddr, 0x00EE, 1);
            if (reg == null)
            {
                MsgBoxHelper.Error(this._isChinese ? "读取通信超时值失败！" : "Failed to read the communication timeout value!");
                return;
            }

            // The assignment throws if the register holds more than 9999, numTime's Maximum.
            numTime.Value = reg[0];
        }
        /// <summary>
        /// 设置超时值
        /// </summary>
        private void btnSetTime_Click(object sender, EventArgs e)
        {
            ushort[] reg = new ushort[1];
            // numTime has no decimal places and a 0..9999 range, so the cast to ushort keeps the
            // whole value.
            reg[0] = (ushort)numTime.Value;
            if (!Modbus.WriteReg(DevAddr, 0x00EE, reg))
            {
                MsgBoxHelper.Error(this._isChinese ? "设置通信超时值失败！" : "Failed to set the communication timeout value!");
                return;
            }
            else
            {
                MsgBoxHelper.Show(this._isChinese ? "设置通信超时值成功！" : "Setting the communication timeout value succeeded!");
            }
        }
        /// <summary>
        /// 滑动条值改变事件
        /// </summary>
        private void tbOut_Scroll(object sender, EventArgs e)
        {
            // Only the display changes while dragging; nothing is sent until btnOut_Click.
            txtOut.Text = CodeToValue(ChannelType, tbOut.Value).ToString("f3");
        }
        /// <summary>
        /// 手动输出按钮事件
        /// </summary>
        private void btnOut_Click(object sender, EventArgs e)
        {
            if (cboChannel.SelectedIndex < 0)
            {
                MsgBoxHelper.Error(this._isChinese ? "请选择通道号！" : "Please select Channel number!");
                return;
            }
            ushort[] reg = new ushort[1];
            // The raw slider code 0..4095 is written unchanged, with no ValueToCode step, to
            // register n for channel n. These are the same registers timRead_Tick polls from
            // address 0.
            reg[0] = (ushort)this.tbOut.Value;
            if (!Modbus.WriteReg(DevAddr, this.cboChannel.SelectedIndex, reg))
            {
                MsgBoxHelper.Error(this._isChinese ? "设置输出值失败！" : "Failed to set the output value!");
            }
        }
        /// <summary>
        /// 终止读取一次之后再开启读取
        /// </summary>
        private void timRead_Tick(object sender, EventArgs e)
        {

            // The timer is off while this handler runs, so no tick can re-enter during a pending
            // read or while its error message box is open. It is switched back on at the end.
            timRead.Enabled = false;
            ushort[] reg = Modbus.ReadReg(DevAddr, 0, 4);
            if (reg == null)
            {
                ErrCnt++;
                // On the fifth failure in a row the handler returns before re-enabling the timer,
                // so polling stops, and nothing else in this form restarts it. Fewer failures just
                // skip this update.
                if (ErrCnt >= 5)
                {
                    MsgBoxHelper.Error(this._isChinese ? "连续读取5次失败，停止采集！" : "After 5 consecutive reading failures, stop collecting!");
                    return;
                }
            }
            else
            {
                // Any successful read resets the count, so only unbroken runs of failures reach 5.
                ErrCnt = 0;
                for (int i = 0; i < 4; i++)
                {
                    dgvData.Rows[i].Cells["DecValue"].Value = reg[i].ToString();
                    // X4 pads the value to four hex digits, e.g. 2048 shows as 0800.
                    dgvData.Rows[i].Cells["HexValue"].Value = reg[i].ToString("X4");
                }
            }
            timRead.Enabled = true;
        }

        #endregion
    }
}
