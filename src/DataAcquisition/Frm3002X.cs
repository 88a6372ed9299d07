/*
 * Configures and monitors a two-channel analog input module over Modbus. On load the form reads
 * the channel enable bitmask from register 220 and the two range codes from 200 and 201, fills
 * both grids, selects channel 0 and starts a one-second poll. Each poll reads registers 0–23 and
 * passes them to DisplayData. The setting buttons write range codes to 200 + channel, signed
 * lower/upper limit pairs to 100 + 2·channel, and the enable bitmask to 220. EnableVal is shared
 * state: Load and btnSetEnable set it, and DisplayData uses it to decide which channels get a
 * scaled reading. Modbus and DevAddr must be assigned before the form loads.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using 配置软件.BaseClass;

namespace 配置软件.DataAcquisition
{
    public partial class Frm3002X : Form
    {
        /// <summary>
        /// Chooses Chinese or English for captions and messages. Captions are set once in Load,
        /// while each message box reads the current value.
        /// </summary>
        bool _isChinese = true;
        /// <summary>
        /// Must be set by the caller before the form is shown, because Load reads from it
        /// immediately.
        /// </summary>
        public MODBUS Modbus = null;
        /// <summary>
        /// Modbus slave address passed to every read and write. It defaults to 1.
        /// </summary>
        public int DevAddr = 1;
        /// <summary>
        /// Cached channel enable bitmask from register 220: bit i set means channel i is enabled.
        /// For example, 3 enables both channels and 2 enables only channel 1.
        /// </summary>
        private int EnableVal = 0;
        /// <summary>
        /// Counts consecutive failed poll reads. Any successful read resets it to zero.
        /// </summary>
        private int ErrCnt = 0;
        private System.ComponentModel.IContainer components = null;

        public Frm3002X()
        {
            InitializeComponent();
        }

        public bool IsChinese
        {
            get => _isChinese;
            set => _isChinese = value;
        }

        /// <summary>
        /// Maps a device range code to the label shown in the ChannelType column. DisplayData
        /// switches on these exact strings, so changing one here breaks scaling for that range. Any
        /// other code gives the anomaly text, which DisplayData also treats as an unknown range.
        /// </summary>
        private string RangeToString(int index)
        {
            switch (index)
            {
                case 0x07:
                    return "4~20mA";
                case 0x48:
                    return "0~10V";
                case 0x49:
                    return "0~5V";
                case 0x4D:
                    return "0~20mA";
            }
            return _isChinese ? "量程异常" : "Range anomaly";
        }

        /// <summary>
        /// Maps a device range code to its cboType item position, e.g. 0x48 → 1, and returns -1 for
        /// any code outside the four supported ones. The cboType item order must match both this
        /// method and IndexToRange.
        /// </summary>
        private int RangeToIndex(int index)
        {
            if (index == 0x07) return 0;
            if (index == 0x48) return 1;
            if (index == 0x49) return 2;
            if (index == 0x4D) return 3;
            return -1;
        }

        /// <summary>
        /// Inverse of RangeToIndex: turns a cboType position into the code written to the range
        /// register, e.g. 3 → 0x4D. It returns -1 for no selection or an unknown position.
        /// </summary>
        private int IndexToRange(int index)
        {
            if (index == 0) return 0x07;
            if (index == 1) return 0x48;
            if (index == 2) return 0x49;
            if (index == 3) return 0x4D;
            return -1;
        }

        private void Frm3002X_Load(object sender, EventArgs e)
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

            // Headers are set by column position, which follows the designer order ChannelIndex,
            // ChannelEnable, ChannelValue, ChannelType. Index 2 is therefore the scaled reading.
            dgvEnable.Columns[0].HeaderText = _isChinese ? "通道" : "Channel";
            dgvEnable.Columns[1].HeaderText = _isChinese ? "使能" : "Enable";
            dgvEnable.Columns[2].HeaderText = _isChinese ? "数据" : "Data";
            dgvEnable.Columns[3].HeaderText = _isChinese ? "量程" : "Range";

            dgvData.Columns[0].HeaderText = _isChinese ? "寄存器" : "Register";
            dgvData.Columns[1].HeaderText = _isChinese ? "属性" : "Stats";
            dgvData.Columns[2].HeaderText = _isChinese ? "值（十进制）" : "Value (decimal)";
            dgvData.Columns[3].HeaderText = _isChinese ? "值（十六进制）" : "Value (hexadecimal)";
            dgvData.Columns[4].HeaderText = _isChinese ? "说明" : "Instructions";

            // If either initial read fails, the grids stay empty and the poll timer is never
            // started, so the form shows no live data.
            var buf = Modbus.ReadReg(DevAddr, 220, 1);
            if (buf == null)
            {
                MsgBoxHelper.Error(_isChinese ? "获取使能状态失败！" : "Failed to obtain the enable status!");
            }
            else
            {
                EnableVal = buf[0];
                buf = Modbus.ReadReg(DevAddr, 200, 2);
                if (buf == null)
                {
                    MsgBoxHelper.Error(_isChinese ? "获取通道量程失败！" : "Failed to obtain channel range!");
                }
                else
                {
                    // Rows are created only here, and later code indexes rows 0 and 1 directly.
                    for (var i = 0; i < 2; i++)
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

                    // dgvData rows form three blocks of two: rows 0–1 hold numeric values, 2–3
                    // original values and 4–5 engineering values. DisplayData writes by these
                    // fixed positions, so the loop order must not change. Register names use
                    // 1-based 4xxxx numbering: 40001 is offset 0 in the polled block, 40009 is
                    // offset 8 and 40017 is offset 16.
                    for (var i = 0; i < 2; i++)
                    {
                        dgvData.Rows.Add();
                        dgvData.Rows[i].Cells["RegRelate"].Value = _isChinese ? $"通道 {i} 数码值" : $"Channel {i} numeric value";
                        dgvData.Rows[i].Cells["RegName"].Value = (40001 + i).ToString();
                        dgvData.Rows[i].Cells["RegType"].Value = _isChinese ? "16位无符号" : "16 bit unsigned";
                    }
                    for (var i = 0; i < 2; i++)
                    {
                        dgvData.Rows.Add();
                        dgvData.Rows[2 + i].Cells["RegRelate"].Value = _isChinese ? $"通道 {i} 原始值" : $"Channel {i} original value";
                        dgvData.Rows[2 + i].Cells["RegName"].Value = (40009 + i).ToString();
                        dgvData.Rows[2 + i].Cells["RegType"].Value = _isChinese ? "16位有符号" : "16 bit are signed";
                        dgvData.Rows[2 + i].DefaultCellStyle.ForeColor = Color.Blue;
                    }
                    for (var i = 0; i < 2; i++)
                    {
                        dgvData.Rows.Add();
                        dgvData.Rows[4 + i].Cells["RegRelate"].Value = _isChinese ? $"通道 {i} 工程值" : $"Channel {i} Project value";
                        dgvData.Rows[4 + i].Cells["RegName"].Value = (40017 + i).ToString();
                        dgvData.Rows[4 + i].Cells["RegType"].Value = _isChinese ? "16位有符号" : "16 bit are signed";
                    }

                    // Changing the selection from none to 0 raises
                    // cboChannel_SelectedIndexChanged. That handler reads channel 0's range and
                    // limits into the setting controls before polling starts.
                    cboChannel.SelectedIndex = 0;

                    timRead.Enabled = true;
                }
            }
        }

        /// <summary>
        /// Writes the range code chosen in cboType to one channel, or to both when ckUnify is
        /// checked. The last character of the form's Text decides which codes are allowed: 'C'
        /// rejects the voltage codes, 'V' rejects the current codes, 'S' accepts all four, and any
        /// other character refuses the change.
        /// </summary>
        private void btnSetType_Click(object sender, EventArgs e)
        {
            if (cboChannel.SelectedIndex < 0)
            {
                MsgBoxHelper.Error(_isChinese ? "请选择通道号！" : "Please select Channel number!");
                return;
            }
            var idx = IndexToRange(cboType.SelectedIndex);
            if (idx < 0)
            {
                MsgBoxHelper.Error(_isChinese ? "请选择正确的量程" : "Please select the correct range");
                return;
            }
            switch (this.Text.Last())
            {
                case 'C':
                    if ((idx == 0x48) || (idx == 0x49))
                    {
                        MsgBoxHelper.Error(_isChinese ? "不支持电压型输入！" : "Voltage input is not supported!");
                        return;
                    }
                    break;
                case 'V':
                    if ((idx == 0x07) || (idx == 0x4D))
                    {
                        MsgBoxHelper.Error(_isChinese ? "不支持电流型输入！" : "Current input is not supported!");
                        return;
                    }
                    break;
                case 'S':
                    break;
                default:
                    MsgBoxHelper.Error(_isChinese ? "不支持此模块的量程修改！" : "Range modification of this module is not supported!");
                    return;
            }

            // Unified mode writes the same code to both range registers, 200 and 201, in one call.
            if (ckUnify.Checked)
            {
                var buf = new ushort[2];
                for (var i = 0; i < 2; i++)
                {
                    buf[i] = (ushort)idx;
                }
                if (!Modbus.WriteReg(DevAddr, 200, buf))
                {
                    MsgBoxHelper.Error(_isChinese ? "统一设置量程失败！" : "Unified range setup failed!");
                }
                else
                {
                    for (var i = 0; i < 2; i++)
                    {
                        dgvEnable.Rows[i].Cells["ChannelType"].Value = RangeToString(buf[i]);
                    }
                    MsgBoxHelper.Show(_isChinese ? "统一设置量程成功！" : "Unified range setting success!");
                }
            }
            else
            {
                var buf = new ushort[1];
                buf[0] = (ushort)idx;
                // A single-channel write goes to 200 plus the channel index, so channel 1 writes
                // register 201. The grid cell is updated only after the device accepts the write.
                if (!Modbus.WriteReg(DevAddr, 200 + cboChannel.SelectedIndex, buf))
                {
                    MsgBoxHelper.Error(_isChinese ? "设置量程失败！" : "Failed to set the range!");
                }
                else
                {
                    dgvEnable.Rows[cboChannel.SelectedIndex].Cells["ChannelType"].Value = RangeToString(buf[0]);
                    MsgBoxHelper.Show(_isChinese ? "设置量程成功！" : "Set the range successfully!");
                }
            }
        }

        /// <summary>
        /// Writes engineering lower/upper limits as signed 16-bit values. Convert.ToInt16 throws
        /// for non-numeric text and for values outside -32768..32767, and the catch reports both
        /// cases. Casting to ushort keeps the bit pattern, so -100 is sent as 0xFF9C.
        /// </summary>
        private void btnSetRange_Click(object sender, EventArgs e)
        {
            short up = 0, lo = 0;
            try
            {
                up = Convert.ToInt16(txtRangeHi.Text);
                lo = Convert.ToInt16(txtRangeLo.Text);
            }
            catch
            {
                MsgBoxHelper.Error(_isChinese ? "请输入正确的工程值上下限！" : "Please enter the correct project value online!");
                return;
            }
            if (ckUnify.Checked)
            {
                // The unified write sends 4 registers starting at 100, which is two lo/hi pairs.
                var buf = new ushort[4];
                for (var i = 0; i < 2; i++)
                {
                    // i + i places channel i's pair at offsets 2i and 2i+1, so channel 0 lands at
                    // 100,101 and channel 1 at 102,103.
                    buf[i + i] = (ushort)lo;
                    buf[i + i + 1] = (ushort)up;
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
                var buf = new ushort[2];
                buf[0] = (ushort)lo;
                buf[1] = (ushort)up;
                // Each channel owns two consecutive registers, so channel 1 writes lo to 102 and
                // hi to 103.
                if (!Modbus.WriteReg(DevAddr, 100 + (cboChannel.SelectedIndex * 2), buf))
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
        /// The grid is read-only, so clicking an enable cell toggles its value here. Nothing is
        /// sent until btnSetEnable is pressed, and the bool cast relies on Load having filled every
        /// enable cell.
        /// </summary>
        private void dgvEnable_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0 || e.ColumnIndex < 0)
            {
                return;
            }
            if (e.ColumnIndex == dgvEnable.Columns["ChannelEnable"].Index)
            {
                if (((bool)dgvEnable.Rows[e.RowIndex].Cells["ChannelEnable"].Value))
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
        /// Refreshes the setting controls from the device for the selected channel: its range code
        /// goes into cboType and its limit pair into the text boxes. An unrecognized range code
        /// leaves cboType empty and skips reading the limits.
        /// </summary>
        private void cboChannel_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cboChannel.SelectedIndex < 0)
            {
                MsgBoxHelper.Error(_isChinese ? "请选择通道号！" : "Please select Channel number!");
                return;
            }

            var buf = Modbus.ReadReg(DevAddr, 200 + cboChannel.SelectedIndex, 1);
            if (buf == null)
            {
                MsgBoxHelper.Error(_isChinese ? "读取量程失败！" : "Reading range failed!");
                return;
            }
            cboType.SelectedIndex = RangeToIndex(buf[0]);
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
            // Limits are shown as signed values, matching how btnSetRange writes them, so 0xFF9C
            // displays as -100.
            txtRangeLo.Text = ((short)buf[0]).ToString();
            txtRangeHi.Text = ((short)buf[1]).ToString();
        }

        /// <summary>
        /// Unified mode forces channel 0, which can trigger a read of channel 0's settings. It also
        /// locks the channel choice until the box is unchecked.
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
        /// Rebuilds the enable bitmask from the grid, where row i sets bit i. With only channel 1
        /// checked, the value is 2.
        /// </summary>
        private void btnSetEnable_Click(object sender, EventArgs e)
        {
            // Polling is paused during the write. EnableVal is updated only after the device
            // accepts the word.
            timRead.Enabled = false;
            ushort val = 0;
            for (var i = 0; i < dgvEnable.Rows.Count; i++)
            {
                if ((bool)dgvEnable.Rows[i].Cells["ChannelEnable"].Value)
                {
                    val |= (ushort)(1 << i);
                }
            }
            if (!Modbus.WriteReg(DevAddr, 220, val))
            {
                MsgBoxHelper.Error(_isChinese ? "设置通道使能失败！" : "Failed to set channel enable!");
                timRead.Enabled = true;
            }
            else
            {
                MsgBoxHelper.Show(_isChinese ? "设置通道使能成功！" : "Setting channel enabled successfully!");
                EnableVal = val;
                timRead.Enabled = true;
            }
        }

        /// <summary>
        /// Fills both grids from one polled block of 24 registers starting at 0. Offsets 0–1 hold
        /// numeric values, 8–9 original values and 16–17 engineering values, the last two shown as
        /// signed. For enabled channels, the numeric value is scaled against a full scale of 4095
        /// using the range text in the ChannelType cell; disabled channels only show a disabled
        /// marker.
        /// </summary>
        private void DisplayData(bool[] coilBuf, ushort[] regBuf)
        {
            if (dgvData == null || dgvData.Rows.Count <= 0)
            {
                return;
            }
            for (var i = 0; i < 2; i++)
            {
                dgvData.Rows[i].Cells["DecValue"].Value = regBuf[i].ToString();
                dgvData.Rows[i].Cells["HexValue"].Value = regBuf[i].ToString("X4");
                dgvData.Rows[2 + i].Cells["DecValue"].Value = ((short)regBuf[8 + i]).ToString();
                dgvData.Rows[2 + i].Cells["HexValue"].Value = regBuf[8 + i].ToString("X4");
                dgvData.Rows[4 + i].Cells["DecValue"].Value = ((short)regBuf[16 + i]).ToString();
                dgvData.Rows[4 + i].Cells["HexValue"].Value = regBuf[16 + i].ToString("X4");
                if ((EnableVal & (1 << i)) == 0)
                {
                    dgvEnable.Rows[i].Cells["ChannelValue"].Value = _isChinese ? "已禁用" : "Disabled";
                    continue;
                }
                switch (dgvEnable.Rows[i].Cells["ChannelType"].Value.ToString())
                {
                    case "4~20mA":
                        // 4~20mA maps 0..4095 onto 4..20: a reading of 2048 gives 2048/4095*16+4 ≈
                        // 12.002, shown as 12.002mA.
                        var val = ((regBuf[i] / 4095.0) * 16.0 + 4).ToString("f3") + "mA";
                        dgvEnable.Rows[i].Cells["ChannelValue"].Value = val;
                        break;
                    case "0~10V":
                        // Voltage and 0~20mA ranges are linear from zero: 4095 on 0~10V gives
                        // 10.00V, and 1024 on 0~5V gives about 1.25V.
                        val = ((regBuf[i] / 4095.0) * 10.0).ToString("f2") + "V";
                        dgvEnable.Rows[i].Cells["ChannelValue"].Value = val;
                        break;
                    case "0~5V":
                        val = ((regBuf[i] / 4095.0) * 5.0).ToString("f2") + "V";
                        dgvEnable.Rows[i].Cells["ChannelValue"].Value = val;
                        break;
                    case "0~20mA":
                        val = ((regBuf[i] / 4095.0) * 20.0).ToString("f3") + "mA";
                        dgvEnable.Rows[i].Cells["ChannelValue"].Value = val;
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
        /// The timer is disabled during the read so a slow read cannot overlap the next tick. After
        /// the fifth consecutive failure, the method returns without re-enabling it, and only
        /// btnSetEnable turns it back on afterwards. Fewer failures simply retry on the next tick,
        /// one second later given the designer interval.
        /// </summary>
        private void timRead_Tick(object sender, EventArgs e)
        {
            timRead.Enabled = false;
            var buf = Modbus.ReadReg(DevAddr, 0, 24);
            if (buf == null)
            {
                if (++ErrCnt >= 5)
                {
                    MsgBoxHelper.Error(_isChinese ? "连续读取5次失败，停止采集！" : "After 5 consecutive reading failures, stop collecting!");
                    return;
                }
            }
            else
            {
                ErrCnt = 0;
                DisplayData(null, buf);
            }
            timRead.Enabled = true;
        }

        #region Designer
        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            // Disposes the timer through the components container it was registered with in
            // InitializeComponent.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// 设计器生成的代码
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
            this.groupBox3.Size = new System.Drawing.Size(747, 128);
            this.groupBox3.TabIndex = 20;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "设置";
            // 
            // AnalogPeak1Label
            // 
            this.AnalogPeak1Label.AutoSize = true;
            this.AnalogPeak1Label.Location = new System.Drawing.Point(244, 104);
            this.AnalogPeak1Label.Name = "AnalogPeak1Label";
            this.AnalogPeak1Label.Size = new System.Drawing.Size(89, 12);
            this.AnalogPeak1Label.TabIndex = 25;
            this.AnalogPeak1Label.Text = "(-32768~32767)";
            // 
            // AnalogPeak0Label
            // 
            this.AnalogPeak0Label.AutoSize = true;
            this.AnalogPeak0Label.Location = new System.Drawing.Point(244, 76);
            this.AnalogPeak0Label.Name = "AnalogPeak0Label";
            this.AnalogPeak0Label.Size = new System.Drawing.Size(89, 12);
            this.AnalogPeak0Label.TabIndex = 25;
            this.AnalogPeak0Label.Text = "(-32768~32767)";
            // 
            // btnSetRange
            // 
            this.btnSetRange.Location = new System.Drawing.Point(356, 97);
            this.btnSetRange.Name = "btnSetRange";
            this.btnSetRange.Size = new System.Drawing.Size(129, 20);
            this.btnSetRange.TabIndex = 24;
            this.btnSetRange.Text = "设置上下限";
            this.btnSetRange.UseVisualStyleBackColor = true;
            this.btnSetRange.Click += new System.EventHandler(this.btnSetRange_Click);
            // 
            // txtRangeHi
            // 
            this.txtRangeHi.Location = new System.Drawing.Point(177, 99);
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
            this.txtRangeLo.Location = new System.Drawing.Point(177, 72);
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
            this.ckUnify.Location = new System.Drawing.Point(357, 17);
            this.ckUnify.Name = "ckUnify";
            this.ckUnify.Size = new System.Drawing.Size(72, 16);
            this.ckUnify.TabIndex = 19;
            this.ckUnify.Text = "统一设置";
            this.ckUnify.UseVisualStyleBackColor = true;
            this.ckUnify.CheckedChanged += new System.EventHandler(this.ckUnify_CheckedChanged);
            // 
            // btnSetType
            // 
            this.btnSetType.Location = new System.Drawing.Point(356, 42);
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
            "1"});
            this.cboChannel.Location = new System.Drawing.Point(177, 17);
            this.cboChannel.Name = "cboChannel";
            this.cboChannel.Size = new System.Drawing.Size(155, 20);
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
            this.cboType.Location = new System.Drawing.Point(177, 45);
            this.cboType.Name = "cboType";
            this.cboType.Size = new System.Drawing.Size(153, 20);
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
            // Frm3002X
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Window;
            this.ClientSize = new System.Drawing.Size(771, 428);
            this.Controls.Add(this.tcAnalog);
            this.Controls.Add(this.groupBox3);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "Frm3002X";
            this.Text = "FrmAnalog";
            this.Load += new System.EventHandler(this.Frm3002X_Load);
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
        /// Control fields created by InitializeComponent. Grid code looks columns up by their Name
        /// strings, which equal these field names, so renaming a column field also requires
        /// changing its string uses.
        /// </summary>
        private GroupBox groupBox3;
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
        private ComboBox cboChannel;
        private ComboBox cboType;
        private TabControl tcAnalog;
        private TabPage tp1;
        private TabPage tp2;
        private Timer timRead;
        private Button btnSetEnable;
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
        #endregion
    }
}
