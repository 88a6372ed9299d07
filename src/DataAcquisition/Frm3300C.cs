/*
 * Shows and configures a thermocouple input module over Modbus for one, two or four channels. On
 * load it localizes the controls, reads the channel-enable bitmask and the range codes, builds one
 * enable/status row per channel and three data rows per channel, then selects channel 0 and starts
 * a one-second polling timer. Each tick reads the break-detection coils and 24 holding registers,
 * converts each enabled channel's code to a temperature or millivolt string using the range text
 * stored in the enable grid, and shows the cold-end temperature. The buttons write range codes,
 * engineering limits, the enable bitmask and a cold-end calibration value. Modbus and DevAddr must
 * be set, and IsChinese chosen, before the form loads.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using 配置软件.BaseClass;

namespace 配置软件.DataAcquisition
{
    /// <summary>
    /// 4通道热电偶モジュール
    /// </summary>
    public class Frm3300C : Form
    {
        /// <summary>
        /// Full-scale ADC count that the cold-end calibration subtracts the measured reading from;
        /// see btnCold_Click.
        /// </summary>
        public const double AdcMaxCode = 2457600;

        /// <summary>
        /// Chooses the language of every caption and message; it is read during Load, so set it
        /// before the form is shown.
        /// </summary>
        private bool _isChinese = true;

        #region 窗体成员
        public bool IsChinese
        {
            get { return _isChinese; }
            set { _isChinese = value; }
        }

                
        /// <summary>
        /// Link used for every register and coil access; it must be assigned before Load, which
        /// reads from it straight away.
        /// </summary>
        public MODBUS Modbus = null;
        /// <summary>
        /// Slave address passed to every Modbus call on this form.
        /// </summary>
        public int DevAddr = 1; 

        #endregion

        private System.ComponentModel.IContainer components = null;

        public Frm3300C()
        {
            InitializeComponent();
        }


        /// <summary>
        /// 量程原始值转字符串表示
        /// 和量程选择框/编号进行绑定
        /// </summary>
        /// <param name="index"></param>
        /// <returns></returns>
        private string RangeToString(int index)
        {
            // The strings returned here are also the case labels in DisplayData, which matches on
            // the grid text, so a change on one side must be made on the other.
            switch (index)
            {
                case 14:
                    return "J -200~1200℃";
                case 15:
                    return "K -200~1350℃";
                case 16:
                    return "T -200~400℃";
                case 17:
                    return "E -200~1000℃";
                case 18:
                    return "R -50~1760℃";
                case 19:
                    return "S -50~1760℃";
                case 20:
                    return "B 400~1820℃";
                case 21:
                    return "N -200~1300℃";
                case 66:
                    return "0~100mV";
                default:
                    return _isChinese ? "量程异常" : "Range anomaly";
            }
        }

        /// <summary>
        /// 量程原始值转选择框编号
        /// </summary>
        /// <param name="range"></param>
        /// <returns></returns>
        private int RangeToIndex(int range)
        {
            // Codes 14 to 21 map to combo positions 0 to 7 in the order J, K, T, E, R, S, B, N;
            // for example code 17 gives 3 (E-type) and code 66 gives 8 (0~100mV). Any other code
            // gives -1, meaning no selection.
            if ((range >= 14) && (range <= 21))
            {
                return (range - 14);
            }
            else if (range == 66)
            {
                return 8;
            }
            else
                return -1;
        }

        /// <summary>
        /// 选择框编号转量程编号
        /// </summary>
        /// <param name="index"></param>
        /// <returns></returns>
        private int IndexToRange(int index)
        {
            // This is the inverse of RangeToIndex. A negative index, including -1 for no
            // selection, returns -1, which the caller rejects.
            if ((index >= 0) && (index <= 7))
            {
                return (index + 14);
            }
            else if (index == 8)
            {
                return 66;
            }
            else
                return -1;
        }

        private void Frm33XXC_Load(object sender, EventArgs e)
        {
            groupBox3.Text = _isChinese ? "设置：" : "Setting:";
            tp1.Text = _isChinese ? "通道使能配置" : "Configuring channel enablement";
            tp2.Text = _isChinese ? "数据" : "Data";
            tpCold.Text = _isChinese ? "冷端" : "Cold end";
            label24.Text = _isChinese ? "通道：" : "Access:";
            label25.Text = _isChinese ? "量程：" : "Range:";
            ckUnify.Text = _isChinese ? "统一设置" : "Unified setting";
            btnSetType.Text = _isChinese ? "设置量程" : "Set range";
            AnalogRange0Label.Text = _isChinese ? "工程值下限：" : "Minimum engineering value:";
            AnalogRange1Label.Text = _isChinese ? "工程值上限：" : "Maximum engineering value:";
            btnSetRange.Text = _isChinese ? "设置上下限" : "Set upper and lower limits";



            // The item order here must match RangeToIndex and IndexToRange, which treat the combo
            // position as an offset from code 14.
            cboType.Items.Clear();
            cboType.Items.Add(_isChinese ? "J型" : "J-type");
            cboType.Items.Add(_isChinese ? "K型" : "K-Type");
            cboType.Items.Add(_isChinese ? "T型" : "T-type");
            cboType.Items.Add(_isChinese ? "E型" : "E-type");
            cboType.Items.Add(_isChinese ? "R型" : "R-type");
            cboType.Items.Add(_isChinese ? "S型" : "S-type");
            cboType.Items.Add(_isChinese ? "B型" : "B-type");
            cboType.Items.Add(_isChinese ? "N型" : "N-type");
            cboType.Items.Add(_isChinese ? "0~100mV" : "0~100mV");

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
            btnCold.Text = _isChinese ? "冷端校准" : "Cold end calibration";

            // Register 220 holds the channel-enable bitmask. If this read or the range read fails,
            // Load returns early, so no grid rows are built and the polling timer never starts.
            ushort[] data = Modbus.ReadReg(DevAddr, 220, 1);
            if (data == null)
            {
                MsgBoxHelper.Error(_isChinese ? "获取使能状态失败！" : "Failed to obtain the enable status!");
                return;
            }
            // Bit i of EnableVal set means channel i is enabled; DisplayData and the enable grid
            // both rely on this.
            EnableVal = data[0];

            // Registers 200 to 203 hold the range code of channels 0 to 3; only the first Channel
            // entries are used.
            data = Modbus.ReadReg(DevAddr, 200, 4);
            if (data == null)
            {
                MsgBoxHelper.Error(_isChinese ? "获取通道量程失败！" : "Failed to obtain channel range!");
                return;
            }
            // The channel count comes from characters 2 and 3 of the form caption: "01", "02" or
            // "04" gives 1, 2 or 4. Any other text leaves Channel at 0, so no rows are built. A
            // caption shorter than four characters throws ArgumentOutOfRangeException.
            switch (this.Text.Substring(2,2))
            {
                case "01":
                    Channel = 1;
                    break;
                case "02":
                    Channel = 2;
                    break;
                case "04":
                    Channel = 4;
                    break;
            }
            //通道号、使能、数据、量程、以下使用4通道为例进行说明
            //量程寄存器的编号依次为 0、1、2、3
            for (int i = 0; i < Channel; i++)
            {
                // Row i of dgvEnable stands for channel i; later handlers index rows by channel
                // number.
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
                dgvEnable.Rows[i].Cells["ChannelType"].Value = RangeToString(data[i]);
            }


            //第一组寄存器40001起，存储各通道数码值
            for (int i = 0; i < Channel; i++)
            {
                // dgvData is laid out in three blocks of Channel rows: digital values at rows
                // 0..Channel-1, raw values after them, then engineering values. DisplayData
                // depends on this layout.
                dgvData.Rows.Add();
                dgvData.Rows[i].Cells["RegRelate"].Value = _isChinese ? String.Format("通道 {0} 数码值", i) : String.Format("Channel {0} numeric value", i); ;
                // The shown register numbers 40001, 40009 and 40017 are the 4xxxx names of offsets
                // 0, 8 and 16 in the 24-register block read by timRead_Tick.
                dgvData.Rows[i].Cells["RegName"].Value = (40001 + i).ToString();
                dgvData.Rows[i].Cells["RegType"].Value = _isChinese ? "16位无符号" : "16 bit unsigned";
            }

            //第二组寄存器40009起，存储各通道原始值
            for (int i = 0; i < Channel; i++)
            {
                dgvData.Rows.Add();
                dgvData.Rows[Channel + i].Cells["RegRelate"].Value = _isChinese ? String.Format("通道 {0} 原始值", i) : String.Format("Channel {0} original value", i);
                dgvData.Rows[Channel + i].Cells["RegName"].Value = (40009 + i).ToString();
                dgvData.Rows[Channel + i].Cells["RegType"].Value = _isChinese ? "16位有符号" : "16 bit are signed";
                // The raw-value rows are drawn in blue to set them apart from the other two
                // blocks.
                dgvData.Rows[Channel + i].DefaultCellStyle.ForeColor = Color.Blue;
            }

            //第三组寄存器40017起
            for (int i = 0; i < Channel; i++)
            {
                dgvData.Rows.Add();
                dgvData.Rows[Channel*2 + i].Cells["RegRelate"].Value = _isChinese ? String.Format("通道 {0} 工程值", i) : String.Format("Channel {0} Project value", i);
                dgvData.Rows[Channel*2 + i].Cells["RegName"].Value = (40017 + i).ToString();
                dgvData.Rows[Channel*2 + i].Cells["RegType"].Value = _isChinese ? "16位有符号" : "16 bit are signed";
            }

            // The designer's fixed items 0 to 3 are replaced, so only channels that exist can be
            // chosen.
            cboChannel.Items.Clear();
            for (int i = 0; i < Channel; i++)
            {
                cboChannel.Items.Add(i.ToString());
            }
            // Setting the index raises cboChannel_SelectedIndexChanged, which loads channel 0's
            // range and limits into the edit fields before polling begins.
            cboChannel.SelectedIndex = 0;
            timRead.Enabled = true;
        }

   

        /// <summary>
        /// Writes the range code chosen in cboType either to every channel or to the selected one,
        /// and updates the enable grid text only after the write succeeds.
        /// </summary>
        private void btnSetType_Click(object sender, EventArgs e)
        {
            if (cboChannel.SelectedIndex < 0)
            {
                MsgBoxHelper.Error(_isChinese ? "请选择通道号！" : "Please select Channel number!");
                return;
            }
            // For example, picking "K-type" at position 1 gives code 15, and "0~100mV" gives 66.
            int range = IndexToRange(cboType.SelectedIndex);
            if (range < 0)
            {
                MsgBoxHelper.Error(_isChinese ? "请选择正确的量程" : "Please select the correct range");
                return;
            }
            if (ckUnify.Checked == true)
            {
                // Unified mode writes Channel copies of the same code in one call, starting at
                // register 200.
                ushort[] buffer = new ushort[Channel];
                for (int i = 0; i < Channel; i++)
                {
                    buffer[i] = (ushort)range;
                }
                if (Modbus.WriteReg(DevAddr, 200, buffer) == false)
                {
                    MsgBoxHelper.Error(_isChinese ? "统一设置量程失败！" : "Unified range setup failed!");
                }
                else
                {
                    for (int i = 0; i < Channel; i++)
                    {
                        dgvEnable.Rows[i].Cells["ChannelType"].Value = RangeToString(buffer[i]);
                    }
                    MsgBoxHelper.Show(_isChinese ? "统一设置量程成功！" : "Unified range setting success!");
                }
            }
            else
            {
                ushort[] buffer = new ushort[1];
                buffer[0] = (ushort)range;
                // The range register of channel n is 200 + n.
                if (Modbus.WriteReg(DevAddr, 200 + cboChannel.SelectedIndex, buffer) == false)
                {
                    MsgBoxHelper.Error(_isChinese ? "设置量程失败！" : "Failed to set the range!");
                }
                else
                {
                    dgvEnable.Rows[cboChannel.SelectedIndex].Cells["ChannelType"].Value = RangeToString(buffer[0]);
                    MsgBoxHelper.Show(_isChinese ? "设置量程成功！" : "Set the range successfully!");
                }
            }
        }



        /// <summary>
        /// Writes signed engineering lower and upper limits, stored per channel as a low/high pair
        /// starting at register 100.
        /// </summary>
        private void btnSetRange_Click(object sender, EventArgs e)
        {
            short hi = 0;
            short lo = 0;

            try
            {
                // Convert.ToInt16 throws on empty, non-numeric or out-of-range text such as 40000;
                // the catch turns every such case into one error message.
                hi = Convert.ToInt16(txtRangeHi.Text);
                lo = Convert.ToInt16(txtRangeLo.Text);
            }
            catch
            {
                MsgBoxHelper.Error(_isChinese ? "请输入正确的工程值上下限！" : "Please enter the correct project value upper and lower limits!");
                return;
            } 
            if (ckUnify.Checked == true)
            {
                // The pairs are interleaved: channel i's low goes to slot 2i and its high to 2i+1,
                // so with 4 channels the write covers registers 100 to 107.
                ushort[] u16 = new ushort[Channel*2];
                for(int i=0;i< Channel; i++)
                {
                    // Casting short to ushort keeps the two's-complement bits, so -1 is sent as
                    // 65535; cboChannel_SelectedIndexChanged casts back to short on read.
                    u16[i + i] = (ushort)lo;
                    u16[i + i + 1] = (ushort)hi;
                }
                if(Modbus.WriteReg(DevAddr,100, u16)==false)
                {
                    MsgBoxHelper.Error(_isChinese ? "统一设置工程值上下限失败！" : "Failed to set the upper and lower limits of project values uniformly!");
                }
                else
                {
                    MsgBoxHelper.Show(_isChinese ? "统一设置工程值上下限成功！" : "Unified set the upper and lower limits of project values successfully!");
                }
            }
            else
            {
                ushort[] u16 = new ushort[2];
                u16[0] = (ushort)lo;
                u16[1] = (ushort)hi;
                // For channel 2 the pair is written at registers 104 and 105.
                if (Modbus.WriteReg(DevAddr, 100 + (cboChannel.SelectedIndex * 2), u16) == false)
                {
                    MsgBoxHelper.Error(_isChinese ? "设置工程值上下限失败！" : "Failed to set the upper and lower limits of project values!");
                }
                else
                {
                    MsgBoxHelper.Show(_isChinese ? "设置工程值上下限成功！" : "The upper and lower limits of project values are set successfully!");
                }
            }
        }


        /// <summary>
        /// 单击，切换使能的/不使能
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dgvEnable_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Header clicks carry a row or column index of -1 and are ignored.
            if (e.RowIndex < 0)
                return;
            if (e.ColumnIndex < 0)
                return;
            // The grid is read-only, so the check box is flipped here by hand; the new state is
            // only sent to the device by btnSetEnable_Click.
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
            // Clearing the selection removes the highlight the click leaves on the row.
            dgvEnable.ClearSelection();
        }

        /// <summary>
        /// 修改通道，这要读取对应的量程和工程值的上下限
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cboChannel_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cboChannel.SelectedIndex < 0)
            {
                MsgBoxHelper.Error( _isChinese ? "请选择通道号！" : "Please select Channel number!");
                return;
            }
            //读取量程编号
            ushort[] data = Modbus.ReadReg(DevAddr, 200 + cboChannel.SelectedIndex, 1);
            if (data == null)
            {
                MsgBoxHelper.Error(_isChinese ? "读取量程失败!" : "Reading range failed!");
                return;
            }
            // An unknown range code gives -1, which clears the combo; the check below then reports
            // it and stops before the limits are read.
            cboType.SelectedIndex = RangeToIndex(data[0]);
            if (cboType.SelectedIndex < 0)
            {
                MsgBoxHelper.Error(_isChinese ? "量程索引超限!" : "Range index out of limit!");
                cboType.SelectedIndex = -1;
                return;
            }
            //读取工程值
            data = Modbus.ReadReg(DevAddr, 100 + (cboChannel.SelectedIndex) * 2, 2);
            if (data == null)
            {
                MsgBoxHelper.Error(_isChinese ? "读取上下限失败！" : "Failed to read the upper and lower limits!");
                return;
            }
            // Casting to short turns stored values such as 65535 back into -1.
            txtRangeLo.Text = ((short)data[0]).ToString();
            txtRangeHi.Text = ((short)data[1]).ToString();
        }

        /// <summary>
        /// 选择统一设置之后，使得通道选择框无效化
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ckUnify_CheckedChanged(object sender, EventArgs e)
        {
            // In unified mode the channel selector is locked to 0; changing the index may raise
            // cboChannel_SelectedIndexChanged, which reloads channel 0's settings.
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
        /// 设置使能
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSetEnable_Click(object sender, EventArgs e)
        {
            // The timer is stopped for the write and the result message and restarted on both
            // paths, so no poll runs in between.
            timRead.Enabled = false;
            ushort enableValue=0;
            // Builds the bitmask from the grid: rows 0 and 2 checked give 1 | 4 = 5.
            for (int i = 0; i < dgvEnable.Rows.Count; i++)
            {
                if ((bool)dgvEnable.Rows[i].Cells["ChannelEnable"].Value)
                {
                    enableValue |= (ushort)(1 << i);
                }
            }
            if (Modbus.WriteReg(DevAddr, 220, enableValue) == false)
            {
                MsgBoxHelper.Error( _isChinese ? "设置通道使能失败！" : "Failed to set channel enable!");
                timRead.Enabled = true;
            }
            else
            {
                MsgBoxHelper.Show( _isChinese ? "设置通道使能成功！" : "Setting channel enabled successfully!");
                // EnableVal is updated only after a successful write, so DisplayData keeps
                // matching what the device holds.
                EnableVal = enableValue;
                timRead.Enabled = true;
            }
        }


        /// <summary>
        /// 显示数据
        /// </summary>
        /// <param name="coilBuf">断线检测</param>
        /// <param name="regBuf">数据</param>
        private void DisplayData(bool[] coilBuf, ushort[] regBuf)
        {
            if (dgvData == null)
                return;
            if (dgvData.Rows.Count <= 0)
                return;
            // Fills the three dgvData blocks with the decimal and hex form of each register; the
            // raw and engineering values are shown as signed.
            for (int i = 0; i < Channel; i++)
            {
                dgvData.Rows[i].Cells["DecValue"].Value = regBuf[i].ToString();
                dgvData.Rows[i].Cells["HexValue"].Value = regBuf[i].ToString("X4");
                dgvData.Rows[Channel + i].Cells["DecValue"].Value = ((short)regBuf[8 + i]).ToString();
                dgvData.Rows[Channel + i].Cells["HexValue"].Value = regBuf[8 + i].ToString("X4");
                dgvData.Rows[Channel*2 + i].Cells["DecValue"].Value = ((short)regBuf[16 + i]).ToString();
                dgvData.Rows[Channel * 2 + i].Cells["HexValue"].Value = regBuf[16 + i].ToString("X4");

                string str;
                //这里考虑到使能判断
                if ((EnableVal & (1 << i)) != 0)
                {
                    if (coilBuf[i] == false)
                    {
                        // The span is chosen by the range text RangeToString put in the grid. A
                        // 12-bit code maps linearly onto the span: for K-type a code of 2048 gives
                        // 2048 / 4095 * 1550 - 200 = 575.2℃, and 0 gives -200.0℃.
                        switch (dgvEnable.Rows[i].Cells["ChannelType"].Value.ToString())
                        {
                            case "J -200~1200℃":
                                str = ((double)regBuf[i] / 4095 * (1200 - (-200)) + (-200)).ToString("f1") + "℃";
                                dgvEnable.Rows[i].Cells["ChannelValue"].Value = str;
                                break;
                            case "K -200~1350℃":
                                str = ((double)regBuf[i] / 4095 * (1350 - (-200)) + (-200)).ToString("f1") + "℃";
                                dgvEnable.Rows[i].Cells["ChannelValue"].Value = str;
                                break;
                            case "T -200~400℃":
                                str = ((double)regBuf[i] / 4095 * (400 - (-200)) + (-200)).ToString("f1") + "℃";
                                dgvEnable.Rows[i].Cells["ChannelValue"].Value = str;
                                break;
                            case "E -200~1000℃":
                                str = ((double)regBuf[i] / 4095 * (1000 - (-200)) + (-200)).ToString("f1") + "℃";
                                dgvEnable.Rows[i].Cells["ChannelValue"].Value = str;
                                break;
                            case "R -50~1760℃":
                                str = ((double)regBuf[i] / 4095 * (1760 - (-50)) + (-50)).ToString("f1") + "℃";
                                dgvEnable.Rows[i].Cells["ChannelValue"].Value = str;
                                break;
                            case "S -50~1760℃":
                                str = ((double)regBuf[i] / 4095 * (1760 - (-50)) + (-50)).ToString("f1") + "℃";
                                dgvEnable.Rows[i].Cells["ChannelValue"].Value = str;
                                break;
                            case "B 400~1820℃":
                                str = ((double)regBuf[i] / 4095 * (1820 - (400)) + (400)).ToString("f1") + "℃";
                                dgvEnable.Rows[i].Cells["ChannelValue"].Value = str;
                                break;
                            case "N -200~1300℃":
                                str = ((double)regBuf[i] / 4095 * (1300 - (-200)) + (-200)).ToString("f1") + "℃";
                                dgvEnable.Rows[i].Cells["ChannelValue"].Value = str;
                                break;
                            case "0~100mV":
                                // The millivolt range has no offset: code 4095 gives 100.00mV.
                                str = ((double)regBuf[i] / 4095 * 100).ToString("f2") + "mV";
                                dgvEnable.Rows[i].Cells["ChannelValue"].Value = str;
                                break;
                            default:
                                dgvEnable.Rows[i].Cells["ChannelValue"].Value = "量程异常";
                                break;
                        }
                    }
                    else
                    {
                        // A broken-wire flag overrides the reading, and a disabled channel shows
                        // neither.
                        dgvEnable.Rows[i].Cells["ChannelValue"].Value = _isChinese ? "断线" : "Disconnection";
                    }
                }
                else
                {
                    dgvEnable.Rows[i].Cells["ChannelValue"].Value = _isChinese ? "已禁用" : "Disabled";
                }
            }
        }

        /// <summary>
        /// Local copy of the channel-enable bitmask in register 220; set on load and after a
        /// successful enable write.
        /// </summary>
        int EnableVal = 0;

        /// <summary>
        /// Count of consecutive failed polls; reset by any successful poll.
        /// </summary>
        int ErrCnt = 0;
        /// <summary>
        /// Number of channels (1, 2 or 4) taken from the caption on load; it sizes every grid,
        /// buffer and loop.
        /// </summary>
        int Channel = 0;
        private void btnCurve_Click(object sender, EventArgs e)
        {
        }


        /// <summary>
        /// 定时读取寄存器数据并显示
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>

        private void timRead_Tick(object sender, EventArgs e)
        {
            // The timer is disabled while the Modbus reads run so that ticks cannot pile up behind
            // a slow read.
            timRead.Enabled = false;
            //异常计数判断
            bool[] boolbuf = Modbus.ReadCoil(DevAddr, 200, 8);
            ushort[] u16buf = Modbus.ReadReg(DevAddr, 0, 24);
            
            if ((boolbuf == null)||(u16buf == null))
            {
                // After five failed polls in a row the method returns with the timer still off, so
                // polling stays stopped until the timer is re-enabled elsewhere, for example by
                // btnSetEnable_Click. Fewer failures fall through to the cold-end read.
                if (++ErrCnt >= 5)
                {
                    MsgBoxHelper.Error(_isChinese ? "连续读取5次失败，停止采集！" : "After 5 consecutive reading failures, stop collecting!");
                    return;
                }
            }
            else
            {
                ErrCnt = 0;
                DisplayData(boolbuf, u16buf);
            }
            //冷端


            u16buf = Modbus.ReadReg(DevAddr, 226, 1);
            if (u16buf != null)
            {
                // The register holds tenths of a degree offset by 50: a raw 750 gives 75.0 - 50 =
                // 25.0℃.
                txtColdValue.Text = ((u16buf[0] / 10.0) - 50).ToString("f1");
            }

            timRead.Enabled = true;
        }

        /// <summary>
        /// pt1000 温度转电阻
        /// </summary>
        /// <param name="Temp"></param>
        /// <returns></returns>
        static double Pt1000T2R(double Temp)
        {
            int i = Pt1000TableR.Length;
            for (i -= 2; i >= 0; i--)
            {
                if (Temp >= Pt1000TableT[i])
                {
                    break;
                }
            }
            Temp -= Pt1000TableT[i];
            Temp /= Pt1000TableT[i + 1] - Pt1000TableT[i];
            Temp *= Pt1000TableR[i + 1] - Pt1000TableR[i];
            Temp += Pt1000TableR[i];
            return Temp;
        }


        /// <summary>
        /// 冷端校准按钮
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnCold_Click(object sender, EventArgs e)
        {
            double dvalue = 0;
            try
            {
                dvalue = Convert.ToDouble(txtCorrectValue.Text);
            }
            catch
            {
                MsgBoxHelper.Error(_isChinese ? "请输入正确的温度值！" : "Please enter the correct temperature value!");
                return;
            }
            // Float register 8328 holds the cold-end channel's ADC reading.
            float[] f32buf = Modbus.ReadFloat(DevAddr, 8328, 1);
            if (f32buf == null)
            {
                MsgBoxHelper.Error(_isChinese ? "读取冷端通道adc失败！" : "Description Failed to read the cold channel adc!");
                return;
            }
            double R = Pt1000T2R(dvalue);
            // The value is (AdcMaxCode - adc) * R / adc; when the reading is exactly half of
            // AdcMaxCode the result equals R, so 25℃ (R = 1097.347) writes 1097 after the
            // fractional part is dropped by the ushort cast.
            double code = AdcMaxCode - f32buf[0];

            code = code * R / f32buf[0];
            if(Modbus.WriteReg(DevAddr,225,(ushort)code)==false)
            {
                MsgBoxHelper.Error(_isChinese ? "校准冷端失败！" : "Calibration cold end failed!");
            }
            else
            {
                MsgBoxHelper.Show( _isChinese ? "校准冷端温度成功！" : "Cold end calibrated successfully!");
            }
        }

        /// <summary>
        /// Releases the designer's component container, which owns the polling timer, before the
        /// base form cleans up.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }


        #region 组件设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.AnalogPeak1Label = new System.Windows.Forms.Label();
            this.AnalogPeak0Label = new System.Windows.Forms.Label();
            this.btnSetRange = new System.Windows.Forms.Button();
            this.txtRangeHi = new System.Windows.Forms.TextBox();
            this.AnalogRange1Label = new System.Windows.Forms.Label();
            this.txtRangeLo = new System.Windows.Forms.TextBox();
            this.AnalogRange0Label = new System.Windows.Forms.Label();
            this.ckUnify = new System.Windows.Forms.CheckBox();
            this.btnSetType = new System.Windows.Forms.Button();
            this.label24 = new System.Windows.Forms.Label();
            this.label25 = new System.Windows.Forms.Label();
            this.cboChannel = new System.Windows.Forms.ComboBox();
            this.cboType = new System.Windows.Forms.ComboBox();
            this.tcAnalog = new System.Windows.Forms.TabControl();
            this.tp1 = new System.Windows.Forms.TabPage();
            this.dgvEnable = new System.Windows.Forms.DataGridView();
            this.ChannelIndex = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ChannelEnable = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.ChannelValue = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ChannelType = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.btnSetEnable = new System.Windows.Forms.Button();
            this.tp2 = new System.Windows.Forms.TabPage();
            this.dgvData = new System.Windows.Forms.DataGridView();
            this.RegName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.RegType = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DecValue = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.HexValue = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.RegRelate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tpCold = new System.Windows.Forms.TabPage();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.btnCold = new System.Windows.Forms.Button();
            this.txtCorrectValue = new System.Windows.Forms.TextBox();
            this.label302 = new System.Windows.Forms.Label();
            this.label301 = new System.Windows.Forms.Label();
            this.txtColdValue = new System.Windows.Forms.TextBox();
            this.timRead = new System.Windows.Forms.Timer(this.components);
            this.groupBox3.SuspendLayout();
            this.tcAnalog.SuspendLayout();
            this.tp1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvEnable)).BeginInit();
            this.tp2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvData)).BeginInit();
            this.tpCold.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox3
            // 
            this.groupBox3.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox3.Controls.Add(this.AnalogPeak1Label);
            this.groupBox3.Controls.Add(this.AnalogPeak0Label);
            this.groupBox3.Controls.Add(this.btnSetRange);
            this.groupBox3.Controls.Add(this.txtRangeHi);
            this.groupBox3.Controls.Add(this.AnalogRange1Label);
            this.groupBox3.Controls.Add(this.txtRangeLo);
            this.groupBox3.Controls.Add(this.AnalogRange0Label);
            this.groupBox3.Controls.Add(this.ckUnify);
            this.groupBox3.Controls.Add(this.btnSetType);
            this.groupBox3.Controls.Add(this.label24);
            this.groupBox3.Controls.Add(this.label25);
            this.groupBox3.Controls.Add(this.cboChannel);
            this.groupBox3.Controls.Add(this.cboType);
            this.groupBox3.Location = new System.Drawing.Point(10, 11);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(601, 128);
            this.groupBox3.TabIndex = 20;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "设置";
            // 
            // AnalogPeak1Label
            // 
            this.AnalogPeak1Label.AutoSize = true;
            this.AnalogPeak1Label.Location = new System.Drawing.Point(206, 104);
            this.AnalogPeak1Label.Name = "AnalogPeak1Label";
            this.AnalogPeak1Label.Size = new System.Drawing.Size(89, 12);
            this.AnalogPeak1Label.TabIndex = 25;
            this.AnalogPeak1Label.Text = "(-32768~32767)";
            // 
            // AnalogPeak0Label
            // 
            this.AnalogPeak0Label.AutoSize = true;
            this.AnalogPeak0Label.Location = new System.Drawing.Point(206, 76);
            this.AnalogPeak0Label.Name = "AnalogPeak0Label";
            this.AnalogPeak0Label.Size = new System.Drawing.Size(89, 12);
            this.AnalogPeak0Label.TabIndex = 25;
            this.AnalogPeak0Label.Text = "(-32768~32767)";
            // 
            // btnSetRange
            // 
            this.btnSetRange.Location = new System.Drawing.Point(318, 97);
            this.btnSetRange.Name = "btnSetRange";
            this.btnSetRange.Size = new System.Drawing.Size(141, 20);
            this.btnSetRange.TabIndex = 24;
            this.btnSetRange.Text = "设置上下限";
            this.btnSetRange.UseVisualStyleBackColor = true;
            this.btnSetRange.Click += new System.EventHandler(this.btnSetRange_Click);
            // 
            // txtRangeHi
            // 
            this.txtRangeHi.Location = new System.Drawing.Point(139, 99);
            this.txtRangeHi.Name = "txtRangeHi";
            this.txtRangeHi.Size = new System.Drawing.Size(61, 21);
            this.txtRangeHi.TabIndex = 23;
            // 
            // AnalogRange1Label
            // 
            this.AnalogRange1Label.AutoSize = true;
            this.AnalogRange1Label.Location = new System.Drawing.Point(6, 101);
            this.AnalogRange1Label.Name = "AnalogRange1Label";
            this.AnalogRange1Label.Size = new System.Drawing.Size(71, 12);
            this.AnalogRange1Label.TabIndex = 22;
            this.AnalogRange1Label.Text = "工程值上限:";
            // 
            // txtRangeLo
            // 
            this.txtRangeLo.Location = new System.Drawing.Point(139, 72);
            this.txtRangeLo.Name = "txtRangeLo";
            this.txtRangeLo.Size = new System.Drawing.Size(61, 21);
            this.txtRangeLo.TabIndex = 21;
            // 
            // AnalogRange0Label
            // 
            this.AnalogRange0Label.AutoSize = true;
            this.AnalogRange0Label.Location = new System.Drawing.Point(5, 73);
            this.AnalogRange0Label.Name = "AnalogRange0Label";
            this.AnalogRange0Label.Size = new System.Drawing.Size(71, 12);
            this.AnalogRange0Label.TabIndex = 20;
            this.AnalogRange0Label.Text = "工程值下限:";
            // 
            // ckUnify
            // 
            this.ckUnify.AutoSize = true;
            this.ckUnify.Location = new System.Drawing.Point(320, 18);
            this.ckUnify.Name = "ckUnify";
            this.ckUnify.Size = new System.Drawing.Size(72, 16);
            this.ckUnify.TabIndex = 19;
            this.ckUnify.Text = "统一设置";
            this.ckUnify.UseVisualStyleBackColor = true;
            this.ckUnify.CheckedChanged += new System.EventHandler(this.ckUnify_CheckedChanged);
            // 
            // btnSetType
            // 
            this.btnSetType.Location = new System.Drawing.Point(318, 43);
            this.btnSetType.Name = "btnSetType";
            this.btnSetType.Size = new System.Drawing.Size(87, 20);
            this.btnSetType.TabIndex = 18;
            this.btnSetType.Text = "设置量程";
            this.btnSetType.UseVisualStyleBackColor = true;
            this.btnSetType.Click += new System.EventHandler(this.btnSetType_Click);
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Location = new System.Drawing.Point(5, 19);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(35, 12);
            this.label24.TabIndex = 16;
            this.label24.Text = "通道:";
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Location = new System.Drawing.Point(6, 47);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(35, 12);
            this.label25.TabIndex = 17;
            this.label25.Text = "量程:";
            // 
            // cboChannel
            // 
            this.cboChannel.DropDownHeight = 100;
            this.cboChannel.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboChannel.FormattingEnabled = true;
            this.cboChannel.IntegralHeight = false;
            this.cboChannel.Items.AddRange(new object[] {
            "0",
            "1",
            "2",
            "3"});
            this.cboChannel.Location = new System.Drawing.Point(139, 17);
            this.cboChannel.Name = "cboChannel";
            this.cboChannel.Size = new System.Drawing.Size(153, 20);
            this.cboChannel.TabIndex = 15;
            this.cboChannel.SelectedIndexChanged += new System.EventHandler(this.cboChannel_SelectedIndexChanged);
            // 
            // cboType
            // 
            this.cboType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboType.FormattingEnabled = true;
            this.cboType.IntegralHeight = false;
            this.cboType.Items.AddRange(new object[] {
            "J型",
            "K型",
            "T型",
            "E型",
            "R型",
            "S型",
            "B型",
            "N型",
            "0~100mV"});
            this.cboType.Location = new System.Drawing.Point(139, 45);
            this.cboType.Name = "cboType";
            this.cboType.Size = new System.Drawing.Size(151, 20);
            this.cboType.TabIndex = 14;
            // 
            // tcAnalog
            // 
            this.tcAnalog.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tcAnalog.Controls.Add(this.tp1);
            this.tcAnalog.Controls.Add(this.tp2);
            this.tcAnalog.Controls.Add(this.tpCold);
            this.tcAnalog.Location = new System.Drawing.Point(10, 146);
            this.tcAnalog.Name = "tcAnalog";
            this.tcAnalog.SelectedIndex = 0;
            this.tcAnalog.Size = new System.Drawing.Size(751, 268);
            this.tcAnalog.TabIndex = 21;
            // 
            // tp1
            // 
            this.tp1.Controls.Add(this.dgvEnable);
            this.tp1.Controls.Add(this.btnSetEnable);
            this.tp1.Location = new System.Drawing.Point(4, 22);
            this.tp1.Name = "tp1";
            this.tp1.Padding = new System.Windows.Forms.Padding(3);
            this.tp1.Size = new System.Drawing.Size(743, 242);
            this.tp1.TabIndex = 0;
            this.tp1.Text = "通道使能配置";
            this.tp1.UseVisualStyleBackColor = true;
            // 
            // dgvEnable
            // 
            this.dgvEnable.AllowUserToAddRows = false;
            this.dgvEnable.AllowUserToResizeColumns = false;
            this.dgvEnable.AllowUserToResizeRows = false;
            this.dgvEnable.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvEnable.BackgroundColor = System.Drawing.Color.White;
            this.dgvEnable.ColumnHeadersHeight = 25;
            this.dgvEnable.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgvEnable.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ChannelIndex,
            this.ChannelEnable,
            this.ChannelValue,
            this.ChannelType});
            this.dgvEnable.Location = new System.Drawing.Point(13, 17);
            this.dgvEnable.Margin = new System.Windows.Forms.Padding(17, 17, 3, 3);
            this.dgvEnable.Name = "dgvEnable";
            this.dgvEnable.ReadOnly = true;
            this.dgvEnable.RowHeadersVisible = false;
            this.dgvEnable.RowTemplate.Height = 23;
            this.dgvEnable.Size = new System.Drawing.Size(585, 228);
            this.dgvEnable.TabIndex = 72;
            this.dgvEnable.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvEnable_CellClick);
            // 
            // ChannelIndex
            // 
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.ChannelIndex.DefaultCellStyle = dataGridViewCellStyle1;
            this.ChannelIndex.HeaderText = "通道";
            this.ChannelIndex.Name = "ChannelIndex";
            this.ChannelIndex.ReadOnly = true;
            this.ChannelIndex.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.ChannelIndex.Width = 60;
            // 
            // ChannelEnable
            // 
            this.ChannelEnable.HeaderText = "使能";
            this.ChannelEnable.Name = "ChannelEnable";
            this.ChannelEnable.ReadOnly = true;
            this.ChannelEnable.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.ChannelEnable.Width = 80;
            // 
            // ChannelValue
            // 
            this.ChannelValue.HeaderText = "数值";
            this.ChannelValue.Name = "ChannelValue";
            this.ChannelValue.ReadOnly = true;
            this.ChannelValue.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.ChannelValue.Width = 80;
            // 
            // ChannelType
            // 
            this.ChannelType.HeaderText = "量程";
            this.ChannelType.Name = "ChannelType";
            this.ChannelType.ReadOnly = true;
            this.ChannelType.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.ChannelType.Width = 120;
            // 
            // btnSetEnable
            // 
            this.btnSetEnable.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSetEnable.Location = new System.Drawing.Point(641, 41);
            this.btnSetEnable.Name = "btnSetEnable";
            this.btnSetEnable.Size = new System.Drawing.Size(87, 20);
            this.btnSetEnable.TabIndex = 27;
            this.btnSetEnable.Text = "设置使能";
            this.btnSetEnable.UseVisualStyleBackColor = true;
            this.btnSetEnable.Click += new System.EventHandler(this.btnSetEnable_Click);
            // 
            // tp2
            // 
            this.tp2.Controls.Add(this.dgvData);
            this.tp2.Location = new System.Drawing.Point(4, 26);
            this.tp2.Name = "tp2";
            this.tp2.Padding = new System.Windows.Forms.Padding(3);
            this.tp2.Size = new System.Drawing.Size(743, 238);
            this.tp2.TabIndex = 1;
            this.tp2.Text = "数据";
            this.tp2.UseVisualStyleBackColor = true;
            // 
            // dgvData
            // 
            this.dgvData.AllowUserToAddRows = false;
            this.dgvData.AllowUserToResizeColumns = false;
            this.dgvData.AllowUserToResizeRows = false;
            this.dgvData.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvData.BackgroundColor = System.Drawing.Color.White;
            this.dgvData.ColumnHeadersHeight = 25;
            this.dgvData.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgvData.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.RegName,
            this.RegType,
            this.DecValue,
            this.HexValue,
            this.RegRelate});
            this.dgvData.Location = new System.Drawing.Point(11, 17);
            this.dgvData.Margin = new System.Windows.Forms.Padding(17, 17, 3, 3);
            this.dgvData.Name = "dgvData";
            this.dgvData.ReadOnly = true;
            this.dgvData.RowHeadersVisible = false;
            this.dgvData.RowTemplate.Height = 23;
            this.dgvData.Size = new System.Drawing.Size(718, 222);
            this.dgvData.TabIndex = 71;
            // 
            // RegName
            // 
            this.RegName.HeaderText = "寄存器";
            this.RegName.Name = "RegName";
            this.RegName.ReadOnly = true;
            this.RegName.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.RegName.Width = 70;
            // 
            // RegType
            // 
            this.RegType.HeaderText = "属性";
            this.RegType.Name = "RegType";
            this.RegType.ReadOnly = true;
            this.RegType.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.RegType.Width = 80;
            // 
            // DecValue
            // 
            this.DecValue.HeaderText = "值(十进制)";
            this.DecValue.Name = "DecValue";
            this.DecValue.ReadOnly = true;
            this.DecValue.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.DecValue.Width = 90;
            // 
            // HexValue
            // 
            this.HexValue.HeaderText = "值(十六进制)";
            this.HexValue.Name = "HexValue";
            this.HexValue.ReadOnly = true;
            this.HexValue.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // RegRelate
            // 
            this.RegRelate.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.RegRelate.HeaderText = "说明";
            this.RegRelate.Name = "RegRelate";
            this.RegRelate.ReadOnly = true;
            this.RegRelate.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // tpCold
            // 
            this.tpCold.Controls.Add(this.label4);
            this.tpCold.Controls.Add(this.label3);
            this.tpCold.Controls.Add(this.btnCold);
            this.tpCold.Controls.Add(this.txtCorrectValue);
            this.tpCold.Controls.Add(this.label302);
            this.tpCold.Controls.Add(this.label301);
            this.tpCold.Controls.Add(this.txtColdValue);
            this.tpCold.Location = new System.Drawing.Point(4, 26);
            this.tpCold.Name = "tpCold";
            this.tpCold.Padding = new System.Windows.Forms.Padding(3);
            this.tpCold.Size = new System.Drawing.Size(743, 238);
            this.tpCold.TabIndex = 2;
            this.tpCold.Text = "冷端";
            this.tpCold.UseVisualStyleBackColor = true;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(201, 47);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(17, 12);
            this.label4.TabIndex = 38;
            this.label4.Text = "℃";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(201, 19);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(17, 12);
            this.label3.TabIndex = 37;
            this.label3.Text = "℃";
            // 
            // btnCold
            // 
            this.btnCold.Location = new System.Drawing.Point(21, 80);
            this.btnCold.Name = "btnCold";
            this.btnCold.Size = new System.Drawing.Size(135, 20);
            this.btnCold.TabIndex = 32;
            this.btnCold.Text = "校准冷端";
            this.btnCold.UseVisualStyleBackColor = true;
            this.btnCold.Click += new System.EventHandler(this.btnCold_Click);
            // 
            // txtCorrectValue
            // 
            this.txtCorrectValue.Location = new System.Drawing.Point(135, 43);
            this.txtCorrectValue.Name = "txtCorrectValue";
            this.txtCorrectValue.Size = new System.Drawing.Size(61, 21);
            this.txtCorrectValue.TabIndex = 36;
            // 
            // label302
            // 
            this.label302.AutoSize = true;
            this.label302.Location = new System.Drawing.Point(19, 47);
            this.label302.Name = "label302";
            this.label302.Size = new System.Drawing.Size(71, 12);
            this.label302.TabIndex = 35;
            this.label302.Text = "冷端校准值:";
            // 
            // label301
            // 
            this.label301.AutoSize = true;
            this.label301.Location = new System.Drawing.Point(18, 20);
            this.label301.Name = "label301";
            this.label301.Size = new System.Drawing.Size(71, 12);
            this.label301.TabIndex = 33;
            this.label301.Text = "冷端测量值:";
            // 
            // txtColdValue
            // 
            this.txtColdValue.Location = new System.Drawing.Point(135, 16);
            this.txtColdValue.Name = "txtColdValue";
            this.txtColdValue.ReadOnly = true;
            this.txtColdValue.Size = new System.Drawing.Size(61, 21);
            this.txtColdValue.TabIndex = 34;
            // 
            // timRead
            // 
            this.timRead.Interval = 1000;
            this.timRead.Tick += new System.EventHandler(this.timRead_Tick);
            // 
            // Frm3300C
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Window;
            this.ClientSize = new System.Drawing.Size(771, 424);
            this.Controls.Add(this.tcAnalog);
            this.Controls.Add(this.groupBox3);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "Frm3300C";
            this.Text = "FrmAnalog";
            this.Load += new System.EventHandler(this.Frm33XXC_Load);
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.tcAnalog.ResumeLayout(false);
            this.tp1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvEnable)).EndInit();
            this.tp2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvData)).EndInit();
            this.tpCold.ResumeLayout(false);
            this.tpCold.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion




        private System.Windows.Forms.GroupBox groupBox3;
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
        /// <summary>
        /// The designer's items 0 to 3 are replaced in Load by one item per channel that exists.
        /// </summary>
        private System.Windows.Forms.ComboBox cboChannel;
        private System.Windows.Forms.ComboBox cboType;
        private System.Windows.Forms.TabControl tcAnalog;
        private System.Windows.Forms.TabPage tp1;
        private System.Windows.Forms.TabPage tp2;
        /// <summary>
        /// Ticks every 1000 ms once Load enables it; timRead_Tick turns it off and on around each
        /// poll.
        /// </summary>
        private System.Windows.Forms.Timer timRead;
        private System.Windows.Forms.Button btnSetEnable;

        private DataGridView dgvData;
        private DataGridView dgvEnable; 
        private DataGridViewTextBoxColumn RegName;
        private DataGridViewTextBoxColumn RegType;
        private DataGridViewTextBoxColumn DecValue;
        private DataGridViewTextBoxColumn HexValue;
        private DataGridViewTextBoxColumn RegRelate;

        private DataGridViewTextBoxColumn ChannelIndex;
        private DataGridViewCheckBoxColumn ChannelEnable;
        private DataGridViewTextBoxColumn ChannelValue;
        private DataGridViewTextBoxColumn ChannelType;
        private TabPage tpCold;
        private Label label4;
        private Label label3;
        private Button btnCold;
        private TextBox txtCorrectValue;
        private Label label302;
        private Label label301;
        private TextBox txtColdValue;




        /// <summary>
        /// Pt1000TableT and Pt1000TableR are parallel arrays of 43 entries: temperatures in 25℃
        /// steps from -200 to 850 and the matching resistances in ohms. Pt1000T2R needs both to
        /// keep the same length and the temperatures to stay ascending.
        /// </summary>
        private static int[] Pt1000TableT = new int[] { -200, -175, -150, -125, -100, -75, -50, -25, 0, 25, 50, 75, 100, 125, 150, 175, 200, 225, 250, 275, 300, 325, 350, 375, 400, 425, 450, 475, 500, 525, 550, 575, 600, 625, 650, 675, 700, 725, 750, 775, 800, 825, 850 };
        private static double[] Pt1000TableR = new double[] { 185.201, 292.197, 397.232, 500.601, 602.558, 703.320, 803.063, 901.923, 1000.0, 1097.347, 1193.971, 1289.874, 1385.055, 1479.514, 1573.251, 1666.267, 1758.560, 1850.132, 1940.981, 2031.109, 2120.515, 2209.199, 2297.161, 2384.402, 2470.920, 2556.717, 2641.791, 2726.144, 2809.775, 2892.684, 2974.871, 3056.337, 3137.080, 3217.102, 3296.401, 3374.979, 3452.835, 3529.969, 3606.381, 3682.072, 3757.040, 3831.287, 3904.811 };

    }
}
