/*
 * Configures and monitors an eight-channel analog input device over Modbus, using the Modbus
 * client and device address the caller sets before the form loads. On load it translates the
 * captions, checks the device model and firmware from registers 210 to 213, and reads the enable
 * mask and sample-rate index from 220 and 221. It also reads the per-channel range codes from 200
 * to 207, then builds both grids, selects channel 0 and starts the polling timer. Each timer tick
 * reads 24 registers from address 0, and DisplayData writes them into the data grid and converts
 * the first eight into physical units according to each channel's range. The button handlers write
 * range codes, engineering-value limits (a low/high register pair per channel from 100), the
 * enable mask and the sample rate; EnableVal and the ChannelType cells link these write paths to
 * the display path.
 */
#region Imports

using System;
using System.Drawing;

#endregion

using 配置软件.BaseClass;

using System.Windows.Forms;

namespace 配置软件.DataAcquisition
{
    public partial class Frm4017P : System.Windows.Forms.Form
    {
        /// <summary>
        /// Language for all captions and messages. Load applies it to the captions once, so it has
        /// to be set through IsChinese before the form is shown.
        /// </summary>
        private bool _isChinese = true;
        private System.Windows.Forms.GroupBox gb1;
        private System.Windows.Forms.Label AnalogPeak1Label;
        private System.Windows.Forms.Label AnalogPeak0Label;
        private System.Windows.Forms.Button btnSetRange;
        private System.Windows.Forms.TextBox txtRangeHi;
        private System.Windows.Forms.Label AnalogRange1Label;
        private System.Windows.Forms.TextBox txtRangeLo;
        private System.Windows.Forms.Label AnalogRange0Label;
        private System.Windows.Forms.CheckBox ckUnify;
        private System.Windows.Forms.Button btnSetType;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.ComboBox cboChannel;
        private System.Windows.Forms.ComboBox cboType;
        private System.Windows.Forms.TabControl tcAnalog;
        private System.Windows.Forms.TabPage tp1;
        private System.Windows.Forms.TabPage tp2;
        private System.Windows.Forms.Timer timRead;
        private System.Windows.Forms.Button btnSetEnable;
        private System.Windows.Forms.DataGridView dgvData;
        private System.Windows.Forms.DataGridView dgvEnable;
        private System.Windows.Forms.DataGridViewTextBoxColumn RegName;
        private System.Windows.Forms.DataGridViewTextBoxColumn RegType;
        private System.Windows.Forms.DataGridViewTextBoxColumn DecValue;
        private System.Windows.Forms.DataGridViewTextBoxColumn HexValue;
        private System.Windows.Forms.DataGridViewTextBoxColumn RegRelate;
        private System.Windows.Forms.DataGridViewTextBoxColumn ChannelIndex;
        private System.Windows.Forms.DataGridViewCheckBoxColumn ChannelEnable;
        private System.Windows.Forms.DataGridViewTextBoxColumn ChannelValue;
        private System.Windows.Forms.DataGridViewTextBoxColumn ChannelType;
        private System.Windows.Forms.Button btnRate;
        private System.Windows.Forms.ComboBox cboRate;
        private System.Windows.Forms.Label lblRate1;
        private System.Windows.Forms.Label lblRate2;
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
        /// Modbus client used for every read and write. The caller must assign it before the form
        /// loads, because Load reads from it straight away.
        /// </summary>
        public BaseClass.MODBUS Modbus = null;
        /// <summary>
        /// Modbus slave address passed to every ReadReg and WriteReg call in this form.
        /// </summary>
        public int DevAddr = 1;
        /// <summary>
        /// Channel enable bitmask, where bit n is channel n: for example, 0x05 marks channels 0 and
        /// 2 enabled. Load reads it from register 220, and btnSetEnable_Click replaces it only
        /// after a successful write. DisplayData tests it to choose between a converted value and
        /// the disabled text.
        /// </summary>
        private int EnableVal = 0;
        /// <summary>
        /// Number of consecutive failed polls in timRead_Tick; any successful read resets it to 0.
        /// </summary>
        private int ErrCnt = 0;

        // ------------------------------------------------------------------ //
        private string TypeIndexToString(int index)
        {
            // Maps a device range code from 7 to 13 to its short label. DisplayData's switch
            // matches these exact strings, so a label changed here must be changed there too, or
            // that channel shows the anomaly text.
            switch (index)
            {
                case 7:
                    return "4~20mA";
                case 8:
                    return "+/-10V";
                case 9:
                    return "+/-5V";
                case 10:
                    return "+/-1V";
                case 11:
                    return "+/-500mV";
                case 12:
                    return "+/-150mV";
                case 13:
                    return "+/-20mA";
                default:
                    return _isChinese ? "量程异常" : "Range anomaly";
            }
        }
        private int TypeIndexToCboIndex(int index)
        {
            // Range codes 7 to 13 map onto cboType positions 0 to 6, in the order Load adds the
            // items; any other code gives -1. For example, code 9 gives position 2, the +/-5V
            // item.
            if (index < 7 || index > 13) return -1;
            else return index - 7;
        }
        private int CboIndexToTypeIndex(int index)
        {
            // Inverse of TypeIndexToCboIndex: position 1 gives code 8 (+/-10V). No selection (-1)
            // or a position past 6 gives -1, which btnSetType_Click rejects.
            if (index < 0 || index > 6) return -1;
            else return index + 7;
        }

        // ------------------------------------------------------------------ //
        public Frm4017P()
        {
            //构造
            InitializeComponent();
        }

        private void Frm4017P_Load(object sender, EventArgs e)
        {
            // Captions are set here as well as in the designer so that the language chosen through
            // IsChinese takes effect; the designer text is Chinese only.
            gb1.Text = _isChinese ? "设置：" : "Setting:";
            tp1.Text = _isChinese ? "通道使能配置" : "Configuring channel enablement";
            tp2.Text = _isChinese ? "数据" : "Data";
            lblRate1.Text = _isChinese ? "采样率设置：" : "Sample rate setting:";
            lblRate2.Text = _isChinese ? "(固件B2.01及以上支持)" : "(Firmware B2.01 and above support)";
            btnRate.Text = _isChinese ? "设置采样率" : "Setting sample rate";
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

            // Both lists are rebuilt in the chosen language, and item order carries meaning. The
            // cboRate position equals the rate value stored in register 221, and the cboType
            // position plus 7 equals the range code.
            cboRate.Items.Clear();
            cboRate.Items.Add(_isChinese ? "10Hz（支持50/60工频抑制）" : "10Hz (support 50/60 power frequency suppression)");
            cboRate.Items.Add(_isChinese ? "50Hz（无50 / 60工频抑制）" : "50Hz (no 50/60 power frequency suppression)");

            cboType.Items.Clear();
            cboType.Items.Add(_isChinese ? "4~20mA  (短路帽需连接)" : "4~20mA (Short circuit cap needs to be connected)");
            cboType.Items.Add(_isChinese ? "+/-10V  (短路帽需断开)" : "+/-10V (Short circuit cap needs to be disconnected)");
            cboType.Items.Add(_isChinese ? "+/-5V   (短路帽需断开)" : "+/-5V (Short circuit cap needs to be disconnected)");
            cboType.Items.Add(_isChinese ? "+/-1V   (短路帽需断开)" : "+/-1V (Short circuit cap needs to be disconnected)");
            cboType.Items.Add(_isChinese ? "+/-500mV (短路帽需断开)" : "+/-500mV (Short circuit cap needs to be disconnected)");
            cboType.Items.Add(_isChinese ? "+/-150mV (短路帽需断开)" : "+/-150mV (Short circuit cap needs to be disconnected)");
            cboType.Items.Add(_isChinese ? "+/-20mA   (短路帽需连接)" : "+/-20mA (Short circuit cap needs to be connected)");

            // Reads four registers from 210: the first two give the model and the third, register
            // 212, gives the firmware version. If any read in Load fails, loading stops before
            // rows are added or the timer is started.
            ushort[] Buf = Modbus.ReadReg(DevAddr, 210, 4);
            if (Buf == null)
            {
                MsgBoxHelper.Error(_isChinese ? "获取设备型号失败！" : "Failed to obtain the device model!");
                return;
            }
            // Builds the model text from the first register as four hex digits, then appends each
            // byte of the second register that is an uppercase letter, high byte first. For
            // example, 0x1234 and 0x4100 give "1234A"; the zero low byte is skipped.
            string tDevType = "";
            tDevType += Buf[0].ToString("X4");
            if (Buf[1] / 256 >= 'A' && Buf[1] / 256 <= 'Z') tDevType += ((Char)(Buf[1] / 256)).ToString();
            if (Buf[1] % 256 >= 'A' && Buf[1] % 256 <= 'Z') tDevType += ((Char)(Buf[1] % 256)).ToString();
            if (tDevType != "4017P")
            {
                MsgBoxHelper.Error(_isChinese ? "型号不匹配！" : "The model does not match!");
                return;
            }

            // The rate controls stay hidden unless the firmware word is at least 0xB201, which the
            // label shows as B2.01.
            if (Buf[2] >= 0xB201)
            {
                lblRate1.Visible = true;
                lblRate2.Visible = true;
                cboRate.Visible = true;
                btnRate.Visible = true;
            }

            // Register 220 holds the enable mask and 221 the sample-rate index. Only 0 and 1 are
            // valid rate values; any other value leaves cboRate unselected, but loading continues.
            Buf = Modbus.ReadReg(DevAddr, 220, 2);
            if (Buf == null)
            {
                MsgBoxHelper.Error(_isChinese ? "获取使能状态失败！" : "Failed to obtain the enable status!");
                return;
            }
            EnableVal = Buf[0];
            if (Buf[1] == 0 || Buf[1] == 1)
            {
                cboRate.SelectedIndex = Buf[1];
            }
            else
            {
                MsgBoxHelper.Error(_isChinese ? "采样率参数异常！" : "The sample rate parameter is abnormal!");
            }

            // Reads eight range codes, one per channel, starting at register 200.
            Buf = Modbus.ReadReg(DevAddr, 200, 8);
            if (Buf == null)
            {
                MsgBoxHelper.Error(_isChinese ? "获取通道量程失败！" : "Failed to obtain channel range!");
                return;
            }

            // Fills the eight enable rows: row n is checked when bit n of EnableVal is set, and
            // its range label comes from the code just read.
            for (int tInd = 0; tInd < 8; ++tInd)
            {
                dgvEnable.Rows.Add();
                dgvEnable.Rows[tInd].Cells[0].Value = tInd;
                if ((EnableVal & (1 << tInd)) == 0)
                {
                    dgvEnable.Rows[tInd].Cells["ChannelEnable"].Value = false;
                }
                else
                {
                    dgvEnable.Rows[tInd].Cells["ChannelEnable"].Value = true;
                }
                dgvEnable.Rows[tInd].Cells["ChannelType"].Value = TypeIndexToString(Buf[tInd]);
            }
            // dgvData gets 24 rows in three blocks of eight, and row i later shows polled register
            // i. The blocks must therefore follow the read in timRead_Tick: unsigned digital
            // values first, then signed raw values, then signed engineering values.
            for (int tInd = 0; tInd < 8; ++tInd)
            {
                dgvData.Rows.Add();
                dgvData.Rows[tInd].Cells["RegRelate"].Value = (_isChinese ? "通道" : "Channel") + tInd.ToString() + (_isChinese ? "数码值" : "Numerical value");
                // Display names use 4xxxx holding-register numbering, so register 0 appears as
                // 40001.
                dgvData.Rows[tInd].Cells["RegName"].Value = (40001 + tInd).ToString();
                dgvData.Rows[tInd].Cells["RegType"].Value = _isChinese ? "16位无符号" : "16 bit unsigned";
            }
            for (int tInd = 0; tInd < 8; ++tInd)
            {
                dgvData.Rows.Add();
                dgvData.Rows[8 + tInd].Cells["RegRelate"].Value = (_isChinese ? "通道" : "Channel") + tInd.ToString() + (_isChinese ? "原始值" : "Original value");
                dgvData.Rows[8 + tInd].Cells["RegName"].Value = (40009 + tInd).ToString();
                dgvData.Rows[8 + tInd].Cells["RegType"].Value = _isChinese ? "16位有符号" : "16 bit are signed";
                dgvData.Rows[8 + tInd].DefaultCellStyle.ForeColor = Color.Blue;
            }
            // Third block, engineering values from register 16. After it, setting the channel
            // selector to 0 raises cboChannel_SelectedIndexChanged, which loads channel 0's range
            // and limits; only then is the timer started.
            for (int tInd = 0; tInd < 8; ++tInd)
            {
                dgvData.Rows.Add();
                dgvData.Rows[16 + tInd].Cells["RegRelate"].Value = _isChinese ? string.Format("通道 {0} 工程值", tInd) : string.Format("Channel {0} Project value", tInd);
                dgvData.Rows[16 + tInd].Cells["RegName"].Value = (40017 + tInd).ToString();
                dgvData.Rows[16 + tInd].Cells["RegType"].Value = _isChinese ? "16位有符号" : "16 bit are signed";
            }

            // ---------------------------------------------------------------- //
            cboChannel.SelectedIndex = 0;

            // ---------------------------------------------------------------- //
            timRead.Enabled = true;
        }

        /// <summary>
        /// Writes the selected range code either to all eight channels or to the chosen one. The
        /// grid's ChannelType cells are updated only after the device accepts the write, because
        /// DisplayData picks its conversion from those cells.
        /// </summary>
        private void btnSetType_Click(object sender, EventArgs e)
        {
            if (cboChannel.SelectedIndex < 0)
            {
                MsgBoxHelper.Error(_isChinese ? "请选择通道号！" : "Please select Channel number!");
                return;
            }
            // -1 here means no range item is selected.
            int tType = CboIndexToTypeIndex(cboType.SelectedIndex);
            if (tType < 0)
            {
                MsgBoxHelper.Error(_isChinese ? "请选择正确的量程" : "Please select the correct range");
                return;
            }
            if (ckUnify.Checked)
            {
                // Unified mode writes the same code to registers 200 to 207 in one request.
                ushort[] tBuf = new ushort[8];
                for (int tInd = 0; tInd < 8; ++tInd)
                {
                    tBuf[tInd] = (ushort)tType;
                }
                if (Modbus.WriteReg(DevAddr, 200, tBuf) == false)
                {
                    MsgBoxHelper.Error(_isChinese ? "统一设置量程失败！" : "Unified range setup failed!"); return;
                }
                for (int tInd = 0; tInd < 8; ++tInd)
                {
                    dgvEnable.Rows[tInd].Cells["ChannelType"].Value = TypeIndexToString(tBuf[tInd]); //更新配置界面读数
                }
                MsgBoxHelper.Show(_isChinese ? "统一设置量程成功！" : "Unified range setting success!");
            }
            else
            {
                ushort[] tBuf = new ushort[1] { (ushort)tType };
                // Single-channel mode writes to register 200 plus the channel index, so channel 3
                // goes to register 203.
                if (Modbus.WriteReg(DevAddr, 200 + cboChannel.SelectedIndex, tBuf) == false)
                {
                    MsgBoxHelper.Error(_isChinese ? "设置量程失败！" : "Failed to set the range!"); return;
                }
                dgvEnable.Rows[cboChannel.SelectedIndex].Cells["ChannelType"].Value = TypeIndexToString(tBuf[0]);
                MsgBoxHelper.Show(_isChinese ? "设置量程成功！" : "Set the range successfully!");
            }
        }

        /// <summary>
        /// Parses both limits as signed 16-bit values. Convert.ToInt16 throws on empty text,
        /// non-numeric text or values outside -32768 to 32767, and any such failure aborts before
        /// anything is written.
        /// </summary>
        private void btnSetRange_Click(object sender, EventArgs e)
        {
            Int16 tRangeHi = 0;
            Int16 tRangeLo = 0;
            try { tRangeHi = Convert.ToInt16(txtRangeHi.Text); tRangeLo = Convert.ToInt16(txtRangeLo.Text); }
            catch { MsgBoxHelper.Error(_isChinese ? "请输入正确的工程值上下限！" : "Please enter the correct project value upper and lower limits!"); return; }
            if (ckUnify.Checked)
            {
                // Limits use two registers per channel from 100, low then high, so channel n uses
                // 100+2n and 101+2n. Unified mode fills all 16 registers in one write, putting the
                // low limit at index 2n and the high limit at 2n+1.
                ushort[] tBuf = new ushort[8 * 2];
                for (int tInd = 0; tInd < 8; ++tInd)
                {
                    // The cast keeps the two's-complement bits, so -100 is sent as 65436 and read
                    // back as -100 by cboChannel_SelectedIndexChanged.
                    tBuf[tInd + tInd] = (ushort)tRangeLo;
                    tBuf[tInd + tInd + 1] = (ushort)tRangeHi;
                }
                if (Modbus.WriteReg(DevAddr, 100, tBuf) == false)
                {
                    MsgBoxHelper.Error(_isChinese ? "统一设置工程值上下限失败！" : "Failed to set the upper and lower limits of project values uniformly!");
                    return;
                }
                else
                {
                    MsgBoxHelper.Show(_isChinese ? "统一设置工程值上下限成功！" : "Unified set the upper and lower limits of project values successfully!");
                    return;
                }
            }
            else
            {
                ushort[] tBuf = new ushort[2];
                tBuf[0] = (ushort)tRangeLo;
                tBuf[1] = (ushort)tRangeHi;
                // For example, channel 3 writes registers 106 and 107.
                if (Modbus.WriteReg(DevAddr, 100 + cboChannel.SelectedIndex * 2, tBuf) == false)
                {
                    MsgBoxHelper.Error(_isChinese ? "设置工程值上下限失败！" : "Failed to set the upper and lower limits of project values!");
                    return;
                }
                else
                {
                    MsgBoxHelper.Show(_isChinese ? "设置工程值上下限成功！" : "The upper and lower limits of project values are set successfully!");
                    return;
                }
            }
        }

        /// <summary>
        /// The grid is read-only, so the check state is toggled here by hand; header clicks (index
        /// -1) are ignored. The change stays local until btnSetEnable_Click writes it to the
        /// device.
        /// </summary>
        private void dgvEnable_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0 || e.ColumnIndex < 0) return;
            if (e.ColumnIndex == dgvEnable.Columns["ChannelEnable"].Index)
            {
                // The cast relies on Load having stored a bool in every enable cell.
                if ((bool)dgvEnable.Rows[e.RowIndex].Cells["ChannelEnable"].Value == true)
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
        /// Refreshes cboType and both limit boxes from the device for the newly selected channel,
        /// so the editors show its current settings before they are changed.
        /// </summary>
        private void cboChannel_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cboChannel.SelectedIndex < 0)
            {
                MsgBoxHelper.Error(_isChinese ? "请选择通道号！" : "Please select Channel number!");
                return;
            }
            ushort[] tRange = Modbus.ReadReg(DevAddr, 200 + cboChannel.SelectedIndex, 1);
            if (tRange == null)
            {
                MsgBoxHelper.Error(_isChinese ? "读取量程失败!" : "Reading range failed!");
                return;
            }
            // A code outside 7 to 13 maps to -1, which leaves nothing selected; the check below
            // then reports it, and the limits are not read.
            cboType.SelectedIndex = TypeIndexToCboIndex(tRange[0]);
            if (cboType.SelectedIndex < 0)
            {
                MsgBoxHelper.Error(_isChinese ? "量程索引超限!" : "Range index out of limit!");
                cboType.SelectedIndex = -1;
                return;
            }
            ushort[] tVal = Modbus.ReadReg(DevAddr, 100 + cboChannel.SelectedIndex * 2, 2);
            if (tVal == null)
            {
                MsgBoxHelper.Error(_isChinese ? "读取工程值上下限失败！" : "Failed to read the upper and lower limits of project values!");
                return;
            }
            // The registers are read as signed, matching how btnSetRange_Click stores them.
            txtRangeLo.Text = ((Int16)tVal[0]).ToString();
            txtRangeHi.Text = ((Int16)tVal[1]).ToString();
        }

        /// <summary>
        /// Unified mode pins the channel selector to 0 and disables it. If that changes the index,
        /// the selection handler reloads channel 0's settings into the editors.
        /// </summary>
        private void ckUnify_CheckedChanged(object sender, EventArgs e)
        {
            if (ckUnify.Checked == true)
            {
                cboChannel.SelectedIndex = 0;
                cboChannel.Enabled = false;
            }
            else
            {
                cboChannel.Enabled = true;
            }
        }

        /// <summary>
        /// Packs the check boxes into a bitmask where row n sets bit n, so rows 1 and 3 checked
        /// give 0x000A. It writes the mask to register 220 and, on success, adopts it as EnableVal
        /// so the display shows or hides values to match.
        /// </summary>
        private void btnSetEnable_Click(object sender, EventArgs e)
        {
            // Polling is paused during the write and while the message box is open, and resumed on
            // both outcomes. This also restarts polling after timRead_Tick has stopped it.
            timRead.Enabled = false;
            ushort tEnable = 0; //统计使能
            for (int tInd = 0; tInd < dgvEnable.Rows.Count; ++tInd)
            {
                if ((bool)dgvEnable.Rows[tInd].Cells["ChannelEnable"].Value == true)
                {
                    tEnable |= (ushort)(1 << tInd);
                }
            }
            if (Modbus.WriteReg(DevAddr, 220, tEnable) == false)
            {
                MsgBoxHelper.Error(_isChinese ? "设置通道使能失败！" : "Failed to set channel enable!");
                timRead.Enabled = true;
                return;
            }
            MsgBoxHelper.Show(_isChinese ? "设置通道使能成功！" : "Setting channel enabled successfully!");
            EnableVal = tEnable;
            timRead.Enabled = true;
        }

        /// <summary>
        /// Fills the value columns of all 24 data rows from regBuf, which must hold at least 24
        /// registers in row order. For enabled channels it also converts the first eight, the
        /// unsigned digital values, into physical units. The row-count check skips the update when
        /// Load stopped before adding rows.
        /// </summary>
        private void DisplayData(bool[] coilBuf, ushort[] regBuf)
        {
            if (dgvData == null || dgvData.Rows.Count <= 0) return;

            for (int tInd = 0; tInd < 8; ++tInd)
            {
                //更新数据界面读数
                dgvData.Rows[tInd].Cells["DecValue"].Value = regBuf[tInd].ToString();
                dgvData.Rows[tInd].Cells["HexValue"].Value = regBuf[tInd].ToString("X4");
                // Rows 8 to 23 are shown as signed, so 0xFF9C appears as -100 in the decimal
                // column and FF9C in the hex column.
                dgvData.Rows[8 + tInd].Cells["DecValue"].Value = ((Int16)regBuf[8 + tInd]).ToString();
                dgvData.Rows[8 + tInd].Cells["HexValue"].Value = regBuf[8 + tInd].ToString("X4");
                dgvData.Rows[16 + tInd].Cells["DecValue"].Value = ((Int16)regBuf[16 + tInd]).ToString();
                dgvData.Rows[16 + tInd].Cells["HexValue"].Value = regBuf[16 + tInd].ToString("X4");

                //更新配置界面读数
                if ((EnableVal & (1 << tInd)) != 0)
                {
                    string tStrVal;
                    // The conversion is chosen by the channel's ChannelType text, so it follows
                    // the labels set by Load and btnSetType_Click rather than rereading the
                    // device.
                    switch (dgvEnable.Rows[tInd].Cells["ChannelType"].Value.ToString())
                    {
                        case "4~20mA":
                            // Each case scales the 0 to 65535 count linearly: value/65535 times
                            // the span, plus the lower end. For 4~20mA, 32768 gives
                            // 32768/65535×16+4 ≈ 12.000mA; for +/-10V, 0 gives -10.000V and 65535
                            // gives 10.000V.
                            tStrVal = ((double)regBuf[tInd] / 65535 * 16 + 4).ToString("f3") + "mA";
                            dgvEnable.Rows[tInd].Cells["ChannelValue"].Value = tStrVal;
                            break;
                        case "+/-10V":
                            tStrVal = ((double)regBuf[tInd] / 65535 * 20 - 10).ToString("f3") + "V";
                            dgvEnable.Rows[tInd].Cells["ChannelValue"].Value = tStrVal;
                            break;
                        case "+/-5V":
                            tStrVal = ((double)regBuf[tInd] / 65535 * 10 - 5).ToString("f3") + "V";
                            dgvEnable.Rows[tInd].Cells["ChannelValue"].Value = tStrVal;
                            break;
                        case "+/-1V":
                            // Narrower ranges print with different precision: four decimals for
                            // +/-1V and two for the millivolt ranges.
                            tStrVal = ((double)regBuf[tInd] / 65535 * 2 - 1).ToString("f4") + "V";
                            dgvEnable.Rows[tInd].Cells["ChannelValue"].Value = tStrVal;
                            break;
                        case "+/-500mV":
                            tStrVal = ((double)regBuf[tInd] / 65535 * 1000 - 500).ToString("f2") + "mV";
                            dgvEnable.Rows[tInd].Cells["ChannelValue"].Value = tStrVal;
                            break;
                        case "+/-150mV":
                            tStrVal = ((double)regBuf[tInd] / 65535 * 300 - 150).ToString("f2") + "mV";
                            dgvEnable.Rows[tInd].Cells["ChannelValue"].Value = tStrVal;
                            break;
                        case "+/-20mA":
                            tStrVal = ((double)regBuf[tInd] / 65535 * 40 - 20).ToString("f3") + "mA";
                            dgvEnable.Rows[tInd].Cells["ChannelValue"].Value = tStrVal;
                            break;
                        default:
                            dgvEnable.Rows[tInd].Cells["ChannelValue"].Value = _isChinese ? "量程异常" : "Range anomaly";
                            break;
                    }
                }
                else
                {
                    dgvEnable.Rows[tInd].Cells["ChannelValue"].Value = _isChinese ? "已禁用" : "Disabled";
                }
            }
        }
        private void btnCurve_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Reads 24 registers from address 0 and passes them to DisplayData. The timer is stopped
        /// during the read and restarted afterwards, so each 500 ms interval counts from the end of
        /// the previous read.
        /// </summary>
        private void timRead_Tick(object sender, EventArgs e)
        {
            timRead.Enabled = false;
            ushort[] tBuf = Modbus.ReadReg(DevAddr, 0, 24);
            if (tBuf == null)
            {
                ++ErrCnt;
                // After five failures in a row it shows an error and returns without restarting
                // the timer, so polling stops. Fewer failures are skipped silently, and polling
                // continues.
                if (ErrCnt >= 5)
                {
                    MsgBoxHelper.Error(_isChinese ? "连续读取5次失败，停止采集！" : "After 5 consecutive reading failures, stop collecting!");
                    return;
                }
            }
            else
            {
                ErrCnt = 0;
                DisplayData(null, tBuf);
            }
            timRead.Enabled = true;
        }

        /// <summary>
        /// Reads the firmware version again from register 212 before writing, so the version check
        /// applies on every click rather than relying on the visibility set in Load.
        /// </summary>
        private void btnRate_Click(object sender, EventArgs e)
        {
            ushort[] tBuf = Modbus.ReadReg(DevAddr, 212, 1);
            if (tBuf == null)
            {
                MsgBoxHelper.Error(_isChinese ? "获取固件版本失败！" : "Failed to obtain the firmware version!");
                return;
            }
            if (tBuf[0] < 0xB201)
            {
                string tIfno = _isChinese ? "固件版本: " : "Firmware version: ";
                // The version is shown as its high and low bytes in hex, so 0xB105 appears as
                // B1.05.
                tIfno += (tBuf[0] / 256).ToString("X2") + "." + (tBuf[0] % 256).ToString("X2");
                tIfno += _isChinese ? " 为10Hz固定采样率，不支持修改！" : " it is a fixed sampling rate of 10Hz and cannot be modified!";
                MsgBoxHelper.Error(tIfno);
            }
            else if (cboRate.SelectedIndex == 0 || cboRate.SelectedIndex == 1)
            {
                tBuf = new ushort[1];
                // The selected position is written directly to register 221: 0 for the 10Hz
                // option, 1 for 50Hz.
                tBuf[0] = (ushort)cboRate.SelectedIndex;
                if (Modbus.WriteReg(DevAddr, 221, tBuf) == false)
                {
                    MsgBoxHelper.Error(_isChinese ? "设置采样率失败！" : "Failed to set the sampling rate!");
                    return;
                }
                else
                {
                    MsgBoxHelper.Show(_isChinese ? "设置采样率成功！" : "Setting the sample rate is successful!");
                    return;
                }
            }
            else
            {
                MsgBoxHelper.Error(_isChinese ? "请选择正确的采样率参数！" : "Please select the correct sample rate parameter!");
            }
        }
    }
}
