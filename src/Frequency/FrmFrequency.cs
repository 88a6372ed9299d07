/*
 * Configures a frequency transmitter over a serial Modbus link. Opening the device probes a fixed
 * register block at address 0 to learn the device's own address, baud rate and parity, reconnects
 * with those settings, checks model and firmware, then unlocks the controls and loads the
 * parameter block. The read and set handlers map one 18-register block at 100 to and from the form
 * controls, and a timer polls the measured value while started. DevAddr and the Modbus port are
 * shared by every device call, so btnOpen_Click must succeed before any other handler talks to the
 * device.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.IO.Ports;
using 配置软件.BaseClass;

namespace 配置软件.Frequency
{
    public partial class FrmFrequency : Form
    {
        /// <summary>
        /// Device address used by every call after the probe; btnOpen_Click replaces it with the
        /// address reported at 0xFF00.
        /// </summary>
        private int DevAddr = 1;
        private readonly MODBUS Modbus = new MODBUS();
        private Form _mainForm = null;
        /// <summary>
        /// Read only in FrmFrequency_Load, so it must be set before the form is shown; changing it
        /// later does not re-translate the controls.
        /// </summary>
        private bool _isChinese = true;

        public FrmFrequency()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Write-only; FrmFrequency_FormClosing makes this form visible again when the window
        /// closes.
        /// </summary>
        public Form MainForm
        {
            set 
            {
                _mainForm = value;
            }
        }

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
        private void FrmFrequency_Load(object sender, EventArgs e)
        {
            // Replaces the designer texts and rebuilds the three combo box item lists in the
            // chosen language; the read handler selects items by index, so each list's order must
            // match the register codes.
            Text = _isChinese ? "频率变送器": "Frequency transmitter";
            label1.Text = _isChinese ? "串口号": "Serial port";
            label101.Text = _isChinese ? "设备型号" : "Model";
            label102.Text = _isChinese ? "固件版本" : "Firmware";
            label103.Text = _isChinese ? "FF01: 电流输出型" : "FF01: current output type";
            label104.Text = _isChinese ? "FF02: 电压输出型" : "FF02: voltage output type";
            label105.Text = _isChinese ? "FF03: 电流、电压可切换输出型" : "FF03: Current and voltage switchable output type";
            label201.Text = _isChinese ? "频率：" : "Frequency:";
            label301.Text = _isChinese ? "输入方式：" : "Input method:";
            label302.Text = _isChinese ? "工作模式：" : "Working mode:";
            label303.Text = _isChinese ? "分压比：" : "Partial pressure ratio:";
            label304.Text = _isChinese ? "配电电压：" : "Distribution voltage:";
            label305.Text = _isChinese ? "阻尼系数：" : "Damping coefficient:";
            label306.Text = _isChinese ? "消抖系数：" : "Damping factor:";
            label307.Text = _isChinese ? "低电平阈值：" : "Low threshold:";
            label308.Text = _isChinese ? "高电平阈值：" : "High threshold:";
            label309.Text = _isChinese ? "量程下限：" : "Lower range:";
            label310.Text = _isChinese ? "量程上限：" : "Upper range:";
            label311.Text = _isChinese ? "输出类型：" : "Output type:";
            label312.Text = _isChinese ? "输出下限：" : "Output lower:";
            label313.Text = _isChinese ? "输出上限：" : "Output upper:";
            label314.Text = _isChinese ? "下限报警：" : "Lower alarm:";
            label315.Text = _isChinese ? "上限报警：" : "Upper alarm:";
            gbMeas.Text = _isChinese ? "测量值" : "Measured value";
            gbParaConf.Text = _isChinese ? "参数配置" : "Parameter configuration";
            btnOpen.Text = _isChinese ? "打开设备" : "Turn on the device";
            btnColse.Text = _isChinese ? "关闭设备" : "Shutdown equipment";
            btnStart.Text = _isChinese ? "启动" : "Start";
            btnStop.Text = _isChinese ? "停止" : "Stop";
            btnReadPara.Text= _isChinese ? "读取" : "Read";
            btnSetPara.Text = _isChinese ? "设置" : "Settings";
            cboInType.Items.Clear();
            cboInType.Items.Add(_isChinese ? "三线制" : "Three-wire");
            cboInType.Items.Add(_isChinese ? "二线制" : "Two-wire");
            cboInMode.Items.Clear();
            cboInMode.Items.Add(_isChinese ? "频率模式" : "Frequency mode");
            cboInMode.Items.Add(_isChinese ? "占空比模式" : "Duty cycle mode");
            cboInMode.Items.Add(_isChinese ? "上升沿计数" : "Rising edge counting");
            cboInMode.Items.Add(_isChinese ? "下降沿计数" : "Falling edge counting");
            cboInMode.Items.Add(_isChinese ? "跳边沿计数" : "Jump edge count");
            cboOutType.Items.Clear();
            cboOutType.Items.Add(_isChinese ? "电流(-0.1~21mA)" : "Current (-0.1~21mA)");
            cboOutType.Items.Add(_isChinese ? "电压(-0.1~10.5V)" : "Voltage (-0.1~10.5V)");
        }
        
        private void cboUart_DropDown(object sender, EventArgs e)
        {
            // Rebuilt on every drop-down so ports plugged in after the form opened appear.
            cboUart.Items.Clear();
            cboUart.Items.AddRange(SerialPort.GetPortNames());
        }

        private void btnOpen_Click(object sender, EventArgs e)
        {
            if (cboUart.SelectedIndex < 0)
            {
                MsgBoxHelper.Error(_isChinese ? "请选择串口！" : "Please select serial port!");
                return;
            }
            // The probe always starts at 9600 baud without parity, the settings the read at 0xFF00
            // is made with.
            Modbus.UartPort.PortName = cboUart.Text;
            Modbus.UartPort.BaudRate = 9600;
            Modbus.UartPort.Parity = Parity.None;
            if (!Modbus.Open())
            {
                MsgBoxHelper.Show(_isChinese ? "打开串口失败！" : "Failed to open the serial port!");
                Modbus.Close();
                return;
            }
            //读取配置参数
            ushort[] reg = Modbus.ReadReg(0, 0xFF00, 5);
            if (reg == null)
            {
                MessageBox.Show(_isChinese ? "搜索设备失败！" : "Search device failed");
                Modbus.Close();
                return;
            }
            // Checks the indices before they are used on the speed and parity arrays below:
            // address 1 to 255, baud index 0 to 7, parity index 0 to 2.
            if (reg[0] == 0 || reg[0] > 255 || reg[1] > 7 || reg[2] > 2)
            {
                MsgBoxHelper.Show(_isChinese ? "参数错误！" : "Parameter error!");
                Modbus.Close();
                return;
            }
            //根据型号筛选设备
            string DevSn = reg[3].ToString("X4");
            foreach (string s in cboModel.Items)
            {
                if (s == DevSn)
                {
                    int[] speed = { 1200, 2400, 4800, 9600, 19200, 38400, 57600,115200 };
                    Parity[] parity = { Parity.None, Parity.Odd, Parity.Even };
                    DevAddr = reg[0];
                    // The port switches to the device's own settings, e.g. reg[1]=3 and reg[2]=0
                    // give 9600 baud without parity.
                    Modbus.UartPort.BaudRate = speed[reg[1]];
                    Modbus.UartPort.Parity = parity[reg[2]];
                    System.Threading.Thread.Sleep(200);
                    // Registers 210 to 213: reg[0] is the model and reg[2] the firmware version
                    // shown below.
                    reg = Modbus.ReadReg(DevAddr, 210, 4);
                    if (reg == null)
                    {
                        MsgBoxHelper.Show(_isChinese ? "设备连接失败！" : "Device connection failed!");
                        Modbus.Close();
                        return;
                    }
                    // Firmware from 0xA300 upward is refused; btnSetPara_Click repeats this check.
                    if (reg[2] >= 0xA300)
                    {
                        MsgBoxHelper.Show(_isChinese ? "固件版本过高，请升级软件！" : "Firmware version is too high, please upgrade the software!");
                        Modbus.Close();
                        return;
                    }
                    cboModel.Text = reg[0].ToString("X4");
                    // High and low byte in hex joined by a dot, e.g. 0xA210 shows as "A2.10".
                    txtVer.Text = (reg[2]/256).ToString("X2") + "." + (reg[2]%256).ToString("X2");
                    cboUart.Enabled = false;
                    btnOpen.Enabled = false;
                    btnColse.Enabled = true;
                    gb1.Enabled = true;
                    // Loads the parameter block into the form as soon as the device is connected.
                    btnReadPara_Click(null, null);
                    return;
                }
            }
            // Reached only when no cboModel item matched the model code.
            Modbus.Close();
            MsgBoxHelper.Show(_isChinese ? "无法识别的设备！" : "Unrecognized device!");
        }

        private void btnColse_Click(object sender, EventArgs e)
        {
            Modbus.Close();
            cboUart.Enabled = true;
            btnOpen.Enabled = true;
            btnColse.Enabled = false;
            gb1.Enabled = false;
        }
        
        private void btnReadPara_Click(object sender, EventArgs e)
        {
            // Registers 100 to 117; btnSetPara_Click writes back the same layout.
            ushort[] reg = Modbus.ReadReg(DevAddr, 100, 18);
            if (reg == null)
            {
                MsgBoxHelper.Show(_isChinese ? "读取配置参数失败！" : "Failed to read configuration parameters!");
                return;
            }
            // Each value outside the range of its control raises a message and leaves that control
            // as it was; the remaining fields are still loaded.
            if (reg[0] > 1)
                MsgBoxHelper.Show(_isChinese ? "输入方式异常！" : "The input mode is abnormal!");
            else
                cboInType.SelectedIndex = reg[0];
            if (reg[1] > 3)
                MsgBoxHelper.Show(_isChinese ? "测量模式异常！" : "Abnormal measurement mode!");
            else
                cboInMode.SelectedIndex = reg[1];
            if (reg[2] > 5000 || reg[2] < 5)
                MsgBoxHelper.Show(_isChinese ? "消抖系数异常！" : "The damping coefficient is abnormal!");
            else
                numJitter.Value = reg[2];
            if (reg[3] > 2)
                MsgBoxHelper.Show(_isChinese ? "配电电压异常！" : "Distribution voltage abnormal!");
            else
                cboPower.SelectedIndex = reg[3];
            if (reg[4]==0)
                MsgBoxHelper.Show(_isChinese ? "阻尼系数异常！" : "Abnormal damping coefficient!");
            else
                numDamping.Value = reg[4];
            if (reg[5] > 2)
                MsgBoxHelper.Show(_isChinese ?"分压比异常！":"Abnormal partial pressure ratio!");
            else
                cboProportion.SelectedIndex = reg[5];
            if (reg[6] > 125)
                MsgBoxHelper.Show(_isChinese ? "低电平阈值异常！" : "Low level threshold abnormal!");
            else
                numThresholdL.Value = reg[6]/10.0M;
            if (reg[7] > 125)
                MsgBoxHelper.Show(_isChinese ? "高电平阈值异常！" : "High level threshold abnormal!");
            else
                numThresholdH.Value = reg[7]/10.0M;
            // 32-bit value, high word first, in thousandths: reg[8]=1 and reg[9]=34464 give
            // 65536+34464=100000, shown as 100.
            txtRangeL.Text = ((reg[8]*(1<<16) + reg[9])/1000.0).ToString();
            txtRangeH.Text = ((reg[10] * (1<<16) + reg[11]) / 1000.0).ToString();
            // Must run before the output and alarm fields are filled: changing the output type
            // loads preset limits and recalculates the alarms, which would otherwise overwrite the
            // device's values.
            if (reg[13] > 1)
                MsgBoxHelper.Show(_isChinese ? "输出类型异常！" : "Output type is abnormal!");
            else
                cboOutType.SelectedIndex = reg[13];
            // Signed 16-bit thousandths, e.g. 0xFF38 is -200 and shows as -0.2; the alarms come
            // after the outputs because setting the outputs recalculates the alarms.
            txtOutL.Text = ((short)reg[14] / 1000.0).ToString();
            txtOutH.Text = ((short)reg[15] / 1000.0).ToString();
            txtAlmL.Text = ((short)reg[16] / 1000.0).ToString();
            txtAlmH.Text = ((short)reg[17] / 1000.0).ToString();
        }
        
        private void btnSetPara_Click(object sender, EventArgs e)
        {
            try
            {
				// The measurement mode is always written as frequency mode, whatever was read.
				cboInMode.SelectedIndex = 0;
                ushort[] reg = Modbus.ReadReg(DevAddr, 210, 4);
                if (reg == null)
                {
                    MsgBoxHelper.Show(_isChinese ? "设备连接失败！" : "Device connection failed!");
                    return;
                }
                if (reg[2] >= 0xA300)
                {
                    MsgBoxHelper.Show(_isChinese ? "固件版本过高，请升级软件！" : "Firmware version is too high, please upgrade the software!");
                    return;
                }
                if (reg[2] >= 0xA200)
                {

                }
                else
                {
                    // Firmware below 0xA200 rejects the third power choice (8V).
                    if (cboPower.SelectedIndex == 2)
                    {
                        MsgBoxHelper.Show(_isChinese ? "此固件不支持8V配电！" : "This firmware does not support 8V power distribution!");
                        return;
                    }
                }
                // Register 12 is written as 0; the other registers mirror the layout read in
                // btnReadPara_Click.
                reg = new ushort[18];
                reg[0] = (ushort)cboInType.SelectedIndex;
                reg[1] = (ushort)cboInMode.SelectedIndex;
                reg[2] = (ushort)numJitter.Value;
                reg[3] = (ushort)cboPower.SelectedIndex;
                reg[4] = (ushort)numDamping.Value;
                reg[5] = (ushort)cboProportion.SelectedIndex;
                reg[6] = (ushort)(numThresholdL.Value * 10);
                reg[7] = (ushort)(numThresholdH.Value * 10);
                // Range in thousandths split into two words: 100 gives 100000, so the high word is
                // 1 and the low word is 34464.
                uint val = (uint)Math.Round(Convert.ToDouble(txtRangeL.Text) * 1000);
                reg[8] = (ushort)(val / (1<<16));
                reg[9] = (ushort)(val % (1<<16));
                val = (uint)Math.Round(Convert.ToDouble(txtRangeH.Text) * 1000);
                reg[10] = (ushort)(val / (1 << 16));
                reg[11] = (ushort)(val % (1 << 16));
                reg[12] = 0;
                reg[13] = (ushort)cboOutType.SelectedIndex;
                // Rounded thousandths cast to short and stored as their 16-bit pattern, e.g. -0.2
                // becomes -200, stored as 0xFF38.
                reg[14] = (ushort)(short)Math.Round(Convert.ToDouble(txtOutL.Text) * 1000);
                reg[15] = (ushort)(short)Math.Round(Convert.ToDouble(txtOutH.Text) * 1000);
                reg[16] = (ushort)(short)Math.Round(Convert.ToDouble(txtAlmL.Text) * 1000);
                reg[17] = (ushort)(short)Math.Round(Convert.ToDouble(txtAlmH.Text) * 1000);
                if (!Modbus.WriteReg(DevAddr, 100, reg))
                    MsgBoxHelper.Show(_isChinese ? "设置参数失败！" : "Failed to set parameters!");
                else
                {
                    // A successful probe at address 0 after the write is what counts as the device
                    // having restarted.
                    reg = Modbus.ReadReg(0, 0xFF00, 5);
                    if (reg == null)
                    {
                        string s = "设置成功，但是重启失败，请手动重启！";
                        s = _isChinese ? s : "Setting succeeded, but restarting failed. Please restart the device manually!";
                        MsgBoxHelper.Show(s);
                        return;
                    }
                    MsgBoxHelper.Show(_isChinese ? "设置参数成功！" : "The parameters are set successfully!");
                }
            }
            catch
            {
                // Non-numeric text in the range, output or alarm fields throws during conversion
                // and ends here before anything is written.
                MsgBoxHelper.Show(_isChinese ? "参数错误！" : "Parameter error!");
            }
        }

        private void btnStart_Click(object sender, EventArgs e)
        {
            btnStart.Enabled = false;
            btnStop.Enabled = true;
            // The timer interval is 500 ms, so the value is polled twice a second until stopped.
            timer1.Enabled = true;
        }

        private void btnStop_Click(object sender, EventArgs e)
        {
            btnStart.Enabled = true;
            btnStop.Enabled = false;
            timer1.Enabled = false;
        }

        private void timer1_Tick(object sender, EventArgs e)
        {
            ushort[] reg = Modbus.ReadReg(DevAddr, 0, 2);
            if (reg != null)
            {
                // 32-bit value, high word first, in thousandths with three decimals: reg[0]=0 and
                // reg[1]=50000 give "50.000"; a failed read leaves the last value on screen.
                txtOutVal.Text = ((reg[0] * (1 << 16) + reg[1]) / 1000.0).ToString("f3");
            }
        }

        /// <summary>
        /// Loads preset limits for the chosen type: 4 to 20 for current, 0 to 10 for voltage.
        /// </summary>
        private void cboOutType_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cboOutType.SelectedIndex == 0)
            {
                txtOutL.Text = "4.0";
                txtOutH.Text = "20.0";
            }
            if (cboOutType.SelectedIndex ==1)
            {
                txtOutL.Text = "0.0";
                txtOutH.Text = "10.0";
            }
            // Called directly because TextChanged does not fire when the preset equals the text
            // already shown, and the alarms still have to follow the new type.
            txtOutL_TextChanged(null, null);
            txtOutH_TextChanged(null, null);
        }

        private void txtOutL_TextChanged(object sender, EventArgs e)
        {
            try
            {
                if (cboOutType.SelectedIndex == 0)
                {
                    // Lower alarm sits below the lower output: 0.2 for current, so 4.0 gives 3.8,
                    // or 0.1 for voltage.
                    txtAlmL.Text = (Convert.ToSingle(txtOutL.Text) - 0.2).ToString();
                }
                if (cboOutType.SelectedIndex == 1)
                {
                    txtAlmL.Text = (Convert.ToSingle(txtOutL.Text) - 0.1).ToString();
                }
            }
            catch{}
        }

        private void txtOutH_TextChanged(object sender, EventArgs e)
        {
            try
            {
                if (cboOutType.SelectedIndex == 0)
                {
                    // Upper alarm sits above the upper output: 0.5 for current, so 20 gives 20.5,
                    // or 0.25 for voltage, so 10 gives 10.25.
                    txtAlmH.Text = (Convert.ToSingle(txtOutH.Text) + 0.5).ToString();
                }
                if (cboOutType.SelectedIndex == 1)
                {
                    txtAlmH.Text = (Convert.ToSingle(txtOutH.Text) + 0.25).ToString();
                }
            }
            catch { }
        }

        private void FrmFrequency_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (Modbus != null)
            {
                if (Modbus.UartPort != null)
                    Modbus.Close();
            }
            // The main form passed in through MainForm is shown again when this form closes.
            if (_mainForm != null)
                _mainForm.Visible = true;
        }
    }
}
