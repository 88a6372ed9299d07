/*
 * Configures and monitors an eight-channel analog input device over Modbus, using the form laid
 * out in Frm4027.Designer.cs. On load it reads the channel enable mask from register 220 and one
 * range code per channel from registers 200–207, fills both grids, selects channel 0 and starts
 * the one-second poll of registers 0–23. The Modbus and DevAddr fields must be set before the form
 * loads. EnableVal is shared by Load, btnSetEnable_Click and DisplayData; DisplayData uses it to
 * decide, per channel, whether to show a converted value or a disabled mark. DisplayData also
 * matches the ChannelType text written by TypeIndexToString to pick the conversion for each
 * channel.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using 配置软件.BaseClass;

namespace 配置软件.DataAcquisition
{
    public partial class Frm4027 : Form
    {
        public Frm4027()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Chooses Chinese or English text. Load applies it to the captions once; each message
        /// reads it at the moment it is shown.
        /// </summary>
        private bool _isChinese = true;
        public bool IsChinese
        {
            get { return _isChinese; }
            set { _isChinese = value; }
        }

        /// <summary>
        /// Used without a null check in Load, in every handler and in the timer, so it must be
        /// assigned before the form loads.
        /// </summary>
        public MODBUS Modbus = null;
        /// <summary>
        /// Modbus device address passed with every read and write; defaults to 1.
        /// </summary>
        public int DevAddr = 0x01;
        /// <summary>
        /// Last known enable mask from register 220: bit i set means channel i is enabled, e.g. 5
        /// enables channels 0 and 2. Only Load and a successful write in btnSetEnable_Click change
        /// it.
        /// </summary>
        private int EnableVal = 0;

        /// <summary>
        /// Counts consecutive failed polls; a successful read resets it to zero.
        /// </summary>
        private int ErrCnt = 0;

        /// <summary>
        /// Turns a device range code into the text stored in the ChannelType column; only codes 4
        /// to 9 are valid. DisplayData matches these exact strings, so changing one here also needs
        /// the matching case there.
        /// </summary>
        private string TypeIndexToString(int index)
        {
            switch (index)
            {
                case 4: return "0~1V";
                case 5: return "0~2.5V";
                case 6: return "0~20mA";
                case 7: return "4~20mA";
                case 8: return "0~10V";
                case 9: return "0~5V";
                default: return _isChinese ? "量程异常" : "Range anomaly";
            }
        }

        /// <summary>
        /// Maps range code 4..9 to cboType position 0..5, e.g. 7 (4~20mA) to 3. Any other code
        /// gives -1, which clears the combo selection.
        /// </summary>
        private int TypeIndexToCboIndex(int index)
        {
            if (index >= 4 && index <= 9) return index - 4;
            return -1;
        }

        /// <summary>
        /// Inverse of TypeIndexToCboIndex: combo position 0..5 becomes code 4..9, and no selection
        /// (-1) gives -1.
        /// </summary>
        private int CboIndexToTypeIndex(int index)
        {
            if (index >= 0 && index <= 5) return index + 4;
            return -1;
        }

        private void Frm4027_Load(object sender, EventArgs e)
        {
            groupBox3.Text = _isChinese ? "设置：" : "Setting:";
            tp1.Text = _isChinese ? "通道使能配置" : "Configuring channel enablement";
            tp2.Text = _isChinese ? "数据" : "Data";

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

            // Replaces the designer's items with localized ones in the same order, so each
            // position still maps to its code through CboIndexToTypeIndex.
            cboType.Items.Clear();
            cboType.Items.Add(_isChinese ? "0~1V (短路帽需断开)" : "0~1V (Short circuit cap needs to be disconnected)");
            cboType.Items.Add(_isChinese ? "0~2.5V (短路帽需断开)" : "0~2.5V (Short circuit cap needs to be disconnected)");
            cboType.Items.Add(_isChinese ? "0~20mA (短路帽需连接)" : "0~20mA (Short circuit cap needs to be connected)");
            cboType.Items.Add(_isChinese ? "4~20mA (短路帽需连接)" : "4~20mA (Short circuit cap needs to be connected)");
            cboType.Items.Add(_isChinese ? "0~10V (短路帽需断开)" : "0~10V (Short circuit cap needs to be disconnected)");
            cboType.Items.Add(_isChinese ? "0~5V (短路帽需断开)" : "0~5V (Short circuit cap needs to be disconnected)");

            // A failed read ends loading here, before any grid rows exist or the timer starts;
            // DisplayData then finds no rows and does nothing.
            var buf = Modbus.ReadReg(DevAddr, 220, 1);
            if (buf == null)
            {
                MsgBoxHelper.Error(_isChinese ? "获取使能状态失败！" : "Failed to obtain the enable status!");
                return;
            }
            EnableVal = buf[0];

            // Registers 200..207 hold one range code per channel, indexed by channel number.
            buf = Modbus.ReadReg(DevAddr, 200, 8);
            if (buf == null)
            {
                MsgBoxHelper.Error(_isChinese ? "获取通道量程失败！" : "Failed to obtain channel range!");
                return;
            }

            for (int i = 0; i < 8; i++)
            {
                dgvEnable.Rows.Add();
                dgvEnable.Rows[i].Cells[0].Value = i;
                // Bit i of the mask sets channel i's checkbox.
                if ((EnableVal & (1 << i)) == 0) dgvEnable.Rows[i].Cells["ChannelEnable"].Value = false;
                else dgvEnable.Rows[i].Cells["ChannelEnable"].Value = true;
                dgvEnable.Rows[i].Cells["ChannelType"].Value = TypeIndexToString(buf[i]);
            }

            // DisplayData relies on this fixed row layout: row r shows polled register r, labelled
            // 40001+r. Rows 0–7 hold numeric values, rows 8–15 original values and rows 16–23
            // engineering values.
            for (int i = 0; i < 8; i++)
            {
                dgvData.Rows.Add();
                dgvData.Rows[i].Cells["RegRelate"].Value = _isChinese ? string.Format("通道 {0} 数码值", i) : string.Format("Channel {0} numeric value", i);
                dgvData.Rows[i].Cells["RegName"].Value = (40001 + i).ToString();
                dgvData.Rows[i].Cells["RegType"].Value = _isChinese ? "16位无符号" : "16 bit unsigned";
            }

            for (int i = 0; i < 8; i++)
            {
                dgvData.Rows.Add();
                dgvData.Rows[8 + i].Cells["RegRelate"].Value = _isChinese ? string.Format("通道 {0} 原始值", i) : string.Format("Channel {0} original value", i);
                dgvData.Rows[8 + i].Cells["RegName"].Value = (40009 + i).ToString();
                dgvData.Rows[8 + i].Cells["RegType"].Value = _isChinese ? "16位无符号" : "16 bit unsigned";
                // Blue text marks the original-value rows.
                dgvData.Rows[8 + i].DefaultCellStyle.ForeColor = Color.Blue;
            }

            for (int i = 0; i < 8; i++)
            {
                dgvData.Rows.Add();
                dgvData.Rows[16 + i].Cells["RegRelate"].Value = _isChinese ? string.Format("通道 {0} 工程值", i) : string.Format("Channel {0} Project value", i);
                dgvData.Rows[16 + i].Cells["RegName"].Value = (40017 + i).ToString();
                dgvData.Rows[16 + i].Cells["RegType"].Value = _isChinese ? "16位无符号" : "16 bit unsigned";
            }

            // Setting the index raises cboChannel_SelectedIndexChanged, which loads channel 0's
            // range and limits into the editors.
            cboChannel.SelectedIndex = 0;

            // Polling starts only after both grids are filled.
            timRead.Enabled = true;
        }

        /// <summary>
        /// Writes the selected range code to one channel's register (200 + channel). In unified
        /// mode it instead writes eight copies to registers 200–207 in a single write. The grid's
        /// ChannelType text changes only after the write succeeds.
        /// </summary>
        private void btnSetType_Click(object sender, EventArgs e)
        {
            if (cboChannel.SelectedIndex < 0)
            {
                MsgBoxHelper.Error(_isChinese ? "请选择通道号！" : "Please select Channel number!");
                return;
            }

            int type = CboIndexToTypeIndex(cboType.SelectedIndex);
            if (type < 0)
            {
                MsgBoxHelper.Error(_isChinese ? "请选择正确的量程" : "Please select the correct range");
                return;
            }

            if (ckUnify.Checked)
            {
                ushort[] valBuf = new ushort[8];
                for (int i = 0; i < 8; i++)
                    valBuf[i] = (ushort)type;

                if (!Modbus.WriteReg(DevAddr, 200, valBuf))
                {
                    MsgBoxHelper.Error(_isChinese ? "统一设置量程失败！" : "Unified range setup failed!");
                    return;
                }

                for (int i = 0; i < 8; i++)
                    dgvEnable.Rows[i].Cells["ChannelType"].Value = TypeIndexToString(valBuf[i]);

                MsgBoxHelper.Show(_isChinese ? "统一设置量程成功！" : "Unified range setting success!");
            }
            else
            {
                ushort[] valBuf = { (ushort)type };
                if (!Modbus.WriteReg(DevAddr, 200 + cboChannel.SelectedIndex, valBuf))
                {
                    MsgBoxHelper.Error(_isChinese ? "设置量程失败！" : "Failed to set the range!");
                    return;
                }

                dgvEnable.Rows[cboChannel.SelectedIndex].Cells["ChannelType"].Value = TypeIndexToString(valBuf[0]);
                MsgBoxHelper.Show(_isChinese ? "设置量程成功！" : "Set the range successfully!");
            }
        }

        /// <summary>
        /// Limits are stored as lower/upper pairs starting at register 100, two registers per
        /// channel, so channel 3 uses 106 and 107. Values are parsed as signed 16-bit and sent as
        /// their raw bits, e.g. -5 is sent as 65531; cboChannel_SelectedIndexChanged casts them
        /// back to Int16 for display.
        /// </summary>
        private void btnSetRange_Click(object sender, EventArgs e)
        {
            Int16 hi = 0, lo = 0;

            try
            {
                // Non-numeric input, or a number outside -32768..32767, makes Convert throw; the
                // catch below shows one message for both fields.
                hi = Convert.ToInt16(txtRangeHi.Text);
                lo = Convert.ToInt16(txtRangeLo.Text);
            }
            catch
            {
                MsgBoxHelper.Error(_isChinese ? "请输入正确的工程值上下限！" : "Please enter the correct project value online!");
                return;
            }

            if (ckUnify.Checked)
            {
                // Unified mode lays out eight lo/hi pairs, buf[2i] = lo and buf[2i+1] = hi, and
                // writes all sixteen registers 100–115 at once.
                ushort[] buf = new ushort[16];
                for (int i = 0; i < 8; i++)
                {
                    buf[i + i] = (ushort)lo;
                    buf[i + i + 1] = (ushort)hi;
                }

                if (!Modbus.WriteReg(DevAddr, 100, buf))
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
                ushort[] buf = { (ushort)lo, (ushort)hi };
                if (!Modbus.WriteReg(DevAddr, 100 + cboChannel.SelectedIndex * 2, buf))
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
        /// The grid is read-only, so the enable checkbox is toggled here in code; the change
        /// reaches the device only through btnSetEnable_Click. Clearing the selection leaves no
        /// cell highlighted after the click.
        /// </summary>
        private void dgvEnable_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0 || e.ColumnIndex < 0) return;
            if (e.ColumnIndex == dgvEnable.Columns["ChannelEnable"].Index)
            {
                if ((bool)dgvEnable.Rows[e.RowIndex].Cells["ChannelEnable"].Value)
                    dgvEnable.Rows[e.RowIndex].Cells["ChannelEnable"].Value = false;
                else
                    dgvEnable.Rows[e.RowIndex].Cells["ChannelEnable"].Value = true;
            }
            dgvEnable.ClearSelection();
        }

        /// <summary>
        /// Loads the chosen channel's range code and its lo/hi limits into the editors. When the
        /// code is outside 4..9, the combo is left empty and the limits are not read.
        /// </summary>
        private void cboChannel_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cboChannel.SelectedIndex < 0)
            {
                MsgBoxHelper.Error(_isChinese ? "请选择通道号！" : "Please select Channel number!");
                return;
            }

            ushort[] buf = Modbus.ReadReg(DevAddr, 200 + cboChannel.SelectedIndex, 1);
            if (buf == null)
            {
                MsgBoxHelper.Error(_isChinese ? "读取量程失败！" : "Reading range failed!");
                return;
            }

            cboType.SelectedIndex = TypeIndexToCboIndex(buf[0]);
            if (cboType.SelectedIndex < 0)
            {
                MsgBoxHelper.Error(_isChinese ? "量程索引超限！" : "Range index out of limit!");
                cboType.SelectedIndex = -1;
                return;
            }

            buf = Modbus.ReadReg(DevAddr, 100 + cboChannel.SelectedIndex * 2, 2);
            if (buf == null)
            {
                MsgBoxHelper.Error(_isChinese ? "读取上下限失败！" : "Failed to read the upper and lower limits!");
                return;
            }

            txtRangeLo.Text = ((Int16)buf[0]).ToString();
            txtRangeHi.Text = ((Int16)buf[1]).ToString();
        }

        /// <summary>
        /// Unified mode pins the editor to channel 0, so the range and limits shown are channel
        /// 0's, and locks the channel choice. Assigning index 0 reloads them only if another
        /// channel was selected before.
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

        /// <summary>
        /// Builds the mask from the checkboxes, bit i for row i (rows 0 and 2 checked give 5), and
        /// writes it to register 220. EnableVal changes only on success, so after a failed write
        /// DisplayData keeps using the device's last known mask.
        /// </summary>
        private void btnSetEnable_Click(object sender, EventArgs e)
        {
            // Polling stops while the mask is written so a read does not overlap the write.
            timRead.Enabled = false;
            ushort enableVal = 0;
            for (int i = 0; i < dgvEnable.Rows.Count; i++)
            {
                if ((bool)dgvEnable.Rows[i].Cells["ChannelEnable"].Value)
                    enableVal |= (ushort)(1 << i);
            }

            if (!Modbus.WriteReg(DevAddr, 220, enableVal))
            {
                MsgBoxHelper.Error(_isChinese ? "设置通道使能失败！" : "Failed to set channel enable!");
                timRead.Enabled = true;
                return;
            }

            MsgBoxHelper.Show(_isChinese ? "设置通道使能成功！" : "Setting channel enabled successfully!");
            EnableVal = enableVal;
            timRead.Enabled = true;
        }

        /// <summary>
        /// Fills the 24 data rows from regBuf. For each enabled channel, it converts the count in
        /// row i to the unit of that channel's range on a 4095 full scale. For 4~20mA a count of
        /// 2048 gives 2048/4095*16+4 = 12.002 mA; for 0~10V a count of 4095 gives 10.00 V. Disabled
        /// channels show a disabled mark instead.
        /// </summary>
        private void DisplayData(bool[] coilBuf, ushort[] regBuf)
        {
            // Covers the case where Load stopped before adding any rows.
            if (dgvData == null || dgvData.Rows.Count <= 0) return;

            for (int i = 0; i < 8; i++)
            {
                dgvData.Rows[i].Cells["DecValue"].Value = regBuf[i].ToString();
                dgvData.Rows[i].Cells["HexValue"].Value = regBuf[i].ToString("X4");

                // Rows 8–23 show the decimal value as signed, so 0xFFFF appears as -1, while the
                // hex column keeps the raw bits.
                dgvData.Rows[8 + i].Cells["DecValue"].Value = ((short)regBuf[8 + i]).ToString();
                dgvData.Rows[8 + i].Cells["HexValue"].Value = regBuf[8 + i].ToString("X4");

                dgvData.Rows[16 + i].Cells["DecValue"].Value = ((short)regBuf[16 + i]).ToString();
                dgvData.Rows[16 + i].Cells["HexValue"].Value = regBuf[16 + i].ToString("X4");

                if ((EnableVal & (1 << i)) != 0)
                {
                    string str;
                    // The match is on the text written by TypeIndexToString, so any code outside
                    // 4..9 falls to the default case.
                    switch (dgvEnable.Rows[i].Cells["ChannelType"].Value.ToString())
                    {
                        case "0~1V":
                            str = ((double)regBuf[i] / 4095 * 1.0).ToString("f4") + "V";
                            dgvEnable.Rows[i].Cells["ChannelValue"].Value = str;
                            break;
                        case "0~2.5V":
                            str = ((double)regBuf[i] / 4095 * 2.5).ToString("f3") + "V";
                            dgvEnable.Rows[i].Cells["ChannelValue"].Value = str;
                            break;
                        case "0~20mA":
                            str = ((double)regBuf[i] / 4095 * 20.0).ToString("f3") + "mA";
                            dgvEnable.Rows[i].Cells["ChannelValue"].Value = str;
                            break;
                        case "4~20mA":
                            str = ((((double)regBuf[i] / 4095 * 16.0) + 4.0)).ToString("f3") + "mA";
                            dgvEnable.Rows[i].Cells["ChannelValue"].Value = str;
                            break;
                        case "0~10V":
                            str = ((double)regBuf[i] / 4095 * 10.0).ToString("f2") + "V";
                            dgvEnable.Rows[i].Cells["ChannelValue"].Value = str;
                            break;
                        case "0~5V":
                            str = ((double)regBuf[i] / 4095 * 5.0).ToString("f2") + "V";
                            dgvEnable.Rows[i].Cells["ChannelValue"].Value = str;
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

        /// <summary>
        /// Stops the timer while reading, so ticks do not pile up behind a slow read, then restarts
        /// it afterwards.
        /// </summary>
        private void timRead_Tick(object sender, EventArgs e)
        {
            timRead.Enabled = false;
            var regBuf = Modbus.ReadReg(DevAddr, 0, 24);
            if (regBuf == null)
            {
                // On the fifth consecutive failure the method returns without re-enabling the
                // timer, which stops polling until something enables it again, as
                // btnSetEnable_Click does. After fewer failures, polling continues and the display
                // stays unchanged.
                if (++ErrCnt >= 5)
                {
                    MsgBoxHelper.Error(_isChinese ? "连续读取5次失败，停止采集！" : "After 5 consecutive reading failures, stop collecting!");
                    return;
                }
            }
            else
            {
                ErrCnt = 0;
                DisplayData(null, regBuf);
            }
            timRead.Enabled = true;
        }
    }
}
