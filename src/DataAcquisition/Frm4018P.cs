/*
 * Presents a configuration and monitoring page for an eight-channel analog input device, reached
 * through the Modbus object at address DevAddr. On load it relabels the controls in the chosen
 * language and checks the model registers for "4018P". It shows the sample-rate controls for newer
 * firmware, fills the channel grid and a 24-row register grid, and starts timRead, whose ticks
 * poll values and disconnection coils and pass them to DisplayData. The ChannelType text in
 * dgvEnable is shared state: the range setter writes it through TypeIndexToString, and DisplayData
 * switches on it to pick each channel's scaling. The button handlers write range codes,
 * engineering limits, the enable mask, the sample rate and the cold-end calibration; Modbus and
 * IsChinese must be set before the form loads.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using 配置软件.BaseClass;

namespace 配置软件.DataAcquisition
{
    public partial class Frm4018P : Form
    {
        public Frm4018P()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Selects Chinese or English text for labels and messages; Frm4018P_Load applies it to the
        /// controls, so changing it after the form is shown only affects later messages.
        /// </summary>
        bool _isChinese = true;
        public bool IsChinese
        {
            get { return _isChinese; }
            set { _isChinese = value; }
        }

        /// <summary>
        /// Every register and coil access goes through this object without a null check, so it must
        /// be assigned before the form loads.
        /// </summary>
        public MODBUS Modbus = null;
        public int DevAddr = 1;  //设备地址
        /// <summary>
        /// Bit i set means channel i is enabled; it is loaded from register 220 and replaced only
        /// after a successful write in btnSetEnable_Click.
        /// </summary>
        int EnableVal = 0;    //通道使能值
        /// <summary>
        /// Counts consecutive failed polls in timRead_Tick; any successful poll resets it to zero.
        /// </summary>
        int ErrCnt = 0;          //错误次数
        /// <summary>
        /// Not a lookup table: element 0 is the temperature of the first resistance entry (-200 ℃)
        /// and element 1 is the step in ℃ between consecutive entries.
        /// </summary>
        double[] Pt1000TableT = { -200, 25 };    //温度
        /// <summary>
        /// Resistance values at -200, -175, ... ℃: 43 entries spanning -200 to 850 ℃ in 25 ℃ steps,
        /// with 1000 at index 8 (0 ℃) and 1097.347 at index 9 (25 ℃).
        /// </summary>
        double[] Pt1000TableR = { 185.201, 292.197, 397.232, 500.601, 602.558, 703.32, 803.063, 901.923, 1000,
            1097.347, 1193.971, 1289.874, 1385.055, 1479.514, 1573.251, 1666.267, 1758.56, 1850.132, 1940.981, 
            2031.109, 2120.515, 2209.199, 2297.161, 2384.402, 2470.92, 2556.717, 2641.791, 2726.144, 2809.775, 
            2892.684, 2974.871, 3056.337, 3137.08, 3217.102, 3296.401, 3374.979, 3452.835, 3529.969, 3606.381, 
            3682.072, 3757.04, 3831.287, 3904.811 }; //电阻
        /// <summary>
        /// Maps a device range code from registers 200-207 to its display text; codes 8-13 and
        /// anything above 21 fall to the anomaly text. The returned strings are also the case
        /// labels of the switch in DisplayData, so a text changed here without changing the
        /// matching case there makes that channel show the anomaly text.
        /// </summary>
        private string TypeIndexToString(int index)
        {
            switch (index)
            {
                case 0: return "+/-15mV";
                case 1: return "+/-50mV";
                case 2: return "+/-100mV";
                case 3: return "+/-500mV";
                case 4: return "+/-1V";
                case 5: return "+/-2V";
                case 6: return "+/-20mA";
                case 7: return "4~20mA";
                case 14: return "J -200~1200℃";
                case 15: return "K -200~1350℃";
                case 16: return "T -200~400℃";
                case 17: return "E -200~1000℃";
                case 18: return "R -50~1760℃";
                case 19: return "S -50~1760℃";
                case 20: return "B 400~1820℃";
                case 21: return "N -200~1300℃";
                default: return _isChinese ? "量程异常" : "Range anomaly";
            }
        }

        /// <summary>
        /// Converts a device range code to a cboType position: codes 0-7 map directly and codes
        /// 14-21 shift down to positions 8-15. For example, code 16 (T thermocouple) becomes 16 -
        /// 14 + 8 = 10; any other code gives -1.
        /// </summary>
        private int TypeIndexToCboIndex(int index)
        {
            if ((index >= 0) && (index <= 7))
            {
                return index;
            }
            else if ((index >= 14) && (index <= 21))
            {
                return index - 14 + 8;
            }
            else
            {
                return -1;
            }
        }

        /// <summary>
        /// Inverse of TypeIndexToCboIndex: positions 8-15 map back to codes 14-21, so position 12
        /// becomes 12 - 8 + 14 = 18. A position of -1 (no selection) or anything past 15 gives -1,
        /// which btnSetType_Click treats as an invalid choice.
        /// </summary>
        private int CboIndexToTypeIndex(int index)
        {
            if ((index >= 0) && (index <= 7))
            {
                return index;
            }
            else if ((index >= 8) && (index <= 15))
            {
                return index - 8 + 14;
            }
            else
            {
                return -1;
            }
        }

        /// <summary>
        /// After relabelling, each device read that fails shows a message and returns early; that
        /// leaves the grids unfilled and timRead stopped.
        /// </summary>
        private void Frm4018P_Load(object sender, EventArgs e)
        {
            groupBox3.Text = _isChinese ? "设置：" : "Setting:";
            tp1.Text = _isChinese ? "通道使能配置" : "Configuring channel enablement";
            tp2.Text = _isChinese ? "数据" : "Data";
            tpCold.Text = _isChinese ? "冷端" : "Cold";

            lblRate1.Text = _isChinese ? "采样率设置：" : "Sample rate setting:";
            lblRate2.Text = _isChinese ? "(固件B2.01及以上支持)" : "(Firmware B2.01 and above support)";
            btnRate.Text = _isChinese ? "设置采样率" : "Setting sample rate";
            // The items are rebuilt in a fixed order because the selected position, not the text,
            // is what gets written to register 221.
            cboRate.Items.Clear();
            cboRate.Items.Add(_isChinese ? "10Hz（支持50/60工频抑制）" : "10Hz (support 50/60 power frequency suppression)");
            cboRate.Items.Add(_isChinese ? "50Hz（无50/60工频抑制）" : "50Hz (no 50/60 power frequency suppression)");

            label24.Text = _isChinese ? "通道：" : "Access:";
            label25.Text = _isChinese ? "量程：" : "Range:";
            ckUnify.Text = _isChinese ? "统一设置" : "Unified setting";
            btnSetType.Text = _isChinese ? "设置量程" : "Set range";
            // Rebuilt in the same order as the designer list because CboIndexToTypeIndex converts
            // the selected position into the range code; reordering these items would send the
            // wrong code.
            cboType.Items.Clear();
            cboType.Items.Add(_isChinese ? "+/-15mV  (短路帽需断开)" : "+/-15mV (Short circuit cap needs to be disconnected)");
            cboType.Items.Add(_isChinese ? "+/-50mV  (短路帽需断开)" : "+/-50mV (Short circuit cap needs to be disconnected)");
            cboType.Items.Add(_isChinese ? "+/-100mV  (短路帽需断开)" : "+/-100mV (Short circuit cap needs to be disconnected)");
            cboType.Items.Add(_isChinese ? "+/-500mV  (短路帽需断开)" : "+/-500mV (Short circuit cap needs to be disconnected)");
            cboType.Items.Add(_isChinese ? "+/-1V  (短路帽需断开)" : "+/-1V (Short circuit cap needs to be disconnected)");
            cboType.Items.Add(_isChinese ? "+/-2V  (短路帽需断开)" : "+/-2V (Short circuit cap needs to be disconnected)");
            cboType.Items.Add(_isChinese ? "+/-20mA  (短路帽需连接)" : "+/-20mA (Short circuit cap needs to be connected)");
            cboType.Items.Add(_isChinese ? "4~20mA  (短路帽需连接)" : "4~20mA (Short circuit cap needs to be connected)");
            cboType.Items.Add(_isChinese ? "J -200~1200℃  (短路帽需断开)" : "J-200 ~1200 ° C (Short circuit cap needs to be disconnected)");
            cboType.Items.Add(_isChinese ? "K -200~1350℃  (短路帽需断开)" : "K-200 ~1350 ° C (Short circuit cap needs to be disconnected)");
            cboType.Items.Add(_isChinese ? "T -200~400℃    (短路帽需断开)" : "T-200 ~400 ° C (Short circuit cap needs to be disconnected)");
            cboType.Items.Add(_isChinese ? "E -200~1000℃  (短路帽需断开)" : "E-200 ~1000 ° C (Short circuit cap needs to be disconnected)");
            cboType.Items.Add(_isChinese ? "R -50~1760℃    (短路帽需断开)" : "R-50 ~1760 ° C (Short circuit cap needs to be disconnected)");
            cboType.Items.Add(_isChinese ? "S -50~1760℃    (短路帽需断开)" : "S-50 ~1760 ° C (Short circuit cap needs to be disconnected)");
            cboType.Items.Add(_isChinese ? "B 400~1820℃   (短路帽需断开)" : "B 400 to 1820 ° C (Short circuit cap needs to be disconnected)");
            cboType.Items.Add(_isChinese ? "N -200~1300℃  (短路帽需断开)" : "N-200 ~1300 ° C (Short circuit cap needs to be disconnected)");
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

            label301.Text = _isChinese ? "冷端测量值" : "Cold end measurement";
            label302.Text = _isChinese ? "冷端校准值" : "Cold end calibration value";
            label303.Text = _isChinese ? "备注：" : "Note:";
            label304.Text = _isChinese ? "仅固件版本为B1.07及以上版本支持冷端读取及校准" : "Only firmware versions B1.07 and above support cold end reading and calibration.";
            btnCold.Text = _isChinese ? "冷端校准" : "Cold end calibration";
            //检查设备型号
            ushort[] regBuf = Modbus.ReadReg(DevAddr, 210, 4);
            // Registers 210-213 are read in one request: 210 holds the model digits, 211 holds two
            // letter bytes and 212 holds the firmware code tested below.
            if (regBuf == null)
            {
                MsgBoxHelper.Error(_isChinese ? "获取设备型号失败！" : "Failed to obtain the device model!");
                return;
            }
            // Builds the model name from register 210 printed as four hex digits, followed by the
            // high and then low byte of register 211, each appended only when it is ASCII 'A'-'Z'.
            // For example, 0x4018 and 0x5000 give "4018" + "P", and the low byte 0 is skipped.
            string str = "";
            str += regBuf[0].ToString("X4");
            if (((regBuf[1] / 256) >= 0x41) && ((regBuf[1] / 256) <= 0x5A))
            {
                str += ((char)(regBuf[1] / 256)).ToString();
            }
            if (((regBuf[1] % 256) >= 0x41) && ((regBuf[1] % 256) <= 0x5A))
            {
                str += ((char)(regBuf[1] % 256)).ToString();
            }
            if (str != "4018P")
            {
                MsgBoxHelper.Error(_isChinese ? "型号不匹配！" : "The model does not match!");
                return;
            }

            // Firmware code 0xB201 or later can change the sample rate, so only then are the rate
            // controls, hidden by default, made visible.
            if (regBuf[2] >= (0xB201))
            {
                lblRate1.Visible = true;
                lblRate2.Visible = true;
                cboRate.Visible = true;
                btnRate.Visible = true;
            }

            //读取通道使能
            regBuf = Modbus.ReadReg(DevAddr, 220, 2);
            // Register 220 is the channel enable mask, and register 221 is the sample-rate index,
            // which is also the cboRate position.
            if (regBuf == null)
            {
                MsgBoxHelper.Error(_isChinese ? "获取使能状态失败！" : "Failed to obtain the enable status!");
                return;
            }
            EnableVal = regBuf[0];
            if ((regBuf[1] == 0) || (regBuf[1] == 1))
            {
                cboRate.SelectedIndex = regBuf[1];
            }
            else
            {
                // Only 0 and 1 are valid; any other value leaves cboRate unselected, but loading
                // continues.
                MsgBoxHelper.Error(_isChinese ? "采样率参数异常！" : "The sample rate parameter is abnormal!");
            }
            //读取通道量程
            regBuf = Modbus.ReadReg(DevAddr, 200, 8);
            // Registers 200-207 hold one range code per channel.
            if (regBuf == null)
            {
                MsgBoxHelper.Error(_isChinese ? "获取通道量程失败！" : "Failed to obtain channel range!");
                return;
            }
            // Row i is channel i; the setters, DisplayData and btnSetEnable_Click all index these
            // rows directly by channel number.
            for (int i = 0; i < 8; i++)
            {
                dgvEnable.Rows.Add();
                dgvEnable.Rows[i].Cells[0].Value = i;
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

            //初始化寄存器显示
            for (int i = 0; i < 8; i++)
            {
                // Row i of dgvData shows register offset i of the 24 registers polled in
                // timRead_Tick, with offset 0 labelled 40001 in the usual 4xxxx numbering; rows
                // 0-7 are displayed unsigned.
                dgvData.Rows.Add();
                dgvData.Rows[i].Cells["RegRelate"].Value = _isChinese ? string.Format("通道 {0} 数码值", i) : string.Format("Channel {0} numeric value", i);
                dgvData.Rows[i].Cells["RegName"].Value = (40001 + i).ToString();
                dgvData.Rows[i].Cells["RegType"].Value = _isChinese ? "16位无符号" : "16 bit unsigned";
            }
            for (int i = 0; i < 8; i++)
            {
                dgvData.Rows.Add();
                // Rows 8-15 and 16-23 cover offsets 8-23, and DisplayData shows both blocks as
                // signed 16-bit values.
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

            // Selecting channel 0 raises cboChannel_SelectedIndexChanged, which fills the range
            // and limit fields from the device. Polling starts only after all 24 data rows and 8
            // channel rows exist, because DisplayData indexes them.
            cboChannel.SelectedIndex = 0;
            timRead.Enabled = true;
        }

        /// <summary>
        /// Writes the chosen range code either to all eight registers 200-207 in one request
        /// (unified mode) or to register 200 plus the channel number. Only after the write succeeds
        /// does it update the ChannelType text, so DisplayData scales the next readings with the
        /// new range.
        /// </summary>
        private void btnSetType_Click(object sender, EventArgs e)
        {
            if (cboChannel.SelectedIndex < 0)
            {
                MsgBoxHelper.Error(_isChinese ? "请选择通道号！" : "Please select Channel number!");
                return;
            }
            int typeIndex = CboIndexToTypeIndex(cboType.SelectedIndex);
            if (typeIndex < 0)
            {
                MsgBoxHelper.Error(_isChinese ? "请选择正确的量程" : "Please select the correct range");
                return;
            }
            if (ckUnify.Checked)
            {
                ushort[] setVal = new ushort[8];
                for (int i = 0; i < 8; i++)
                {
                    setVal[i] = (ushort)typeIndex;
                }
                if (Modbus.WriteReg(DevAddr, 200, setVal) == false)
                {
                    MsgBoxHelper.Error(_isChinese ? "统一设置量程失败！" : "Unified range setup failed!");
                    return;
                }

                for (int i = 0; i < 8; i++)
                {
                    dgvEnable.Rows[i].Cells["ChannelType"].Value = TypeIndexToString(setVal[i]);
                }
                MsgBoxHelper.Show(_isChinese ? "统一设置量程成功！" : "Unified range setting success!");
            }
            else
            {
                ushort[] setVal = new ushort[1];
                setVal[0] = (ushort)typeIndex;

                if (Modbus.WriteReg(DevAddr, 200 + cboChannel.SelectedIndex, setVal) == false)
                {
                    MsgBoxHelper.Error(_isChinese ? "设置量程失败！" : "Failed to set the range!");
                    return;
                }
                dgvEnable.Rows[cboChannel.SelectedIndex].Cells["ChannelType"].Value = TypeIndexToString(setVal[0]);

                MsgBoxHelper.Show(_isChinese ? "设置量程成功！" : "Set the range successfully!");
            }
        }

        /// <summary>
        /// Both limits are parsed as signed 16-bit values; Convert.ToInt16 throws on empty text,
        /// non-numbers and values outside -32768 to 32767, and all of these end in the same
        /// message.
        /// </summary>
        private void btnSetRange_Click(object sender, EventArgs e)
        {
            Int16 hi = 0;
            Int16 lo = 0;
            try
            {
                hi = Convert.ToInt16(txtRangeHi.Text);
                lo = Convert.ToInt16(txtRangeLo.Text);
            }
            catch
            {
                MsgBoxHelper.Error(_isChinese ? "请输入正确的工程值上下限！" : "Please enter the correct project value online!");
                return;
            }

            // Limits are stored in pairs starting at register 100: channel c uses 100 + 2c for the
            // lower and 101 + 2c for the upper value, so channel 3 writes 106 and 107. Unified
            // mode writes the same pair to all 16 registers 100-115.
            if (ckUnify.Checked)
            {
                ushort[] setVal = new ushort[16];
                for (int i = 0; i < 8; i++)
                {
                    // The cast keeps the two's-complement bits, so -1 is sent as 0xFFFF;
                    // cboChannel_SelectedIndexChanged casts back to Int16 when reading.
                    setVal[i * 2 + 0] = (ushort)lo;
                    setVal[i * 2 + 1] = (ushort)hi;
                }
                if (Modbus.WriteReg(DevAddr, 100, setVal) == false)
                {
                    MsgBoxHelper.Error(_isChinese ? "统一设置工程值上下限失败！" : "Failed to set the upper and lower limits of project values uniformly!");
                    return;
                }
                MsgBoxHelper.Show(_isChinese ? "统一设置工程值上下限成功！" : "Unified set the upper and lower limits of project values successfully!");
            }
            else
            {
                ushort[] setVal = new ushort[2];
                setVal[0] = (ushort)lo;
                setVal[1] = (ushort)hi;
                if (Modbus.WriteReg(DevAddr, 100 + cboChannel.SelectedIndex * 2, setVal) == false)
                {
                    MsgBoxHelper.Error(_isChinese ? "设置工程值上下限失败！" : "Failed to set the upper and lower limits of project values!");
                    return;
                }
                MsgBoxHelper.Show(_isChinese ? "设置工程值上下限成功！" : "The upper and lower limits of project values are set successfully!");
            }
        }

        /// <summary>
        /// The grid is read-only, so clicking an enable cell toggles its bool here instead. The
        /// change stays local until btnSetEnable_Click writes the mask, and header clicks arrive
        /// with index -1 and are ignored.
        /// </summary>
        private void dgvEnable_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if ((e.RowIndex < 0) || (e.ColumnIndex < 0))
            {
                return;
            }

            if (e.ColumnIndex == dgvEnable.Columns["ChannelEnable"].Index)
            {
                if ((bool)dgvEnable.Rows[e.RowIndex].Cells["ChannelEnable"].Value)
                {
                    dgvEnable.Rows[e.RowIndex].Cells["ChannelEnable"].Value = false;
                }
                else
                {
                    dgvEnable.Rows[e.RowIndex].Cells["ChannelEnable"].Value = true;
                }
            }
            dgvEnable.ClearSelection();
        }

        /// <summary>
        /// Loads the selected channel's range code and limits from the device into cboType and the
        /// limit boxes. It also runs when Frm4018P_Load or ckUnify_CheckedChanged change the
        /// selection.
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
            // An unknown code maps to -1, which clears the selection and skips the limit read.
            cboType.SelectedIndex = TypeIndexToCboIndex(regBuf[0]);
            if (cboType.SelectedIndex < 0)
            {
                MsgBoxHelper.Error(_isChinese ? "量程索引超限！" : "Range index out of limit!");
                cboType.SelectedIndex = -1;
                return;
            }

            regBuf = Modbus.ReadReg(DevAddr, 100 + cboChannel.SelectedIndex * 2, 2);
            if (regBuf == null)
            {
                MsgBoxHelper.Error(_isChinese ? "读取上下限失败！" : "Failed to read the upper and lower limits!");
                return;
            }
            // Casting to Int16 shows the stored two's-complement values as signed numbers, so
            // 0xFFFF appears as -1.
            txtRangeLo.Text = ((Int16)regBuf[0]).ToString();
            txtRangeHi.Text = ((Int16)regBuf[1]).ToString();
        }

        /// <summary>
        /// In unified mode the channel box is pinned to channel 0 and disabled, so the fields show
        /// channel 0's settings while the writes go to all channels.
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
            // Polling is stopped while the mask is written and the result message is shown, and it
            // is restarted on both success and failure.
            timRead.Enabled = false;
            ushort val = 0;
            // Bit i is set for each row whose enable cell is true; for example, channels 0, 2 and
            // 3 enabled give binary 1101 = 13.
            for (int i = 0; i < dgvEnable.Rows.Count; i++)
            {
                if ((bool)dgvEnable.Rows[i].Cells["ChannelEnable"].Value)
                {
                    val |= (ushort)(1 << i);
                }
            }

            if (Modbus.WriteReg(DevAddr, 220, val) == false)
            {
                MsgBoxHelper.Error(_isChinese ? "设置通道使能失败！" : "Failed to set channel enable!");
                timRead.Enabled = true;
                return;
            }
            MsgBoxHelper.Show(_isChinese ? "设置通道使能成功！" : "Setting channel enabled successfully!");
            // Updated only after a successful write; from the next tick on, DisplayData shows
            // newly disabled channels as disabled and scales newly enabled ones.
            EnableVal = val;
            timRead.Enabled = true;
        }

        /// <summary>
        /// Fills the register grid from the 24 polled registers and sets each channel's
        /// ChannelValue text. For each channel it checks the enable bit first, then the
        /// disconnection flag (coilBuf[i] true), and only then scales the value.
        /// </summary>
        private void DisplayData(bool[] coilBuf, ushort[] regBuf)
        {
            if ((dgvData == null) || (dgvData.Rows.Count <= 0))
            {
                return;
            }
            //显示数据
            string strVal;
            for (int i = 0; i < 8; i++)
            {
                // Rows 0-7 show the value unsigned, while rows 8-23 read the same 16 bits as
                // signed; the hex column always has four digits.
                dgvData.Rows[i].Cells["DecValue"].Value = regBuf[i].ToString();
                dgvData.Rows[i].Cells["HexValue"].Value = regBuf[i].ToString("X4");
                dgvData.Rows[8 + i].Cells["DecValue"].Value = ((Int16)regBuf[8 + i]).ToString();
                dgvData.Rows[8 + i].Cells["HexValue"].Value = regBuf[8 + i].ToString("X4");
                dgvData.Rows[16 + i].Cells["DecValue"].Value = ((Int16)regBuf[16 + i]).ToString();
                dgvData.Rows[16 + i].Cells["HexValue"].Value = regBuf[16 + i].ToString("X4");

                //显示值
                if ((EnableVal & (1 << i)) == 0)
                {
                    dgvEnable.Rows[i].Cells["ChannelValue"].Value = _isChinese ? "已禁用" : "Disabled";
                    continue;
                }

                if (coilBuf[i] == true)
                {
                    dgvEnable.Rows[i].Cells["ChannelValue"].Value = _isChinese ? "断线" : "Disconnection";
                    continue;
                }

                // The scaling is chosen by the range text stored in the grid, which must match
                // TypeIndexToString exactly; the localized anomaly text falls to the default case.
                switch (dgvEnable.Rows[i].Cells["ChannelType"].Value.ToString())
                {
                    // Each case maps the unsigned code linearly across its range: value = code /
                    // 65535 * span + minimum. For 4~20mA, code 32768 gives 32768 / 65535 * 16 + 4
                    // ≈ 12.000 mA, and code 0 gives the range minimum.
                    case "+/-15mV":
                        strVal = (regBuf[i] / 65535.0 * 30 - 15).ToString("f3") + "mV";
                        dgvEnable.Rows[i].Cells["ChannelValue"].Value = strVal;
                        break;
                    case "+/-50mV":
                        strVal = (regBuf[i] / 65535.0 * 100 - 50).ToString("f3") + "mV";
                        dgvEnable.Rows[i].Cells["ChannelValue"].Value = strVal;
                        break;
                    case "+/-100mV":
                        strVal = (regBuf[i] / 65535.0 * 200 - 100).ToString("f2") + "mV";
                        dgvEnable.Rows[i].Cells["ChannelValue"].Value = strVal;
                        break;
                    case "+/-500mV":
                        strVal = (regBuf[i] / 65535.0 * 1000 - 500).ToString("f2") + "mV";
                        dgvEnable.Rows[i].Cells["ChannelValue"].Value = strVal;
                        break;
                    case "+/-1V":
                        strVal = (regBuf[i] / 65535.0 * 2 - 1).ToString("f4") + "V";
                        dgvEnable.Rows[i].Cells["ChannelValue"].Value = strVal;
                        break;
                    case "+/-2V":
                        strVal = (regBuf[i] / 65535.0 * 4 - 2).ToString("f3") + "V";
                        dgvEnable.Rows[i].Cells["ChannelValue"].Value = strVal;
                        break;
                    case "+/-20mA":
                        strVal = (regBuf[i] / 65535.0 * 40 - 20).ToString("f3") + "mA";
                        dgvEnable.Rows[i].Cells["ChannelValue"].Value = strVal;
                        break;
                    case "4~20mA":
                        strVal = (regBuf[i] / 65535.0 * 16 + 4).ToString("f3") + "mA";
                        dgvEnable.Rows[i].Cells["ChannelValue"].Value = strVal;
                        break;
                    case "J -200~1200℃":
                        strVal = (regBuf[i] / 65535.0 * 1400 - 200).ToString("f1") + "℃";
                        dgvEnable.Rows[i].Cells["ChannelValue"].Value = strVal;
                        break;
                    case "K -200~1350℃":
                        strVal = (regBuf[i] / 65535.0 * 1550 - 200).ToString("f1") + "℃";
                        dgvEnable.Rows[i].Cells["ChannelValue"].Value = strVal;
                        break;
                    case "T -200~400℃":
                        strVal = (regBuf[i] / 65535.0 * 600 - 200).ToString("f1") + "℃";
                        dgvEnable.Rows[i].Cells["ChannelValue"].Value = strVal;
                        break;
                    case "E -200~1000℃":
                        strVal = (regBuf[i] / 65535.0 * 1200 - 200).ToString("f1") + "℃";
                        dgvEnable.Rows[i].Cells["ChannelValue"].Value = strVal;
                        break;
                    case "R -50~1760℃":
                        strVal = (regBuf[i] / 65535.0 * 1810 - 50).ToString("f1") + "℃";
                        dgvEnable.Rows[i].Cells["ChannelValue"].Value = strVal;
                        break;
                    case "S -50~1760℃":
                        strVal = (regBuf[i] / 65535.0 * 1810 - 50).ToString("f1") + "℃";
                        dgvEnable.Rows[i].Cells["ChannelValue"].Value = strVal;
                        break;
                    case "B 400~1820℃":
                        strVal = (regBuf[i] / 65535.0 * 1420 + 400).ToString("f1") + "℃";
                        dgvEnable.Rows[i].Cells["ChannelValue"].Value = strVal;
                        break;
                    case "N -200~1300℃":
                        strVal = (regBuf[i] / 65535.0 * 1500 - 200).ToString("f1") + "℃";
                        dgvEnable.Rows[i].Cells["ChannelValue"].Value = strVal;
                        break;
                    default:
                        dgvEnable.Rows[i].Cells["ChannelValue"].Value = _isChinese ? "量程异常" : "Range anomaly";
                        break;
                }
            }
        }

        private void btnCurve_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Each tick reads coils 200-207 (one disconnection flag per channel) and registers 0-23,
        /// then register 226 for the cold-end temperature. Stopping the timer first and re-enabling
        /// it at the end makes the one-second interval count from the end of each poll.
        /// </summary>
        private void timRead_Tick(object sender, EventArgs e)
        {
            ushort[] regBuf;
            timRead.Enabled = false;
            bool[] coilBuf = Modbus.ReadCoil(DevAddr, 200, 8);
            regBuf = Modbus.ReadReg(DevAddr, 0, 24);
            if ((coilBuf == null) || (regBuf == null))
            {
                // On the fifth failure in a row the method returns before re-enabling timRead, so
                // polling stops. Earlier failures leave the last displayed values in place and
                // keep polling.
                if (++ErrCnt >= 5)
                {
                    MsgBoxHelper.Error(_isChinese ? "连续读取5次失败，停止采集！" : "After 5 consecutive reading failures, stop collecting!");
                    return;
                }
            }
            else
            {
                ErrCnt = 0;
                DisplayData(coilBuf, regBuf);
            }
            // The cold-end read runs whether the main poll succeeded or not; a failed read leaves
            // the previous text.
            regBuf = Modbus.ReadReg(DevAddr, 226, 1);

            if (regBuf != null)
            {
                // Register 226 stores tenths of a degree offset by 50 ℃, so a raw 750 shows 750 /
                // 10.0 - 50.0 = 25.0.
                txtColdValue.Text = (regBuf[0] / 10.0 - 50.0).ToString("f1");
            }

            timRead.Enabled = true;
        }

        /// <summary>
        /// Calibrates the cold end: both the entered correct temperature and the device's measured
        /// temperature are converted to resistance through the table. Register 225 is then
        /// rewritten as its current value scaled by the ratio of the two resistances.
        /// </summary>
        private void btnCold_Click(object sender, EventArgs e)
        {
            double correctValue = 25;
            try
            {
                correctValue = Convert.ToDouble(txtCorrectValue.Text);
            }
            catch
            {
                MsgBoxHelper.Error(_isChinese ? "请输入正确的数值！" : "Please enter the correct value!");
                return;
            }

            // Register 212 holds the same firmware code that Frm4018P_Load read at offset 2 of
            // registers 210-213; cold-end calibration needs 0xB107 or later.
            ushort[] regBuf = Modbus.ReadReg(DevAddr, 212, 1);
            if (regBuf == null)
            {
                MsgBoxHelper.Error(_isChinese ? "读取固件版本失败！" : "Failed to read the firmware version!");
                return;
            }
            if (regBuf[0] < 0xB107)
            {
                MsgBoxHelper.Error(_isChinese ? "此固件版本不支持冷端校准！" : "This firmware version does not support cold end calibration!");
                return;
            }
            // regBuf[0] is register 225, the value to be scaled, and regBuf[1] is register 226,
            // the measured temperature in the same tenths-plus-50 encoding used by timRead_Tick.
            regBuf = Modbus.ReadReg(DevAddr, 225, 2);
            if (regBuf == null)
            {
                MsgBoxHelper.Error(_isChinese ? "获取冷端数据失败！" : "Failed to obtain cold end data!");
                return;
            }
            //实测冷端
            double r = correctValue;
            // r and t start as temperatures in ℃, and the loops below turn both into resistances.
            double t = regBuf[1] / 10.0 - 50.0;
            double v = regBuf[0];

            // Finds the highest segment [pos-1, pos] whose lower entry is below r, then
            // interpolates linearly from entry pos-1 using one 25 ℃ step. If r is at or below
            // -200 ℃ no segment matches and r is left unchanged.
            for (int pos = Pt1000TableR.Length - 1; pos > 0; pos--)
            {
                // Worked example for 25 ℃: the first threshold it exceeds, counting down, is -200
                // + 25 * 8 = 0 at pos 9, giving (25 + 200 - 200) * (1097.347 - 1000) / 25 + 1000 =
                // 1097.347. Temperatures above 825 ℃ use the top segment, extrapolated past 850 ℃.
                if (r > (Pt1000TableT[0] + Pt1000TableT[1] * (pos - 1)))
                {
                    r = (r - Pt1000TableT[0] - Pt1000TableT[1] * (pos - 1)) * (Pt1000TableR[pos] - Pt1000TableR[pos - 1]);
                    r /= Pt1000TableT[1];
                    r += Pt1000TableR[pos - 1];
                    break;
                }
            }
            // The measured temperature t goes through the same conversion; a measured 0 ℃ falls in
            // the segment at pos 8 and gives 1000.
            for (int pos = Pt1000TableR.Length - 1; pos > 0; pos--)
            {
                if (t > (Pt1000TableT[0] + Pt1000TableT[1] * (pos - 1)))
                {
                    t = (t - Pt1000TableT[0] - Pt1000TableT[1] * (pos - 1)) * (Pt1000TableR[pos] - Pt1000TableR[pos - 1]);
                    t /= Pt1000TableT[1];
                    t += Pt1000TableR[pos - 1];
                    break;
                }
            }

            // The 2 * 10000 factors cancel, so the new value is v * r / t, truncated by the cast.
            // For example, v = 10000 with a measured 0 ℃ (1000) and a correct 25 ℃ (1097.347)
            // writes 10973.
            regBuf[0] = (ushort)(r / (t / v * 2 * 10000) * 2 * 10000);

            // Only register 225 is written, using the single-value WriteReg overload.
            if (Modbus.WriteReg(DevAddr, 225, regBuf[0]) == false)
            {
                MsgBoxHelper.Error(_isChinese ? "校准冷端失败！" : "Calibration cold end failed!");
                return;
            }

            MsgBoxHelper.Show(_isChinese ? "校准冷端温度成功！" : "Cold end temperature calibrated successfully!");
        }

        /// <summary>
        /// Checks the firmware code in register 212, then writes the cboRate position (0 for 10 Hz,
        /// 1 for 50 Hz) to register 221, the same register Frm4018P_Load reads the rate from.
        /// </summary>
        private void btnRate_Click(object sender, EventArgs e)
        {
            ushort[] regBuf = Modbus.ReadReg(DevAddr, 212, 1);
            if (regBuf == null)
            {
                MsgBoxHelper.Error(_isChinese ? "读取固件版本失败！" : "Failed to read the firmware version!");
                return;
            }
            if (regBuf[0] < 0xB201)
            {
                string str = _isChinese ? "固件版本：" : "Firmware version:";
                // Prints the firmware code as two hex bytes joined by a dot, so 0xB107 reads
                // "B1.07".
                str += (regBuf[0] / 256).ToString("X2") + "." + (regBuf[0] % 256).ToString("X2");
                str += _isChinese ? " 为10Hz固定采样率，不支持修改！" : " It is a fixed sampling rate of 10Hz and cannot be modified!";
                MsgBoxHelper.Error(str);
                return;
            }
            if ((cboRate.SelectedIndex != 0) && (cboRate.SelectedIndex != 1))
            {
                MsgBoxHelper.Error(_isChinese ? "请选择正确的采样率参数！" : "Please select the correct sample rate parameter!");
                return;
            }

            regBuf = new ushort[1];
            regBuf[0] = (ushort)cboRate.SelectedIndex;

            if (Modbus.WriteReg(DevAddr, 221, regBuf) == false)
            {
                MsgBoxHelper.Error(_isChinese ? "设置采样率失败！" : "Failed to set the sampling rate!");
                return;
            }
            MsgBoxHelper.Show(_isChinese ? "设置采样率成功！" : "Setting the sample rate is successful!");
        }
    }
}
