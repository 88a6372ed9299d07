/*
 * Configures and monitors a four-channel analog acquisition device over Modbus, using the shared
 * MODBUS object and DevAddr, which must be set before the form loads because Load reads from the
 * device right away. On load it reads the channel enable bitmask from register 220 and the range
 * codes from 200–203, fills both grids, then starts a one-second timer that reads 24 registers
 * from address 0 and passes them to DisplayData. The buttons write range codes (200 + channel),
 * engineering limit pairs (100 + 2 × channel) and the enable mask back to the device. EnableVal
 * holds the last known enable mask and is shared by Load, the enable button and the display code.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using 配置软件.BaseClass;

namespace 配置软件.DataAcquisition
{
    /// <summary>
    /// 通用采集模块窗体。
    /// </summary>
    public class Frm3004X : Form
    {
        #region << 变量定义 >>

        /// <summary>
        /// 中英文选择。
        /// </summary>
        private bool _isChinese = true;

        /// <summary>
        /// 主窗口通讯数据。
        /// </summary>
        public MODBUS Modbus = null;

        /// <summary>
        /// Mobus地址
        /// </summary>
        public int DevAddr = 1;

        /// <summary>
        /// 采集使能状态。
        /// </summary>
        private int EnableVal = 0;

        /// <summary>
        /// 关闭时释放资源。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 采集异常记录。
        /// </summary>
        private int ErrCnt = 0;

        #endregion

        #region << 构造函数 >>

        /// <summary>
        /// 通用采集模块窗体构造函数。
        /// </summary>
        public Frm3004X()
        {
            // Only builds the controls and wires their handlers; no device access happens until
            // the Load event.
            InitializeComponent();
        }

        #endregion

        #region << 属性访问器 >>

        /// <summary>
        /// 用于判断中英文切换。
        /// </summary>
        public bool IsChinese
        {
            // Load reads this once to set captions, so it must be set before the form is shown;
            // later message boxes read _isChinese at the time they appear.
            get { return _isChinese; }
            set { _isChinese = value; }
        }

        #endregion

        #region << 私有方法 >>

        /// <summary>
        /// 扩展量程转换成自量程。
        /// </summary>
        /// <param name="index"></param>
        /// <returns></returns>
        private string RangeToString(int index)
        {
            // The labels returned here are matched again by the switch in DisplayData, so both
            // places must use the same text. For example, code 72 gives "0~10V", and any unknown
            // code gives the localized anomaly text, which DisplayData sends to its default case.
            switch (index)
            {
                case 7:
                    return "4~20mA";
                case 72:
                    return "0~10V";
                case 73:
                    return "0~5V";
                case 77:
                    return "0~20mA";
                default:
                    return _isChinese ? "量程异常" : "Range anomaly";
            }
        }

        /// <summary>
        /// 扩展量程转换成量程索引。
        /// </summary>
        /// <param name="index"></param>
        /// <returns></returns>
        private int RangeToIndex(int index)
        {
            // Maps a device range code to its position in cboType (4~20mA, 0~10V, 0~5V, 0~20mA),
            // the inverse of IndexToRange; unknown codes give -1.
            if (index == 7) return 0;
            else if (index == 72) return 1;
            else if (index == 73) return 2;
            else if (index == 77) return 3;
            else return -1;
        }

        /// <summary>
        /// 量程索引转扩展量程。
        /// </summary>
        /// <param name="index"></param>
        /// <returns></returns>
        private int IndexToRange(int index)
        {
            // Index -1 (no selection in cboType) or any index past 3 gives -1, which
            // btnSetType_Click rejects before writing.
            if (index == 0) return 7;
            else if (index == 1) return 72;
            else if (index == 2) return 73;
            else if (index == 3) return 77;
            else return -1;
        }

        #endregion

        #region << 事件处理 >>

        /// <summary>
        /// 界面加载操作。
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Frm3004X_Load(object sender, EventArgs e)
        {
            // Captions are replaced in code, so the designer texts only show if Load never runs.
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

            //读取4路量程、4路开关的信息
            ushort[] enable = Modbus.ReadReg(DevAddr, 220, 1);
            // ReadReg returning null is treated as a failed read; returning here leaves both grids
            // empty and the timer stopped, so no polling takes place.
            if (enable == null)
            {
                MsgBoxHelper.Error(_isChinese ? "获取使能状态失败！" : "Failed to obtain the enable status!"); return;
            }
            else EnableVal = enable[0];

            // One range code per channel, in channel order, from registers 200 to 203.
            ushort[] buf = Modbus.ReadReg(DevAddr, 200, 4);
            if (buf == null)
            {
                MsgBoxHelper.Error(_isChinese ? "获取通道量程失败！" : "Failed to obtain channel range!"); return;
            }
            // Bit i of EnableVal is channel i's enable flag; for example, EnableVal = 5 (binary
            // 0101) checks channels 0 and 2.
            for (int i = 0; i < 4; i++)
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
                dgvEnable.Rows[i].Cells["ChannelType"].Value = RangeToString(buf[i]);
            }
            // 加载数据
            for (int i = 0; i < 4; i++)
            {
                // Rows 0–3 hold the numeric values. The register label is 40001 plus the offset
                // read by the timer, so row order and labels must line up with the indexes used in
                // DisplayData.
                dgvData.Rows.Add();
                dgvData.Rows[i].Cells["RegRelate"].Value = _isChinese ? string.Format("通道 {0} 数码值", i) : string.Format("Channel {0} numeric value", i);
                dgvData.Rows[i].Cells["RegName"].Value = (40001 + i).ToString();
                dgvData.Rows[i].Cells["RegType"].Value = _isChinese ? "16位无符号" : "16 bit unsigned";
            }
            for (int i = 0; i < 4; i++)
            {
                dgvData.Rows.Add();
                // Rows 4–7 show regBuf[8..11], which is why the labels start at 40009.
                dgvData.Rows[4 + i].Cells["RegRelate"].Value = _isChinese ? string.Format("通道 {0} 原始值", i) : string.Format("Channel {0} original value", i);
                dgvData.Rows[4 + i].Cells["RegName"].Value = (40009 + i).ToString();
                dgvData.Rows[4 + i].Cells["RegType"].Value = _isChinese ? "16位有符号" : "16 bit are signed";
                // Makes the raw-value rows stand out from the other two groups.
                dgvData.Rows[4 + i].DefaultCellStyle.ForeColor = System.Drawing.Color.Blue;
            }
            for (int i = 0; i < 4; i++)
            {
                dgvData.Rows.Add();
                // Rows 8–11 show regBuf[16..19], labelled from 40017.
                dgvData.Rows[8 + i].Cells["RegRelate"].Value = _isChinese ? string.Format("通道 {0} 工程值", i) : string.Format("Channel {0} Project value", i);
                dgvData.Rows[8 + i].Cells["RegName"].Value = (40017 + i).ToString();
                dgvData.Rows[8 + i].Cells["RegType"].Value = _isChinese ? "16位有符号" : "16 bit are signed";
            }
            //设置通道框默认显示
            cboChannel.SelectedIndex = 0;
            //开始读取数据
            timRead.Enabled = true;
        }

        /// <summary>
        /// 按通道设置采集量程。
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSetType_Click(object sender, EventArgs e)
        {
            // Checks the channel, then the range, then model support, so nothing is written unless
            // all three pass.
            if (cboChannel.SelectedIndex < 0) { MsgBoxHelper.Error(_isChinese ? "请选择通道号！" : "Please select Channel number!"); return; }
            int range = IndexToRange(cboType.SelectedIndex);
            if (range < 0) { MsgBoxHelper.Error(_isChinese ? "请选择正确的量程" : "Please select the correct range"); return; }
            // The last character of the form's Text picks the model: 'C' rejects the voltage codes
            // 72 and 73, 'V' rejects the current codes 7 and 77, 'S' accepts all four, and any
            // other ending refuses the change. With the Text set in InitializeComponent the last
            // character is 'g', so the caller has to replace the Text for range changes to be
            // allowed.
            if (this.Text.Last() == 'C')
            {
                if (range == 72 || range == 73)
                {
                    MsgBoxHelper.Error(_isChinese ? "不支持电压型输入！" : "Voltage input is not supported!"); return;
                }
            }
            else if (this.Text.Last() == 'V')
            {
                if (range == 7 || range == 77)
                {
                    MsgBoxHelper.Error(_isChinese ? "不支持电流型输入！" : "Current input is not supported!"); return;
                }
            }
            else if (this.Text.Last() != 'S')
            {
                MsgBoxHelper.Error(_isChinese ? "不支持此模块的量程修改！" : "Range modification of this module is not supported!"); return;
            }
            // Unified mode writes all four range registers in one call starting at 200. The grid
            // is only updated after the write succeeds.
            if (ckUnify.Checked)
            {
                ushort[] ranges = new ushort[4];
                for (int i = 0; i < 4; i++)
                {
                    ranges[i] = (ushort)range;
                }
                if (!Modbus.WriteReg(DevAddr, 200, ranges))
                {
                    MsgBoxHelper.Error(_isChinese ? "统一设置量程失败！" : "Unified range setup failed!"); return;
                }
                else
                {
                    for (int i = 0; i < 4; i++)
                    {
                        dgvEnable.Rows[i].Cells["ChannelType"].Value = RangeToString(ranges[i]);
                    }
                    MsgBoxHelper.Show(_isChinese ? "统一设置量程成功！" : "Unified range setting success!");
                }
            }
            else
            {
                ushort[] ranges = new ushort[] { (ushort)range };
                // Per-channel mode writes one register; channel 2, for example, goes to 202.
                if (!Modbus.WriteReg(DevAddr, 200 + cboChannel.SelectedIndex, ranges))
                {
                    MsgBoxHelper.Error(_isChinese ? "设置量程失败！" : "Failed to set the range!"); return;
                }
                else
                {
                    dgvEnable.Rows[cboChannel.SelectedIndex].Cells["ChannelType"].Value = RangeToString(ranges[0]);
                    MsgBoxHelper.Show(_isChinese ? "设置量程成功！" : "Set the range successfully!");
                }
            }
        }
        /// <summary>
        /// 设置采集上下限。
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>

        private void btnSetRange_Click(object sender, EventArgs e)
        {
            Int16 Hi, Lo;
            try
            {
                // Convert.ToInt16 throws on non-numeric text or values outside -32768..32767; the
                // catch turns either case into one message without writing anything.
                Hi = Convert.ToInt16(txtRangeHi.Text);
                Lo = Convert.ToInt16(txtRangeLo.Text);
            }
            catch
            {
                MsgBoxHelper.Error(_isChinese ? "请输入正确的工程值上下限！" : "Please enter the correct project value online!");
                return;
            }
            if (ckUnify.Checked)
            {
                // Each channel owns two registers, low then high, so unified mode writes eight
                // values interleaved as Lo, Hi, Lo, Hi from register 100. Casting to ushort keeps
                // the two's-complement bits, so -100 is sent as 65436.
                ushort[] limits = new ushort[2 * 4];
                for (int i = 0; i < 4; i++)
                {
                    limits[i + i] = (ushort)Lo;
                    limits[i + i + 1] = (ushort)Hi;
                }
                if (!Modbus.WriteReg(DevAddr, 100, limits))
                {
                    MsgBoxHelper.Error(_isChinese ? "统一设置工程值上下限失败！" : "Failed to set the upper and lower limits of project values uniformly!"); return;
                }
                else
                {
                    MsgBoxHelper.Show(_isChinese ? "统一设置工程值上下限成功！" : "Unified set the upper and lower limits of project values successfully!");
                }
            }
            else
            {
                ushort[] limits = new ushort[2];
                limits[0] = (ushort)Lo;
                limits[1] = (ushort)Hi;
                // Channel 2's limits go to registers 104 and 105.
                if (!Modbus.WriteReg(DevAddr, 100 + cboChannel.SelectedIndex * 2, limits))
                {
                    MsgBoxHelper.Error(_isChinese ? "设置工程值上下限失败！" : "Failed to set the upper and lower limits of project values!"); return;
                }
                else
                {
                    MsgBoxHelper.Show(_isChinese ? "设置工程值上下限成功！" : "The upper and lower limits of project values are set successfully!");
                }
            }
        }
        /// <summary>
        /// 切换使能状态
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dgvEnable_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Header clicks report index -1 and are ignored.
            if (e.RowIndex < 0 || e.ColumnIndex < 0) return;
            if (e.ColumnIndex == dgvEnable.Columns["ChannelEnable"].Index)
            {
                // The grid is read-only, so the checkbox is toggled here in code. The change is
                // only local until btnSetEnable_Click writes the mask.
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
        /// 切换通道。
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cboChannel_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Also runs when Load or checking ckUnify changes the index to 0, so both of those
            // trigger these device reads.
            if (cboChannel.SelectedIndex < 0) { MsgBoxHelper.Error(_isChinese ? "请选择通道号！" : "Please select Channel number!"); return; }
            ushort[] buf = Modbus.ReadReg(DevAddr, 200 + cboChannel.SelectedIndex, 1);
            if (buf == null) { MsgBoxHelper.Error(_isChinese ? "读取量程失败！" : "Reading range failed!"); return; }
            // An unknown device code gives -1, which clears the selection in cboType and leads to
            // the error message below.
            cboType.SelectedIndex = RangeToIndex(buf[0]);
            if (cboType.SelectedIndex < 0) { MsgBoxHelper.Error(_isChinese ? "量程索引超限！" : "Range index out of limit!"); cboType.SelectedIndex = -1; return; }

            buf = Modbus.ReadReg(DevAddr, 100 + cboChannel.SelectedIndex * 2, 2);
            if (buf == null) { MsgBoxHelper.Error(_isChinese ? "读取上下限失败！" : "Failed to read the upper and lower limits!"); return; }
            // The limits are stored as 16-bit values and cast back to signed for display, so 65436
            // is shown as -100.
            txtRangeLo.Text = ((Int16)buf[0]).ToString();
            txtRangeHi.Text = ((Int16)buf[1]).ToString();
        }

        /// <summary>
        /// 切换统一设置。
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ckUnify_CheckedChanged(object sender, EventArgs e)
        {
            if (ckUnify.Checked == true)
            {
                // Unified settings are applied from channel 0's view, so the picker is forced to 0
                // and locked until the box is unchecked.
                cboChannel.SelectedIndex = 0;
                cboChannel.Enabled = false;
            }
            else
            {
                cboChannel.Enabled = true;
            }
        }
        /// <summary>
        /// 设置使能。
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSetEnable_Click(object sender, EventArgs e)
        {
            // Polling is paused during the write.
            this.timRead.Enabled = false;
            // Builds the mask from the grid with row i as bit i; for example, rows 1 and 3 checked
            // give v = 10 (binary 1010).
            ushort v = 0;
            for (int i = 0; i < dgvEnable.Rows.Count; i++)
            {
                if ((bool)dgvEnable.Rows[i].Cells["ChannelEnable"].Value) v |= (ushort)(1 << i);
            }
            // The timer is turned back on in both branches. EnableVal only takes the new mask
            // after a successful write, so on failure the display keeps the old enable state.
            if (!Modbus.WriteReg(DevAddr, 220, v)) { MsgBoxHelper.Error(_isChinese ? "设置通道使能失败！" : "Failed to set channel enable!"); this.timRead.Enabled = true; return; }
            else
            {
                MsgBoxHelper.Show(_isChinese ? "设置通道使能成功！" : "Setting channel enabled successfully!");
                this.EnableVal = v;
                this.timRead.Enabled = true;
            }
        }

        /// <summary>
        /// 数据显示。
        /// </summary>
        /// <param name="coilBuf"></param>
        /// <param name="regBuf"></param>
        private void DisplayData(bool[] coilBuf, ushort[] regBuf)
        {
            // Returns when the grid has no rows, as happens when Load stopped early. regBuf needs
            // at least 20 values; the timer passes 24.
            if (dgvData == null || !(dgvData.Rows.Count > 0)) return;
            for (int i = 0; i < 4; i++)
            {
                dgvData.Rows[i].Cells["DecValue"].Value = regBuf[i].ToString();
                dgvData.Rows[i].Cells["HexValue"].Value = regBuf[i].ToString("X4");
                dgvData.Rows[4 + i].Cells["DecValue"].Value = ((short)regBuf[8 + i]).ToString();
                dgvData.Rows[4 + i].Cells["HexValue"].Value = regBuf[8 + i].ToString("X4");
                dgvData.Rows[8 + i].Cells["DecValue"].Value = ((short)regBuf[16 + i]).ToString();
                dgvData.Rows[8 + i].Cells["HexValue"].Value = regBuf[16 + i].ToString("X4");
                // Enabled channels are scaled from the raw value as value / 4095 × span (+
                // offset). For example, 2048 on 4~20mA gives 2048 / 4095 × 16 + 4 = 12.002 mA, and
                // 4095 on 0~10V gives 10.00 V.
                if ((this.EnableVal & (1 << i)) != 0)
                {
                    // Matches on the label produced by RangeToString, so a label that differs from
                    // these cases falls through to the anomaly text.
                    switch (dgvEnable.Rows[i].Cells["ChannelType"].Value.ToString())
                    {
                        case "4~20mA":
                            dgvEnable.Rows[i].Cells["ChannelValue"].Value = ((double)regBuf[i] / 4095d * 16d + 4d).ToString("f3") + "mA";
                            break;
                        case "0~10V":
                            dgvEnable.Rows[i].Cells["ChannelValue"].Value = ((double)regBuf[i] / 4095d * 10d).ToString("f2") + "V";
                            break;
                        case "0~5V":
                            dgvEnable.Rows[i].Cells["ChannelValue"].Value = ((double)regBuf[i] / 4095d * 5d).ToString("f2") + "V";
                            break;
                        case "0~20mA":
                            dgvEnable.Rows[i].Cells["ChannelValue"].Value = ((double)regBuf[i] / 4095d * 20d).ToString("f3") + "mA";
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

        /// <summary>
        /// 曲线显示。
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnCurve_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// 定时显示数据。
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void timRead_Tick(object sender, EventArgs e)
        {
            // The timer stays off while ReadReg runs, so ticks cannot pile up if a read is slow.
            // It is turned back on at the end.
            this.timRead.Enabled = false;
            ushort[] buf = Modbus.ReadReg(DevAddr, 0, 24);
            if (buf == null)
            {
                // After five failures in a row the method returns with the timer still off, which
                // stops polling. btnSetEnable_Click turns it back on, but ErrCnt is not reset, so
                // the next failure stops polling again at once. Fewer failures leave the last
                // shown values in place.
                if (++this.ErrCnt >= 5)
                {
                    MsgBoxHelper.Error(_isChinese ? "连续读取5次失败，停止采集！" : "After 5 consecutive reading failures, stop collecting!");
                    return;
                }
            }
            else
            {
                // A successful read clears the failure count, so only consecutive failures count
                // toward the limit.
                this.ErrCnt = 0;

                DisplayData(null, buf);
            }
            this.timRead.Enabled = true;
        }

        #endregion

        #region << 界面初始化 >>

        /// <summary>
        /// The timer was created inside components, so disposing the container also disposes the
        /// timer.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// 界面默认初始化。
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
            this.timRead = new System.Windows.Forms.Timer(this.components);
            this.groupBox3.SuspendLayout();
            this.tcAnalog.SuspendLayout();
            this.tp1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvEnable)).BeginInit();
            this.tp2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvData)).BeginInit();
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
            this.AnalogPeak1Label.Location = new System.Drawing.Point(240, 106);
            this.AnalogPeak1Label.Name = "AnalogPeak1Label";
            this.AnalogPeak1Label.Size = new System.Drawing.Size(89, 12);
            this.AnalogPeak1Label.TabIndex = 25;
            this.AnalogPeak1Label.Text = "(-32768~32767)";
            // 
            // AnalogPeak0Label
            // 
            this.AnalogPeak0Label.AutoSize = true;
            this.AnalogPeak0Label.Location = new System.Drawing.Point(240, 78);
            this.AnalogPeak0Label.Name = "AnalogPeak0Label";
            this.AnalogPeak0Label.Size = new System.Drawing.Size(89, 12);
            this.AnalogPeak0Label.TabIndex = 25;
            this.AnalogPeak0Label.Text = "(-32768~32767)";
            // 
            // btnSetRange
            // 
            this.btnSetRange.Location = new System.Drawing.Point(352, 99);
            this.btnSetRange.Name = "btnSetRange";
            this.btnSetRange.Size = new System.Drawing.Size(130, 20);
            this.btnSetRange.TabIndex = 24;
            this.btnSetRange.Text = "设置上下限";
            this.btnSetRange.UseVisualStyleBackColor = true;
            this.btnSetRange.Click += new System.EventHandler(this.btnSetRange_Click);
            // 
            // txtRangeHi
            // 
            this.txtRangeHi.Location = new System.Drawing.Point(173, 101);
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
            this.txtRangeLo.Location = new System.Drawing.Point(173, 74);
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
            this.ckUnify.Location = new System.Drawing.Point(354, 19);
            this.ckUnify.Name = "ckUnify";
            this.ckUnify.Size = new System.Drawing.Size(72, 16);
            this.ckUnify.TabIndex = 19;
            this.ckUnify.Text = "统一设置";
            this.ckUnify.UseVisualStyleBackColor = true;
            this.ckUnify.CheckedChanged += new System.EventHandler(this.ckUnify_CheckedChanged);
            // 
            // btnSetType
            // 
            this.btnSetType.Location = new System.Drawing.Point(352, 44);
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
            this.cboChannel.Location = new System.Drawing.Point(173, 19);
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
            "4~20mA   ",
            "0~10V     ",
            "0~5V   ",
            "0~20mA     "});
            this.cboType.Location = new System.Drawing.Point(173, 47);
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
            this.tcAnalog.Location = new System.Drawing.Point(10, 159);
            this.tcAnalog.Name = "tcAnalog";
            this.tcAnalog.SelectedIndex = 0;
            this.tcAnalog.Size = new System.Drawing.Size(751, 260);
            this.tcAnalog.TabIndex = 21;
            // 
            // tp1
            // 
            this.tp1.Controls.Add(this.dgvEnable);
            this.tp1.Controls.Add(this.btnSetEnable);
            this.tp1.Location = new System.Drawing.Point(4, 22);
            this.tp1.Name = "tp1";
            this.tp1.Padding = new System.Windows.Forms.Padding(3);
            this.tp1.Size = new System.Drawing.Size(743, 234);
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
            this.dgvEnable.Size = new System.Drawing.Size(585, 202);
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
            this.tp2.Size = new System.Drawing.Size(743, 230);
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
            this.dgvData.Size = new System.Drawing.Size(504, 200);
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
            // timRead
            // 
            this.timRead.Interval = 1000;
            this.timRead.Tick += new System.EventHandler(this.timRead_Tick);
            // 
            // Frm3004X
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Window;
            this.ClientSize = new System.Drawing.Size(771, 428);
            this.Controls.Add(this.tcAnalog);
            this.Controls.Add(this.groupBox3);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "Frm3004X";
            this.Text = "FrmAnalog";
            this.Load += new System.EventHandler(this.Frm3004X_Load);
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.tcAnalog.ResumeLayout(false);
            this.tp1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvEnable)).EndInit();
            this.tp2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvData)).EndInit();
            this.ResumeLayout(false);

        }

        /// <summary>
        /// Controls built by InitializeComponent; the handlers refer to them by field or by column
        /// name.
        /// </summary>
        private GroupBox groupBox3;
        /// <summary>
        /// Shows the signed 16-bit range that btnSetRange_Click accepts.
        /// </summary>
        private Label AnalogPeak1Label;
        private Label AnalogPeak0Label;
        private Button btnSetRange;
        private TextBox txtRangeHi;
        private Label AnalogRange1Label;
        private TextBox txtRangeLo;
        private Label AnalogRange0Label;
        private CheckBox ckUnify;
        private Button btnSetType;
        private Label label24;
        private Label label25;
        /// <summary>
        /// The items are "0" to "3", so SelectedIndex equals the channel number used in register
        /// addresses.
        /// </summary>
        private ComboBox cboChannel;
        /// <summary>
        /// The item order must match RangeToIndex and IndexToRange. The code uses only the index,
        /// never the item text.
        /// </summary>
        private ComboBox cboType;
        private TabControl tcAnalog;
        private TabPage tp1;
        private TabPage tp2;
        /// <summary>
        /// Ticks every 1000 ms once Load turns it on.
        /// </summary>
        private Timer timRead;
        private Button btnSetEnable;
        private DataGridView dgvData;
        private DataGridView dgvEnable;
        private DataGridViewTextBoxColumn RegName;
        private DataGridViewTextBoxColumn RegType;
        private DataGridViewTextBoxColumn DecValue;
        private DataGridViewTextBoxColumn HexValue;
        private DataGridViewTextBoxColumn RegRelate;
        /// <summary>
        /// Cells["..."] lookups use the column Name set in InitializeComponent, so renaming a
        /// column breaks those lookups at run time.
        /// </summary>
        private DataGridViewTextBoxColumn ChannelIndex;
        /// <summary>
        /// Read-only, so checkbox changes come only from dgvEnable_CellClick.
        /// </summary>
        private DataGridViewCheckBoxColumn ChannelEnable;
        /// <summary>
        /// Shows each channel's scaled value or "Disabled", written by DisplayData.
        /// </summary>
        private DataGridViewTextBoxColumn ChannelValue;
        /// <summary>
        /// Holds the label from RangeToString, which DisplayData reads back to choose the scaling.
        /// </summary>
        private DataGridViewTextBoxColumn ChannelType;

        #endregion
    }
}
