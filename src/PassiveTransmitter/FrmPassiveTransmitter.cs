/*
 * Configures and calibrates a loop-powered transmitter over a serial MODBUS link from a WinForms
 * window. Connecting opens the port at fixed settings, enables the work area and the timer, then
 * reads identity, input and output parameters from the device. Read buttons fill the controls from
 * Transmitter helpers, and set buttons parse the controls back and write them. A 500 ms timer
 * polls status, cold-end and measured floats only while monitoring is started, using the Stop
 * button's Enabled state as its run flag. Output calibration writes register 0x3000 before driving
 * fixed or test currents, and cold-end calibration computes correction values locally from the
 * entered ambient temperature. The single mbus instance is shared by every handler and is closed
 * on disconnect or when the form closes.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using 调试软件.PassiveTransmitter;
using System.IO.Ports;
using 配置软件.BaseClass;

namespace 配置软件.PassiveTransmitter
{
    public partial class FrmPassiveTransmitter : Form
    {
        public FrmPassiveTransmitter()
        {
            InitializeComponent();
        }

        #region 参数

        //ADC码值
        public const double AdcMaxCode = 4194304.0;

        //窗口
        private Form _mainForm = null;

        /// <summary>
        /// Language flag read by every text choice in the Load handler and InitComboBox and by all
        /// message boxes; texts are applied only once, in the Load handler, so it must be set
        /// through IsChinese before the form loads.
        /// </summary>
        private bool _isChinese = true;

        /// <summary>
        /// 设置主窗体
        /// </summary>
        public Form MainForm
        {
            set
            {
                // Only stored here; on closing, the stored window is made visible again.
                _mainForm = value;
            }
        }

        /// <summary>
        /// 获取或设置语言类型
        /// </summary>
        public bool IsChinese
        {
            get { return _isChinese; }
            set { _isChinese = value; }
        }

        //MODBUS类
        private MODBUS mbus = new MODBUS();

        //输入类型
        private int In1CorrType = 0;

        #endregion 参数

        #region 初始化

        /// <summary>
        /// 窗体加载事件
        /// </summary>
        private void FrmPassiveTransmitter_Load(object sender, EventArgs e)
        {
            // Pushed into the static Transmitter flag first so that messages raised from its
            // helpers match the chosen language.
            Transmitter.isChinese = _isChinese;

            //标题
            this.Text = _isChinese ? "智能一体化变送器系列" : "Passive transmitter";
            // These assignments replace the designer texts once at load; changing IsChinese
            // afterwards does not update them.
            label1.Text = _isChinese ? "串口" : "Serial port";
            label2.Text = _isChinese ? "固件版本" : "Firmware version";
            label3.Text = _isChinese ? "识别码" : "Identification code";
            label4.Text = _isChinese ? "序列号" : "Serial number";

            //输入设置
            label101.Text = _isChinese ? "分度号:" : "Index number:";
            label102.Text = _isChinese ? "冷端模式:" : "Cold end mode:";
            label103.Text = _isChinese ? "阻尼:" : "Damping:";
            label104.Text = _isChinese ? "冷端比例:" : "Cold end ratio:";
            label105.Text = _isChinese ? "冷端偏移:" : "Cold end offset:";
            label106.Text = _isChinese ? "测量比例:" : "Measuring scale:";
            label107.Text = _isChinese ? "测量偏移:" : "Measurement offset:";
            label108.Text = _isChinese ? "量程下限:" : "Lower range limit:";
            label109.Text = _isChinese ? "量程上限:" : "Upper range limit:";

            //输出设置
            label201.Text = _isChinese ? "输出类型:" : "Output type:";
            label202.Text = _isChinese ? "输出下限:" : "Output lower limit:";
            label203.Text = _isChinese ? "输出上限:" : "Output upper limit:";
            label204.Text = _isChinese ? "下限:" : "Minimum limit:";
            label205.Text = _isChinese ? "上限:" : "Limit:";
            label206.Text = _isChinese ? "短路:" : "Short Circuit:";
            label207.Text = _isChinese ? "断线:" : "Connection Loss:";

            //采样监控
            label301.Text = _isChinese ? "测量值:" : "Measured value:";
            label302.Text = _isChinese ? "信号值" : "Signal value";
            label303.Text = _isChinese ? "冷端值:" : "Cold end value:";
            label304.Text = _isChinese ? "状态:" : "Status:";

            //冷端校准
            label401.Text = _isChinese ? "1、精确测量当前环境温度" : "1. Accurately measure the current ambient temperature.";
            label402.Text = _isChinese ? "2、输入当前环境温度" : "2. Enter the current ambient temperature.";
            label403.Text = _isChinese ? "3、点击冷端校准" : "3. Click the cold end to calibrate.";
            label404.Text = _isChinese ? "冷端温度:" : "Cold end temperature:";

            //输出标定
            label501.Text = _isChinese ? "1、点击4mA并输入实际电流直" : "1. Click 4mA and enter the actual current straight.";
            label502.Text = _isChinese ? "2、点击20mA并输入实际电流值" : "2. Click 20mA and enter the actual current value.";
            label503.Text = _isChinese ? "3、点击数值校准" : "3. Click Value Calibration.";
            label504.Text = _isChinese ? "4、在测试框中输入想验证的电流值" : "4. Enter the current value you want to verify in the test box.";
            label505.Text = _isChinese ? "5、点击测试按钮，并判断实际电流与测试电流误差" : "5. Click the test button, and judge the actual current and test current error.";
            label506.Text = _isChinese ? "6、点击退出校准" : "6. Click to exit calibration.";
            label507.Text = _isChinese ? "注意事项：校准时请使用专用隔离型编程线" : "Note: Please use a special isolated programming line for calibration.";

            //输出测试
            rdoOutxCorrRangeLow.Text = _isChinese ? "输出4mA" : "Output 4mA";
            rdoOutxCorrRangeHig.Text = _isChinese ? "输出20mA" : "Output 20mA";

            //按钮
            btnConnect.Text = _isChinese ? "连接设备" : "Connecting device";
            btnDisconnect.Text = _isChinese ? "断开设备" : "Disconnect device";
            btnIn1Read.Text = _isChinese ? "读取" : "Read";
            btnIn1Set.Text = _isChinese ? "设置" : "Settings";
            btnOut1Read.Text = _isChinese ? "读取" : "Read";
            btnOut1Set.Text = _isChinese ? "设置" : "Settings";
            btnIn1Start.Text = _isChinese ? "启动" : "Start";
            btnIn1Stop.Text = _isChinese ? "停止" : "Stop";
            btnInxCorrCold.Text = _isChinese ? "校准冷端" : "Calibrated cold end";
            btnOutxCorrReturn.Text = _isChinese ? "退出校准" : "Exit calibration";
            btnOutxCorr.Text = _isChinese ? "数值校准" : "Numerical calibration";
            btnOutxCorrTest.Text = _isChinese ? "测试" : "Test";

            //GroupBox
            gbIn1.Text = _isChinese ? "输入通道参数" : "Input channel parameter";
            gbOut1.Text = _isChinese ? "输出通道参数" : "Output channel parameter";
            gbOut1Alm.Text = _isChinese ? "报警输出" : "Alarm output";
            gbIn1Monitor.Text = _isChinese ? "在线监测" : "On-line monitoring";
            gbInxCorrCold.Text = _isChinese ? "冷端校准" : "Cold end calibration";
            gbOutxCorr.Text = _isChinese ? "输出通道校准" : "Output channel calibration";
            gbOutxCorrTest.Text = _isChinese ? "测试" : "Test";

            //ComboBox
            InitComboBox();
        }

        /// <summary>
        /// 初始ComboBox
        /// </summary>
        private void InitComboBox()
        {
            //输入类型
            cboIn1Type.Items.Clear();
            // Items are rebuilt in exactly the designer's order because SelectedIndex is used
            // directly as the device's type code in read and set; inserting or reordering entries
            // would shift every code. Only the thermocouple names are translated.
            cboIn1Type.Items.Add("Pt100(-200℃---850℃)");
            cboIn1Type.Items.Add("Cu50(-50℃---150℃)");
            cboIn1Type.Items.Add("Cu100(-50℃---150℃)");
            cboIn1Type.Items.Add("Ni100(-60℃---180℃)");
            cboIn1Type.Items.Add("Ni500(-60℃---180℃)");
            cboIn1Type.Items.Add("Ni1000(-60℃---150℃)");
            cboIn1Type.Items.Add("Pt500(-200℃---250℃)");
            cboIn1Type.Items.Add("Pt1000(-200℃---250℃)");
            cboIn1Type.Items.Add("R3000(0Ω-3000Ω)");
            cboIn1Type.Items.Add("R5000(0Ω-5000Ω)");
            cboIn1Type.Items.Add(_isChinese ? "B型(300℃---1820℃)" : "B-type (300℃-- 1820℃)");
            cboIn1Type.Items.Add(_isChinese ? "E型(-100℃---1000℃)" : "E-type (-100℃---1000℃)");
            cboIn1Type.Items.Add(_isChinese ? "J型(-100℃---1200℃)" : "J-type (-100℃---1200℃)");
            cboIn1Type.Items.Add(_isChinese ? "K型(-180℃---1372℃)" : "K-type K (-180℃-- 1372℃)");
            cboIn1Type.Items.Add(_isChinese ? "N型(-180℃---1300℃)" : "N-type (-180℃-- 1300℃)");
            cboIn1Type.Items.Add(_isChinese ? "R型(-50℃---1760℃)" : "R-type (-50℃-- 1760℃)");
            cboIn1Type.Items.Add(_isChinese ? "S型(-50℃---1760℃)" : "S-type (-50℃-- 1760℃)");
            cboIn1Type.Items.Add(_isChinese ? "T型(-200℃---400℃)" : "T-type (-200℃-- 400℃)");
            cboIn1Type.Items.Add("100mV(-100mV---100mV)");
            cboIn1Type.Items.Add("10V(0---10V)");
            cboIn1Type.Items.Add("20mA(0---20mA)");

            //冷端模式
            cboIn1ColdMode.Items.Clear();
            // Positions 0 to 3 are sent as the cold-end mode; cold-end calibration treats 0 and 1
            // as PN junction and 2 and 3 as PT1000, matching this order.
            cboIn1ColdMode.Items.Add(_isChinese ? "内部PN结" : "Internal PN junction");
            cboIn1ColdMode.Items.Add(_isChinese ? "外部PN结" : "External PN junction");
            cboIn1ColdMode.Items.Add(_isChinese ? "内部PT1000" : "Internal PT1000");
            cboIn1ColdMode.Items.Add(_isChinese ? "外部PT1000" : "External PT1000");

            //输出类型
            cboOut1Type.Items.Clear();
            // One entry only, so output type index 0 is the sole selectable value; btnOut1Read
            // forces any other device value back to 0.
            cboOut1Type.Items.Add(_isChinese ? "电流(3.9~22mA)" : "Current (3.9~22mA)");
        }

        /// <summary>
        /// 获取串口列表
        /// </summary>
        private void cboUartPort_DropDown(object sender, EventArgs e)
        {
            // Rebuilt on every drop-down so ports attached after the form opened appear; clearing
            // also drops the current selection.
            cboUartPort.Items.Clear();
            cboUartPort.Items.AddRange(SerialPort.GetPortNames());
        }
        #endregion

        #region 连接设置

        /// <summary>
        /// 连接
        /// </summary>
        private void btnConnect_Click(object sender, EventArgs e)
        {
            //串口
            if (cboUartPort.SelectedItem == null)
            {
                MsgBoxHelper.Error(_isChinese ? "请选择串口！" : "Please select serial port!");
                return;
            }
            // The selected item's text is the port name as returned by GetPortNames.
            mbus.UartPort.PortName = cboUartPort.Text;
            // Line settings are fixed at 4800 baud, 8 data bits, no parity and one stop bit; the
            // device must use the same settings.
            mbus.UartPort.BaudRate = 4800;
            mbus.UartPort.DataBits = 8;
            mbus.UartPort.StopBits = StopBits.One;
            mbus.UartPort.Parity = Parity.None;
            //连接
            if (!mbus.Open())
            {
                // On failure all enable states stay unchanged, so another port can be picked and
                // tried.
                MsgBoxHelper.Error(_isChinese ? "打开串口失败！" : "Failed to open the serial port!");
                return;
            }
            // Locks the port choice while connected and unlocks the parameter and calibration
            // area.
            cboUartPort.Enabled = false;
            btnConnect.Enabled = false;
            btnDisconnect.Enabled = true;
            gbCorr.Enabled = true;
            // The timer starts before the initial reads, but Tick runs on the same UI thread, so
            // it cannot fire until this handler returns, and it polls only after Start is pressed.
            timRead.Enabled = true;
            //获取信息
            btnRead_Click(null, null);
            // Each read reports its own failure in a message box and does not stop the reads after
            // it, so a dead link can produce up to three messages.
            btnIn1Read_Click(null, null);
            btnOut1Read_Click(null, null);
        }

        /// <summary>
        /// 断开
        /// </summary>
        private void btnDisconnect_Click(object sender, EventArgs e)
        {
            // Closes the port and reverses every enable state set by btnConnect_Click, so the same
            // port can be connected again.
            mbus.Close();
            cboUartPort.Enabled = true;
            btnConnect.Enabled = true;
            btnDisconnect.Enabled = false;
            gbCorr.Enabled = false;
            timRead.Enabled = false;
        }
        #endregion

        #region 输入设置

        /// <summary>
        /// 读取
        /// </summary>
        private void btnIn1Read_Click(object sender, EventArgs e)
        {
            try
            {
                // Communication or device errors arrive as exceptions; the catch below shows the
                // message and leaves the remaining controls as they were.
                InParaModel inPara = Transmitter.ReadInxPara(mbus);
                // Device type and mode values become list positions directly; a value past the end
                // of the list makes SelectedIndex throw, which lands in the same catch and leaves
                // the later fields unfilled.
                cboIn1Type.SelectedIndex = (int)inPara.InType;
                cboIn1ColdMode.SelectedIndex = (int)inPara.ColdMode;
                txtIn1Damping.Text = inPara.Damping.ToString();
                txtIn1ColdScale.Text = inPara.ColdScale.ToString();
                txtIn1ColdOffset.Text = inPara.ColdOffset.ToString();
                txtIn1Scale.Text = inPara.Scale.ToString();
                txtIn1Offset.Text = inPara.Offset.ToString();
                txtIn1RangeLo.Text = inPara.RangeLow.ToString();
                txtIn1RangeHi.Text = inPara.RangeHig.ToString();
            }
            catch (Exception ex)
            {
                MsgBoxHelper.Error(ex.Message);
            }
        }
        /// <summary>
        /// 设置
        /// </summary>
        private void btnIn1Set_Click(object sender, EventArgs e)
        {
            try
            {
                // A parse error in any field falls to the outer catch and shows the generic input
                // message; nothing is written unless all values convert.
                InParaModel inPara = new InParaModel();
                inPara.InType = (ushort)cboIn1Type.SelectedIndex;
                inPara.ColdMode = (ushort)cboIn1ColdMode.SelectedIndex;
                // Convert.ToUInt16 throws on fractions, negatives and values above 65535, so
                // damping must be a whole number from 0 to 65535.
                inPara.Damping = Convert.ToUInt16(txtIn1Damping.Text);
                inPara.ColdScale = Convert.ToDouble(txtIn1ColdScale.Text);
                inPara.ColdOffset = Convert.ToDouble(txtIn1ColdOffset.Text);
                inPara.Scale = Convert.ToDouble(txtIn1Scale.Text);
                inPara.Offset = Convert.ToDouble(txtIn1Offset.Text);
                inPara.RangeLow = Convert.ToDouble(txtIn1RangeLo.Text);
                inPara.RangeHig = Convert.ToDouble(txtIn1RangeHi.Text);

                try
                {
                    // Wrapped separately so that a device error shows its own message instead of
                    // the generic input message.
                    Transmitter.WriteInxPara(mbus, inPara);
                }
                catch (Exception ex)
                {
                    MsgBoxHelper.Error(ex.Message);
                }
            }
            catch
            {
                MsgBoxHelper.Error(_isChinese ? "请输入正确数值！" : "Please enter the correct value!");
            }
        }
        #endregion

        #region 采样监控

        /// <summary>
        /// 定时读取数据
        /// </summary>
        private void timRead_Tick(object sender, EventArgs e)
        {
            // Status texts indexed by the first polled register; only values 0 to 4 map to a text.
            string[] stateStr = _isChinese ? new string[] { "正常", "短路", "断路", "超下限", "超上限" } : new string[] { "Normal", "Short circuit", "Open circuit", "Below the lower limit", "Above the upper limit" };

            //启动
            if (btnIn1Stop.Enabled)
            {
                // Reads eight registers from address 8 of unit 1: reg[0] is the status, followed
                // by three floats in pairs reg[2..3], reg[4..5] and reg[6..7]; reg[1] is not
                // displayed. A null result skips the whole update and leaves the blink marker
                // still.
                ushort[] reg = mbus.ReadReg(1, 8, 8);//状态，冷端浮点
                if (reg != null)
                {
                    txtIn1State.Text = stateStr[reg[0]];

                    // Each float arrives as two registers, with the first holding the upper 16
                    // bits. Bytes are placed least significant first for BitConverter on a
                    // little-endian machine; for example, registers 0x41C8 and 0x0000 give bytes
                    // 00 00 C8 41, which decode to 25.0.
                    byte[] bytes = new byte[4];
                    bytes[3] = (byte)(reg[2] >> 8);
                    bytes[2] = (byte)(reg[2] & 255);
                    bytes[1] = (byte)(reg[3] >> 8);
                    bytes[0] = (byte)(reg[3] & 255);
                    // The cold-end value is shown with two decimals; the measured and signal
                    // values below use three.
                    txtIn1Cold.Text = BitConverter.ToSingle(bytes, 0).ToString("f2");

                    bytes[3] = (byte)(reg[4] >> 8);
                    bytes[2] = (byte)(reg[4] & 255);
                    bytes[1] = (byte)(reg[5] >> 8);
                    bytes[0] = (byte)(reg[5] & 255);
                    txtIn1Val.Text = BitConverter.ToSingle(bytes, 0).ToString("f3");

                    bytes[3] = (byte)(reg[6] >> 8);
                    bytes[2] = (byte)(reg[6] & 255);
                    bytes[1] = (byte)(reg[7] >> 8);
                    bytes[0] = (byte)(reg[7] & 255);
                    txtIn1Raw.Text = BitConverter.ToSingle(bytes, 0).ToString("f3");

                    //闪烁
                    if (lblIn1ReadState.Text == "")
                    {
                        // Toggles the marker on every successful poll, so a marker that stays
                        // still means reads are failing or monitoring is stopped.
                        lblIn1ReadState.Text = "〇";
                    }
                    else
                    {
                        lblIn1ReadState.Text = "";
                    }
                }
            }
        }
        #endregion

        #region 输出设置
        /// <summary>
        /// 读取
        /// </summary>
        private void btnOut1Read_Click(object sender, EventArgs e)
        {
            try
            {
                // Throws on communication failure; the catch shows the message and leaves the
                // fields unchanged.
                OutParaModel outPara = Transmitter.ReadOutxPara(mbus);

                //修正输出
                if (outPara.OutType != 0)
                {
                    // The list holds only index 0, so any other type is reported and replaced by 0
                    // to keep SelectedIndex valid; the device itself keeps its value until Set is
                    // pressed.
                    MsgBoxHelper.Error(_isChinese ? "输出量程错误，请重新设置！" : "Output range error, please reset!");
                    outPara.OutType = 0;
                }

                cboOut1Type.SelectedIndex = (int)outPara.OutType;
                // All six limits are displayed with three decimals.
                txtOut1RangeLo.Text = outPara.OutLow.ToString("f3");
                txtOut1RangeHi.Text = outPara.OutHig.ToString("f3");
                txtOut1AlmD.Text = outPara.AlmOutD.ToString("f3");
                txtOut1AlmU.Text = outPara.AlmOutU.ToString("f3");
                txtOut1AlmS.Text = outPara.AlmOutS.ToString("f3");
                txtOut1AlmB.Text = outPara.AlmOutB.ToString("f3");
            }
            catch (Exception ex)
            {
                MsgBoxHelper.Error(ex.Message);
            }
        }
        /// <summary>
        /// 设置
        /// </summary>
        private void btnOut1Set_Click(object sender, EventArgs e)
        {
            try
            {
                OutParaModel outPara = new OutParaModel();
                // Always written as type 0, the only list entry; the combo box selection is not
                // read.
                outPara.OutType = 0;

                try
                {
                    outPara.OutLow = Convert.ToDouble(txtOut1RangeLo.Text);
                    outPara.OutHig = Convert.ToDouble(txtOut1RangeHi.Text);
                    outPara.AlmOutD = Convert.ToDouble(txtOut1AlmD.Text);
                    outPara.AlmOutU = Convert.ToDouble(txtOut1AlmU.Text);
                    outPara.AlmOutS = Convert.ToDouble(txtOut1AlmS.Text);
                    outPara.AlmOutB = Convert.ToDouble(txtOut1AlmB.Text);
                }
                catch
                {
                    // Returns before any device write, so a bad field leaves the device untouched.
                    MsgBoxHelper.Error(_isChinese ? "请输入正确数值！" : "Please enter the correct value!");
                    return;
                }

                // Communication errors from the write are caught by the outer handler.
                Transmitter.WriteOutxPara(mbus, outPara);
            }
            catch (Exception ex)
            {
                MsgBoxHelper.Error(ex.Message);
            }
        }
        #endregion

        #region 采样设置
        /// <summary>
        /// 启动
        /// </summary>
        private void btnIn1Start_Click(object sender, EventArgs e)
        {
            // Only toggles the buttons; timRead_Tick uses btnIn1Stop.Enabled as its run flag, so
            // polling begins on the next tick.
            btnIn1Start.Enabled = false;
            btnIn1Stop.Enabled = true;
        }
        /// <summary>
        /// 停止
        /// </summary>
        private void btnIn1Stop_Click(object sender, EventArgs e)
        {
            // Disabling Stop ends polling; the monitor fields keep their last values.
            btnIn1Start.Enabled = true;
            btnIn1Stop.Enabled = false;
        }
        #endregion

        #region 输入通道校准

        /// <summary>
        /// 零点校准
        /// </summary>
        private void btnInxCorr0_Click(object sender, EventArgs e)
        {
            try
            {
                // Passes In1CorrType and true to the Transmitter input calibration helper, and
                // shows any failure as a message. The next two handlers do the same through
                // CorrInxOne and CorrInxTwo.
                Transmitter.CorrInxZero(mbus, In1CorrType, true);
            }
            catch (Exception ex)
            {
                MsgBoxHelper.Error(ex.Message);
            }
        }
        /// <summary>
        /// 量程下限校准
        /// </summary>
        private void btnInxCorr1_Click(object sender, EventArgs e)
        {
            try
            {
                Transmitter.CorrInxOne(mbus, In1CorrType, true);
            }
            catch (Exception ex)
            {
                MsgBoxHelper.Error(ex.Message);
            }
        }
        /// <summary>
        ///量程上限校准
        /// </summary>
        private void btnInxCorr2_Click(object sender, EventArgs e)
        {
            try
            {
                Transmitter.CorrInxTwo(mbus, In1CorrType, true);
            }
            catch (Exception ex)
            {
                MsgBoxHelper.Error(ex.Message);
            }
        }
        #endregion

        #region 输出校准

        /// <summary>
        /// 退出校准
        /// </summary>
        private void btnOutxCorrReturn_Click(object sender, EventArgs e)
        {
            // Writes 0x0000 to register 0x3000, the register that the output handlers set to
            // 0x5AA5 before they drive a current.
            if (!mbus.WriteReg(1, 0x3000, 0x0000))
            {
                MsgBoxHelper.Error(_isChinese ? "进入校准模式失败！" : "Failed to enter calibration mode!");
                return;
            }

            // Clears the test value and both radios so that btnOutxCorr_Click does not drive a
            // current again afterwards.
            txtOutxCorrVal.Text = "";
            rdoOutxCorrRangeHig.Checked = false;
            rdoOutxCorrRangeLow.Checked = false;
        }

        /// <summary>
        /// 输出4mA
        /// </summary>
        private void rdoOutxCorrRangeLow_Click(object sender, EventArgs e)
        {
            // Each click first writes 0x5AA5 to register 0x3000, which the code's comment calls
            // entering calibration mode, and only then requests 4.0 mA. The write is repeated on
            // every click so the order still holds after Exit calibration.
            try
            {
                //进入校准模式
                if (!mbus.WriteReg(1, 0x3000, 0x5AA5))
                {
                    MsgBoxHelper.Error(_isChinese ? "进入校准模式失败！" : "Failed to enter calibration mode!");
                    return;
                }

                Transmitter.SetOutxVal(mbus, 4.0);//输出4mA
            }
            catch (Exception ex)
            {
                MsgBoxHelper.Error(ex.Message);
            }
        }
        /// <summary>
        /// 输出20mA
        /// </summary>
        private void rdoOutxCorrRangeHig_Click(object sender, EventArgs e)
        {
            // Same sequence as the 4 mA handler, but requests 20.0 mA.
            try
            {
                //进入校准模式
                if (!mbus.WriteReg(1, 0x3000, 0x5AA5))
                {
                    MsgBoxHelper.Error(_isChinese ? "进入校准模式失败！" : "Failed to enter calibration mode!");
                    return;
                }

                Transmitter.SetOutxVal(mbus, 20.0);//输出20mA
            }
            catch (Exception ex)
            {
                MsgBoxHelper.Error(ex.Message);
            }
        }
        /// <summary>
        /// 数值校准
        /// </summary>
        private void btnOutxCorr_Click(object sender, EventArgs e)
        {
            try
            {
                // vs[0] must be the current actually measured while 4 mA was requested, and vs[1]
                // the current measured at 20 mA; CorrOutxByData receives them in that order.
                double[] vs = new double[2];
                vs[0] = Convert.ToDouble(txtOutxCorrValLo.Text);//4mA
                vs[1] = Convert.ToDouble(txtOutxCorrValHi.Text);//20mA

                // After the correction is written, the checked radio's handler runs again so the
                // device drives 4 or 20 mA with the new correction and the result can be checked
                // on the meter. Device errors are shown here; parse errors reach the outer catch.
                try
                {
                    //校准
                    Transmitter.CorrOutxByData(mbus, vs, true);
                    //设置输出
                    if (rdoOutxCorrRangeHig.Checked)
                    {
                        rdoOutxCorrRangeHig_Click(null, null);
                    }
                    if (rdoOutxCorrRangeLow.Checked)
                    {
                        rdoOutxCorrRangeLow_Click(null, null);
                    }
                }
                catch (Exception ex)
                {
                    MsgBoxHelper.Error(ex.Message);
                }
            }
            catch
            {
                MsgBoxHelper.Error(_isChinese ? "请输入正确数值！" : "Please enter the correct value!");
            }
        }
        #endregion

        #region 冷端校准

        //Pt1000温度对照表
        private static int[] Pt1000TableT = {-200, -175, -150, -125, -100,  -75,  -50,  -25,
                                             0,   25,  50,   75,   100,  125,  150,  175,
                                             200, 225, 250,  275,  300,  325,  350,  375,
                                             400, 425, 450,  475,  500,  525,  550,  575,
                                             600, 625, 650,  675,  700,  725,  750,  775,
                                             800, 825, 850};
        /// <summary>
        /// Pt1000 resistance in ohms at each 25 °C step of Pt1000TableT. Both arrays hold 43
        /// entries from -200 to 850 °C and must keep the same length and ascending order for the
        /// interpolation below.
        /// </summary>
        private static double[] Pt1000TableR = {185.201, 292.197, 397.232, 500.601, 602.558, 703.320, 803.063, 901.923,
                                                1000.0,  1097.347,1193.971,1289.874,1385.055,1479.514, 1573.251,1666.267,
                                                1758.560,1850.132,1940.981,2031.109,2120.515,2209.199, 2297.161,2384.402,
                                                2470.920,2556.717,2641.791,2726.144,2809.775,2892.684, 2974.871,3056.337,
                                                3137.080,3217.102,3296.401,3374.979,3452.835,3529.969, 3606.381,3682.072,
                                                3757.040,3831.287,3904.811 };

        /// <summary>
        /// Converts a temperature to Pt1000 resistance by linear interpolation, scanning segments
        /// from the top down. For example, 30 °C falls in the 25 to 50 segment with fraction
        /// (30-25)/25 = 0.2, giving 1097.347 + 0.2 × 96.624 ≈ 1116.672 Ω. Above 850 the last
        /// segment is extended; below -200 no segment matches and Temp is returned unchanged, which
        /// the caller's -50 to 100 limit prevents.
        /// </summary>
        private static double Pt1000T2R(double Temp)
        {
            // Starting at Length-2 keeps i+1 inside the table.
            for (int i = Pt1000TableR.Length - 2; i >= 0; i--)
            {
                if (Temp >= Pt1000TableT[i])
                {
                    Temp = (Temp - Pt1000TableT[i]) / (Pt1000TableT[i + 1] - Pt1000TableT[i]);
                    Temp = Temp * (Pt1000TableR[i + 1] - Pt1000TableR[i]);
                    Temp = Temp + Pt1000TableR[i];
                    break;
                }
            }

            return Temp;
        }

        /// <summary>
        /// 冷端校准
        /// </summary>
        private void btnInxCorrCold_Click(object sender, EventArgs e)
        {
            // Reads three registers from 0x0200: regBuf[0] is the input type code and regBuf[2]
            // the cold-end mode, numbered like the two combo boxes; regBuf[1] is not used here.
            ushort[] regBuf = mbus.ReadReg(1, 0x0200, 3);
            if (regBuf == null)
            {
                MsgBoxHelper.Error(_isChinese ? "获取分度号失败！" : "Failed to get the index mark!");
                return;
            }
            // Only type codes from Transmitter.BtcType to TtcType inclusive pass, the range the
            // message calls thermocouple types.
            if (regBuf[0] < Transmitter.BtcType || regBuf[0] > Transmitter.TtcType)
            {
                MsgBoxHelper.Error(_isChinese ? "分度号非热电偶，无法校准冷端！" : "Index number is not thermocouple, can not calibrate cold end!");
                return;
            }

            double TopTemp;
            try
            {
                TopTemp = Convert.ToDouble(txtInxCorrColdVal.Text);
                // Accepts -50 to 100 inclusive, which also keeps Pt1000T2R inside its table.
                if (TopTemp > 100 || TopTemp < -50)
                {
                    MsgBoxHelper.Error(_isChinese ? "冷端温度值超限，无法校准" : "The cold end temperature exceeds the limit and cannot be calibrated");
                    return;
                }
            }
            catch
            {
                MsgBoxHelper.Error(_isChinese ? "冷端温度值输入错误" : "The cold end temperature is incorrectly entered");
                return;
            }

            //PN结
            if ((regBuf[2] == 0) || (regBuf[2] == 1))
            {
                double x1 = -2.185540013, x0 = 536.7327281;
                // Reads two floats from 0x10; the PN path uses corrBuf[1], and the PT1000 path
                // uses corrBuf[0].
                float[] corrBuf = mbus.ReadFloat(1, 0x10, 2);
                if (corrBuf == null)
                {
                    MsgBoxHelper.Error(_isChinese ? "读取校准数据失败！" : "Failed to read calibration data!");
                    return;
                }

                // v and b are chosen so that v × corrBuf[1] + b equals the entered temperature: b
                // = -x0/x1 ≈ 245.58, and v × corrBuf[1] = TopTemp + x0/x1. For 25 °C, v ×
                // corrBuf[1] ≈ 25 - 245.58 = -220.58, and adding b gives 25.
                double v = (x1 * TopTemp + x0) / corrBuf[1] / x1;
                double b = 0 - x0 / x1;
                // Written as two floats to 0x214 in the order slope, then offset; a failed write
                // only shows a message.
                if (!mbus.WriteFloat(1, 0x214, new float[] { (float)v, (float)b }))
                {
                    MsgBoxHelper.Error(_isChinese ? "校准PN结冷端失败" : "Failed to calibrate the PN junction cold end");
                }
            }
            //PT1000
            else if ((regBuf[2] == 2) || (regBuf[2] == 3))
            {
                float[] corrBuf = mbus.ReadFloat(1, 0x10, 2);
                if (corrBuf == null)
                {
                    MsgBoxHelper.Error(_isChinese ? "读取校准数据失败！" : "Failed to read calibration data!");
                    return;
                }

                // Converts the entered temperature to resistance and scales it by (AdcMaxCode -
                // code) / code, where AdcMaxCode is 2^22 and code is corrBuf[0]. For example, code
                // 2097152 gives a ratio of 1, so about 1097 is written for 25 °C.
                double PT1000R = Pt1000T2R(TopTemp);
                double CalVal = AdcMaxCode - corrBuf[0];
                CalVal = CalVal * PT1000R / corrBuf[0];
                // The cast drops the fraction, and the result goes to the single register 0x0210.
                if (!mbus.WriteReg(1, 0x0210, (ushort)CalVal))
                {
                    MsgBoxHelper.Error(_isChinese ? "校准PT1000冷端失败" : "Failed to calibrate the cold end of PT1000");
                }
            }
            else
            {
                // Modes other than 0 to 3 are refused without writing anything.
                MsgBoxHelper.Error(_isChinese ? "无效的冷端模式！" : "Invalid cold end mode!");
                return;
            }
        }
        #endregion

        #region 输出测试

        /// <summary>
        /// 测试
        /// </summary>
        private void btnOutxCorrTest_Click(object sender, EventArgs e)
        {
            double val;
            try
            {
                // Parsed before any device traffic so bad input never changes the output.
                val = Convert.ToDouble(txtOutxCorrVal.Text);
            }
            catch
            {
                MsgBoxHelper.Error(_isChinese ? "请输入正确数值！" : "Please enter the correct value!");
                return;
            }

            // Same order as the 4 and 20 mA handlers: 0x5AA5 goes to 0x3000 first, then the typed
            // current is driven, so the test also works after Exit calibration.
            try
            {
                //进入校准模式
                if (!mbus.WriteReg(1, 0x3000, 0x5AA5))
                {
                    MsgBoxHelper.Error(_isChinese ? "进入校准模式失败！" : "Failed to enter calibration mode!");
                    return;
                }

                Transmitter.SetOutxVal(mbus, val);//设置输出 
            }
            catch (Exception ex)
            {
                MsgBoxHelper.Error(ex.Message);
            }
        }
        #endregion

        /// <summary>
        /// 读取序列号，识别码，固件版本
        /// </summary>
        private void btnRead_Click(object sender, EventArgs e)
        {
            // Reads six registers from address 0 of unit 1. regBuf[0] is printed in decimal, each
            // byte of regBuf[1] as two digits, then a dash and regBuf[2] as five digits; for
            // example, 7, 0x0A0B and 42 give "71011-00042". regBuf[3] is not shown.
            ushort[] regBuf = mbus.ReadReg(1, 0x0000, 6);
            if (regBuf == null)
            {
                MsgBoxHelper.Error(_isChinese ? "获取校准日期,识别码失败" : "Failed to obtain calibration date, identifier");
                return;
            }
            txtCorrDate.Text = regBuf[0].ToString();
            txtCorrDate.Text += (regBuf[1] >> 8).ToString("D2") + (regBuf[1] & 0xFF).ToString("D2");
            txtCorrDate.Text += "-" + regBuf[2].ToString("D5");
            // Setting this text fires txtInOutCode_TextChanged, which colours the code by its
            // nibbles.
            txtInOutCode.Text = regBuf[4].ToString("X4");
            txtVer.Text = regBuf[5].ToString("X4");
        }

        /// <summary>
        /// The code turns black only when every check passes and red otherwise. The hex text is
        /// split into nibbles: bits 12–15 go to Transmitter.CheckInxCode with channel 0, bits 8–11
        /// must be 0, bits 4–7 must be 1, and bits 0–3 must be 0. For example, "0010" passes the
        /// last three checks, while "0110" fails on bits 8–11. A parse failure also turns the code
        /// red.
        /// </summary>
        private void txtInOutCode_TextChanged(object sender, EventArgs e)
        {
            try
            {
                int code = Convert.ToInt32(txtInOutCode.Text, 16);
                if (!Transmitter.CheckInxCode(0, (code >> 12) & 0x0F))
                {
                    txtInOutCode.ForeColor = Color.Red;
                    return;
                }

                //输入通道代码判断
                if ((code & 0x0F00) != 0)//不是一线制
                {
                    txtInOutCode.ForeColor = Color.Red;
                    return;
                }

                //输出通道代码判断
                if ((code & 0x00F0) != 0x0010)//不是回路供电
                {
                    txtInOutCode.ForeColor = Color.Red;
                    return;
                }
                if ((code & 0x000F) != 0)//不是电流输出
                {
                    txtInOutCode.ForeColor = Color.Red;
                    return;
                }

                txtInOutCode.ForeColor = Color.Black;
            }
            catch
            {
                txtInOutCode.ForeColor = Color.Red;
            }
        }

        /// <summary>
        /// 如果有主窗体，显示主窗体
        /// </summary>
        private void FrmPassiveTransmitter_FormClosing(object sender, FormClosingEventArgs e)
        {
            // The port is closed only when the MODBUS object and its port exist; the window passed
            // through MainForm is then shown again, and closing is never cancelled.
            if (mbus != null)
            {
                if (mbus.UartPort != null)
                {
                    mbus.Close();
                }
            }
            if (_mainForm != null)
            {
                _mainForm.Visible = true;
            }
        }
    }
}
