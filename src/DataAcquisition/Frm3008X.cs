/*
 * Shows and edits the settings of an eight-channel analog input module through the MODBUS object
 * and slave address that the host puts in the public Modbus and DevAddr fields before the form
 * loads. On load it reads the enable mask (register 220) and the range codes (registers 200–207).
 * It then builds both grids, selects channel 0 and starts a poll timer. Each tick reads 24
 * registers from address 0 and hands them to DisplayData. DisplayData fills the register grid and
 * converts enabled channels to mA or V using the range text held in dgvEnable. The buttons write
 * the enable mask, range codes at 200 + channel, and low/high limit pairs at 100 + 2 × channel;
 * the last character of the form caption decides which range codes may be written.
 */
namespace 配置软件.DataAcquisition
{
    using 配置软件.BaseClass;
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Linq;
    using System.Windows.Forms;
    public class Frm3008X : Form
    {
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
        /// <summary>
        /// Chooses Chinese or English for every caption and message; Load reads it, so it has to be
        /// set through IsChinese before the form is shown.
        /// </summary>
        private bool _isChinese = true;
        /// <summary>
        /// Every read and write goes through this object; it is never created here, so it must be
        /// assigned before Load runs.
        /// </summary>
        public 配置软件.BaseClass.MODBUS Modbus = null;
        /// <summary>
        /// Slave address passed to every request.
        /// </summary>
        public int DevAddr = 1;
        /// <summary>
        /// Enable bitmask as last read from or accepted by the device, with bit i for channel i;
        /// DisplayData follows it, not the check boxes, so unsaved clicks do not change the Data
        /// column.
        /// </summary>
        private int EnableVal = 0;
        /// <summary>
        /// Consecutive failed polls; a successful read resets it, and reaching 5 stops the timer.
        /// </summary>
        private int ErrCnt = 0;
        private System.ComponentModel.IContainer components = null;

        public Frm3008X()
        {
            this.InitializeComponent();
        }

        private void btnCurve_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Packs the check boxes into one mask, row i setting bit i: rows 0 and 2 checked give 1 |
        /// 4 = 5. The timer is off during the write and the message box, so no poll tick runs in
        /// between; both branches turn it back on.
        /// </summary>
        private void btnSetEnable_Click(object sender, EventArgs e)
        {
            this.timRead.Enabled = false;
            ushort val = 0;
            for (int i = 0; i < this.dgvEnable.Rows.Count; i++)
            {
                // Load and dgvEnable_CellClick only ever store bool values here, so the cast holds
                // for every row.
                if (((bool)this.dgvEnable.Rows[i].Cells["ChannelEnable"].Value) == true)
                {
                    val = (ushort)(val | (1 << i));
                }
            }
            // EnableVal changes only on success, so after a failed write the Data column keeps
            // following the old mask.
            if (!this.Modbus.WriteReg(this.DevAddr, 220, val))
            {
                配置软件.BaseClass.MsgBoxHelper.Error(this._isChinese ? "设置通道使能失败！" : "Failed to set channel enable!");
                this.timRead.Enabled = true;
            }
            else
            {
                配置软件.BaseClass.MsgBoxHelper.Show(this._isChinese ? "设置通道使能成功！" : "Setting channel enabled successfully!");
                this.EnableVal = val;
                this.timRead.Enabled = true;
            }
        }

        /// <summary>
        /// Both boxes go through Convert.ToInt16, so text that is not a number or falls outside
        /// -32768..32767 throws, shows the error and writes nothing. The ushort cast keeps the
        /// two's-complement bits, e.g. -100 becomes 0xFF9C.
        /// </summary>
        private void btnSetRange_Click(object sender, EventArgs e)
        {
            short hi;
            short lo;
            try
            {
                hi = Convert.ToInt16(this.txtRangeHi.Text);
                lo = Convert.ToInt16(this.txtRangeLo.Text);
            }
            catch
            {
                配置软件.BaseClass.MsgBoxHelper.Error(this._isChinese ? "请输入正确的工程值上下限！" : "Please enter the correct project value online!");
                return;
            }
            // Unified mode writes 16 registers from 100 in one request, the same low/high pair
            // repeated for each of the 8 channels.
            if (this.ckUnify.Checked)
            {
                ushort[] items = new ushort[16];
                for (int i = 0; i < 8; i++)
                {
                    items[i * 2] = (ushort)lo;
                    items[(i * 2) + 1] = (ushort)hi;
                }
                if (!this.Modbus.WriteReg(this.DevAddr, 100, items))
                {
                    配置软件.BaseClass.MsgBoxHelper.Error(_isChinese ? "统一设置工程值上下限失败！" : "Failed to set the upper and lower limits of project values uniformly!");
                }
                else
                {
                    配置软件.BaseClass.MsgBoxHelper.Show(_isChinese ? "统一设置工程值上下限成功！" : "Unified set the upper and lower limits of project values successfully!");
                }
            }
            else
            {
                ushort[] buff = new ushort[2];
                buff[0] = (ushort)lo;
                buff[1] = (ushort)hi;
                // One channel's pair is low then high at 100 + 2 × channel, e.g. channel 3 goes to
                // 106 and 107.
                if (!this.Modbus.WriteReg(this.DevAddr, 100 + (this.cboChannel.SelectedIndex * 2), buff))
                {
                    配置软件.BaseClass.MsgBoxHelper.Error(_isChinese ? "设置工程值上下限失败！" : "Failed to set the upper and lower limits of project values!");
                }
                else
                {
                    配置软件.BaseClass.MsgBoxHelper.Show(_isChinese ? "设置工程值上下限成功！" : "The upper and lower limits of project values are set successfully!");
                }
            }
        }

        /// <summary>
        /// Turns the chosen range into a device code with IndexToRange, checks it against the
        /// module variant and writes it. Only after the device accepts does it update the
        /// ChannelType cell, which DisplayData reads to pick the conversion.
        /// </summary>
        private void btnSetType_Click(object sender, EventArgs e)
        {
            if (this.cboChannel.SelectedIndex < 0)
            {
                配置软件.BaseClass.MsgBoxHelper.Error(this._isChinese ? "请选择通道号！" : "Please select Channel number!");
            }
            else
            {
                int newRange = this.IndexToRange(this.cboType.SelectedIndex);
                if (newRange < 0)
                {
                    配置软件.BaseClass.MsgBoxHelper.Error(this._isChinese ? "请选择正确的量程" : "Please select the correct range");
                    return;
                }
                // The caption's last character picks the variant. 'C' rejects the voltage codes
                // 0x48/0x49 and 'V' rejects the current codes 7/0x4D. 'S' accepts all four, and
                // any other ending rejects every change, so the caption must end in one of these
                // letters for a range to be written.
                if (this.Text.Last() == 'C')
                {
                    if ((newRange == 0x48) || (newRange == 0x49))
                    {
                        配置软件.BaseClass.MsgBoxHelper.Error(this._isChinese ? "不支持电压型输入！" : "Voltage input is not supported!");
                        return;
                    }
                }
                else if (this.Text.Last() == 'V')
                {
                    if ((newRange == 7) || (newRange == 0x4d))
                    {
                        配置软件.BaseClass.MsgBoxHelper.Error(this._isChinese ? "不支持电流型输入！" : "Current input is not supported!");
                        return;
                    }
                }
                else if (this.Text.Last() != 'S')
                {
                    配置软件.BaseClass.MsgBoxHelper.Error(this._isChinese ? "不支持此模块的量程修改！" : "Range modification of this module is not supported!");
                    return;
                }
                // Unified mode writes the same code to registers 200–207 in one request and
                // updates all 8 grid rows only on success.
                if (this.ckUnify.Checked)
                {
                    ushort[] vals = new ushort[8];
                    for (int j = 0; j < 8; j++)
                    {
                        vals[j] = (ushort)newRange;
                    }
                    if (!this.Modbus.WriteReg(this.DevAddr, 200, vals))
                    {
                        配置软件.BaseClass.MsgBoxHelper.Error(this._isChinese ? "统一设置量程失败！" : "Unified range setup failed!");
                    }
                    else
                    {
                        for (int k = 0; k < 8; k++)
                        {
                            this.dgvEnable.Rows[k].Cells["ChannelType"].Value = this.RangeToString(vals[k]);
                        }
                        配置软件.BaseClass.MsgBoxHelper.Show(this._isChinese ? "统一设置量程成功！" : "Unified range setting success!");
                    }
                }
                else
                {
                    ushort[] buff = new ushort[] { (ushort)newRange };
                    if (!this.Modbus.WriteReg(this.DevAddr, 200 + this.cboChannel.SelectedIndex, buff))
                    {
                        配置软件.BaseClass.MsgBoxHelper.Error(this._isChinese ? "设置量程失败！" : "Failed to set the range!");
                    }
                    else
                    {
                        this.dgvEnable.Rows[this.cboChannel.SelectedIndex].Cells["ChannelType"].Value = this.RangeToString(buff[0]);
                        配置软件.BaseClass.MsgBoxHelper.Show(this._isChinese ? "设置量程成功！" : "Set the range successfully!");
                    }
                }
            }
        }

        /// <summary>
        /// Loads the selected channel's settings into the editing controls. It reads the range code
        /// at 200 + channel and, when RangeToIndex knows it, the limit pair at 100 + 2 × channel.
        /// It runs when Load selects channel 0 and when ckUnify changes the index, so each of these
        /// triggers MODBUS reads.
        /// </summary>
        private void cboChannel_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this.cboChannel.SelectedIndex < 0)
            {
                配置软件.BaseClass.MsgBoxHelper.Error(this._isChinese ? "请选择通道号！" : "Please select Channel number!");
            }
            else
            {
                ushort[] buff = this.Modbus.ReadReg(this.DevAddr, 200 + this.cboChannel.SelectedIndex, 1);
                if (buff == null)
                {
                    配置软件.BaseClass.MsgBoxHelper.Error(this._isChinese ? "读取量程失败！" : "Reading range failed!");
                }
                else
                {
                    // An unknown code maps to -1, which clears the selection, so the check below
                    // reads back -1 and the limit boxes keep their old text.
                    this.cboType.SelectedIndex = this.RangeToIndex(buff[0]);
                    if (this.cboType.SelectedIndex < 0)
                    {
                        配置软件.BaseClass.MsgBoxHelper.Error(this._isChinese ? "量程索引超限！" : "Range index out of limit!");
                        this.cboType.SelectedIndex = -1;
                    }
                    else
                    {
                        buff = this.Modbus.ReadReg(this.DevAddr, 100 + (this.cboChannel.SelectedIndex * 2), 2);
                        if (buff == null)
                        {
                            配置软件.BaseClass.MsgBoxHelper.Error(this._isChinese ? "读取上下限失败！" : "Failed to read the upper and lower limits!");
                        }
                        else
                        {
                            // The short casts show the registers as signed, e.g. 0xFF9C displays
                            // as -100, matching how btnSetRange encodes them.
                            this.txtRangeLo.Text = ((short)buff[0]).ToString();
                            this.txtRangeHi.Text = ((short)buff[1]).ToString();
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Unified mode forces channel 0 and locks the combo. SelectedIndexChanged fires only if
        /// the index really changes, so channel 0's settings are reloaded only when another channel
        /// was selected.
        /// </summary>
        private void ckUnify_CheckedChanged(object sender, EventArgs e)
        {
            if (this.ckUnify.Checked)
            {
                this.cboChannel.SelectedIndex = 0;
                this.cboChannel.Enabled = false;
            }
            else
            {
                this.cboChannel.Enabled = true;
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// regBuf must hold at least 24 values in three blocks of 8, matching the row offsets 0, 8
        /// and 16 that Load creates; coilBuf is not read. Rows 0–7 show unsigned values, and rows
        /// 8–23 are cast to short so 0xFFFF shows as -1 while the hex column stays FFFF.
        /// </summary>
        private void DisplayData(bool[] coilBuf, ushort[] regBuf)
        {
            // Rows exist only after a successful Load, so this guard keeps the row indexing from
            // running on an empty grid.
            if ((this.dgvData != null) && (this.dgvData.Rows.Count > 0))
            {
                for (int i = 0; i < 8; i++)
                {
                    this.dgvData.Rows[i].Cells["DecValue"].Value = regBuf[i].ToString();
                    this.dgvData.Rows[i].Cells["HexValue"].Value = regBuf[i].ToString("X4");
                    this.dgvData.Rows[i + 8].Cells["DecValue"].Value = ((short)regBuf[i + 8]).ToString();
                    this.dgvData.Rows[i + 8].Cells["HexValue"].Value = regBuf[i + 8].ToString("X4");
                    this.dgvData.Rows[i + 0x10].Cells["DecValue"].Value = ((short)regBuf[i + 0x10]).ToString();
                    this.dgvData.Rows[i + 0x10].Cells["HexValue"].Value = regBuf[i + 0x10].ToString("X4");
                    if ((this.EnableVal & (1 << i)) != 0)
                    {
                        // The switch keys on the cell text, so these labels must match
                        // RangeToString exactly; any other text shows the range-anomaly message.
                        switch (this.dgvEnable.Rows[i].Cells["ChannelType"].Value.ToString())
                        {
                            case "4~20mA":
                                // Linear scale over 0..4095 for the block-one value: 2048 gives
                                // 2048 / 4095 × 16 + 4 = 12.002 mA, and 4095 gives 20.000 mA.
                                this.dgvEnable.Rows[i].Cells["ChannelValue"].Value = ((((double)regBuf[i]) / 4095.0 * 16.0) + 4.0).ToString("f3") + "mA";
                                break;

                            case "0~10V":
                                // For the voltage ranges 4095 maps to full scale, e.g. 4095 on
                                // 0~10V shows 10.00V and 2048 on 0~5V shows 2.50V.
                                this.dgvEnable.Rows[i].Cells["ChannelValue"].Value = (((double)regBuf[i]) / 4095.0 * 10.0).ToString("f2") + "V";
                                break;

                            case "0~5V":
                                this.dgvEnable.Rows[i].Cells["ChannelValue"].Value = (((double)regBuf[i]) / 4095.0 * 5.0).ToString("f2") + "V";
                                break;

                            case "0~20mA":
                                this.dgvEnable.Rows[i].Cells["ChannelValue"].Value = (((double)regBuf[i]) / 4095.0 * 20.0).ToString("f3") + "mA";
                                break;

                            default:
                                this.dgvEnable.Rows[i].Cells["ChannelValue"].Value = this._isChinese ? "量程异常" : "Range anomaly";
                                break;
                        }
                    }
                    else
                    {
                        this.dgvEnable.Rows[i].Cells["ChannelValue"].Value = this._isChinese ? "已禁用" : "Disabled";
                    }
                }
            }
        }

        /// <summary>
        /// The grid and this column are ReadOnly, so a click does not toggle the box by itself; the
        /// handler flips the stored bool. The change stays local until Set enable is pressed.
        /// Header clicks (index -1) are ignored, and ClearSelection removes the click highlight.
        /// </summary>
        private void dgvEnable_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if ((e.RowIndex >= 0) && (e.ColumnIndex >= 0))
            {
                if (e.ColumnIndex == this.dgvEnable.Columns["ChannelEnable"].Index)
                {
                    if ((bool)this.dgvEnable.Rows[e.RowIndex].Cells["ChannelEnable"].Value)
                    {
                        this.dgvEnable.Rows[e.RowIndex].Cells["ChannelEnable"].Value = false;
                    }
                    else
                    {
                        this.dgvEnable.Rows[e.RowIndex].Cells["ChannelEnable"].Value = true;
                    }
                }
                this.dgvEnable.ClearSelection();
            }
        }

        /// <summary>
        /// Localizes every caption, then reads register 220 and then 200–207. If either read fails,
        /// the grids stay empty and the timer is never started. On success it adds 8 rows to
        /// dgvEnable and 24 to dgvData, labelled 40001–40024 in the holding-register numbering
        /// where 40001 is address 0, the same 24 registers the timer polls.
        /// </summary>
        private void Frm3008X_Load(object sender, EventArgs e)
        {
            this.groupBox3.Text = this._isChinese ? "设置：" : "Setting:";
            this.tp1.Text = this._isChinese ? "通道使能配置" : "Configuring channel enablement";
            this.tp2.Text = this._isChinese ? "数据" : "Data";
            this.label24.Text = this._isChinese ? "通道：" : "Access:";
            this.label25.Text = this._isChinese ? "量程：" : "Range:";
            this.ckUnify.Text = this._isChinese ? "统一设置" : "Unified setting";
            this.btnSetType.Text = this._isChinese ? "设置量程" : "Set range";
            this.AnalogRange0Label.Text = this._isChinese ? "工程值下限：" : "Minimum engineering value:";
            this.AnalogRange1Label.Text = this._isChinese ? "工程值上限：" : "Maximum engineering value:";
            this.btnSetRange.Text = this._isChinese ? "设置上下限" : "Set upper and lower limits";
            this.btnSetEnable.Text = this._isChinese ? "设置使能" : "Set enable";
            this.dgvEnable.Columns[0].HeaderText = this._isChinese ? "通道" : "Channel";
            this.dgvEnable.Columns[1].HeaderText = this._isChinese ? "使能" : "Enable";
            this.dgvEnable.Columns[2].HeaderText = this._isChinese ? "数据" : "Data";
            this.dgvEnable.Columns[3].HeaderText = this._isChinese ? "量程" : "Range";
            this.dgvData.Columns[0].HeaderText = this._isChinese ? "寄存器" : "Register";
            this.dgvData.Columns[1].HeaderText = this._isChinese ? "属性" : "Stats";
            this.dgvData.Columns[2].HeaderText = this._isChinese ? "值（十进制）" : "Value (decimal)";
            this.dgvData.Columns[3].HeaderText = this._isChinese ? "值（十六进制）" : "Value (hexadecimal)";
            this.dgvData.Columns[4].HeaderText = this._isChinese ? "说明" : "Instructions";
            ushort[] buff = this.Modbus.ReadReg(this.DevAddr, 220, 1);
            if (buff == null)
            {
                配置软件.BaseClass.MsgBoxHelper.Error(this._isChinese ? "获取使能状态失败！" : "Failed to obtain the enable status!");
            }
            else
            {
                this.EnableVal = buff[0];
                buff = this.Modbus.ReadReg(this.DevAddr, 200, 8);
                if (buff == null)
                {
                    配置软件.BaseClass.MsgBoxHelper.Error(this._isChinese ? "获取通道量程失败！" : "Failed to obtain channel range!");
                }
                else
                {
                    for (int i = 0; i < 8; i++)
                    {
                        this.dgvEnable.Rows.Add();
                        // Column 0 is ChannelIndex, so each row shows its channel number.
                        this.dgvEnable.Rows[i].Cells[0].Value = i;
                        if ((this.EnableVal & (1 << i)) == 0)
                        {
                            this.dgvEnable.Rows[i].Cells["ChannelEnable"].Value = false;
                        }
                        else
                        {
                            this.dgvEnable.Rows[i].Cells["ChannelEnable"].Value = true;
                        }
                        this.dgvEnable.Rows[i].Cells["ChannelType"].Value = this.RangeToString(buff[i]);
                    }
                    for (int j = 0; j < 8; j++)
                    {
                        this.dgvData.Rows.Add();
                        this.dgvData.Rows[j].Cells["RegRelate"].Value = this._isChinese ? $"通道 {j} 数码值" : $"Channel {j} numeric value";
                        this.dgvData.Rows[j].Cells["RegName"].Value = (40001 + j).ToString();
                        this.dgvData.Rows[j].Cells["RegType"].Value = this._isChinese ? "16位无符号" : "16 bit unsigned";
                    }
                    for (int k = 0; k < 8; k++)
                    {
                        this.dgvData.Rows.Add();
                        this.dgvData.Rows[8 + k].Cells["RegRelate"].Value = this._isChinese ? $"通道 {k} 原始值" : $"Channel {k} original value";
                        this.dgvData.Rows[8 + k].Cells["RegName"].Value = (40009 + k).ToString();
                        this.dgvData.Rows[8 + k].Cells["RegType"].Value = this._isChinese ? "16位有符号" : "16 bit are signed";
                        this.dgvData.Rows[8 + k].DefaultCellStyle.ForeColor = Color.Blue;
                    }
                    for (int m = 0; m < 8; m++)
                    {
                        this.dgvData.Rows.Add();
                        this.dgvData.Rows[0x10 + m].Cells["RegRelate"].Value = this._isChinese ? $"通道 {m} 工程值" : $"Channel {m} Project value";
                        this.dgvData.Rows[0x10 + m].Cells["RegName"].Value = (40017 + m).ToString();
                        this.dgvData.Rows[0x10 + m].Cells["RegType"].Value = this._isChinese ? "16位有符号" : "16 bit are signed";
                    }
                    // This fires cboChannel_SelectedIndexChanged, which loads channel 0's range
                    // and limits before polling begins.
                    this.cboChannel.SelectedIndex = 0;
                    // The timer starts only after all rows exist, which DisplayData's row indexing
                    // depends on.
                    this.timRead.Enabled = true;
                }
            }
        }

        /// <summary>
        /// Designer layout. The timer interval is 0x3e8 = 1000 ms, and the order of the cboType
        /// items must match the case order of IndexToRange, since only the selected index is used.
        /// Load replaces the Chinese captions set here.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            DataGridViewCellStyle style = new DataGridViewCellStyle();
            this.groupBox3 = new GroupBox();
            this.AnalogPeak1Label = new Label();
            this.AnalogPeak0Label = new Label();
            this.btnSetRange = new Button();
            this.txtRangeHi = new TextBox();
            this.AnalogRange1Label = new Label();
            this.txtRangeLo = new TextBox();
            this.AnalogRange0Label = new Label();
            this.ckUnify = new CheckBox();
            this.btnSetType = new Button();
            this.label24 = new Label();
            this.label25 = new Label();
            this.cboChannel = new ComboBox();
            this.cboType = new ComboBox();
            this.tcAnalog = new TabControl();
            this.tp1 = new TabPage();
            this.dgvEnable = new DataGridView();
            this.ChannelIndex = new DataGridViewTextBoxColumn();
            this.ChannelEnable = new DataGridViewCheckBoxColumn();
            this.ChannelValue = new DataGridViewTextBoxColumn();
            this.ChannelType = new DataGridViewTextBoxColumn();
            this.btnSetEnable = new Button();
            this.tp2 = new TabPage();
            this.dgvData = new DataGridView();
            this.RegName = new DataGridViewTextBoxColumn();
            this.RegType = new DataGridViewTextBoxColumn();
            this.DecValue = new DataGridViewTextBoxColumn();
            this.HexValue = new DataGridViewTextBoxColumn();
            this.RegRelate = new DataGridViewTextBoxColumn();
            this.timRead = new Timer(this.components);
            this.groupBox3.SuspendLayout();
            this.tcAnalog.SuspendLayout();
            this.tp1.SuspendLayout();
            ((ISupportInitialize)this.dgvEnable).BeginInit();
            this.tp2.SuspendLayout();
            ((ISupportInitialize)this.dgvData).BeginInit();
            base.SuspendLayout();
            this.groupBox3.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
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
            this.groupBox3.Location = new Point(10, 11);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new Size(601, 128);
            this.groupBox3.TabIndex = 20;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "设置";
            this.AnalogPeak1Label.AutoSize = true;
            this.AnalogPeak1Label.Location = new Point(0xf6, 0x68);
            this.AnalogPeak1Label.Name = "AnalogPeak1Label";
            this.AnalogPeak1Label.Size = new Size(0x59, 12);
            this.AnalogPeak1Label.TabIndex = 0x19;
            this.AnalogPeak1Label.Text = "(-32768~32767)";
            this.AnalogPeak0Label.AutoSize = true;
            this.AnalogPeak0Label.Location = new Point(0xf6, 0x4c);
            this.AnalogPeak0Label.Name = "AnalogPeak0Label";
            this.AnalogPeak0Label.Size = new Size(0x59, 12);
            this.AnalogPeak0Label.TabIndex = 0x19;
            this.AnalogPeak0Label.Text = "(-32768~32767)";
            this.btnSetRange.Location = new Point(0x167, 0x61);
            this.btnSetRange.Name = "btnSetRange";
            this.btnSetRange.Size = new Size(140, 20);
            this.btnSetRange.TabIndex = 0x18;
            this.btnSetRange.Text = "设置上下限";
            this.btnSetRange.UseVisualStyleBackColor = true;
            this.btnSetRange.Click += new EventHandler(this.btnSetRange_Click);
            this.txtRangeHi.Location = new Point(0xb3, 0x63);
            this.txtRangeHi.Name = "txtRangeHi";
            this.txtRangeHi.Size = new Size(0x3d, 0x15);
            this.txtRangeHi.TabIndex = 0x17;
            this.AnalogRange1Label.AutoSize = true;
            this.AnalogRange1Label.Location = new Point(6, 0x65);
            this.AnalogRange1Label.Name = "AnalogRange1Label";
            this.AnalogRange1Label.Size = new Size(0x47, 12);
            this.AnalogRange1Label.TabIndex = 0x16;
            this.AnalogRange1Label.Text = "工程值上限:";
            this.txtRangeLo.Location = new Point(0xb3, 0x48);
            this.txtRangeLo.Name = "txtRangeLo";
            this.txtRangeLo.Size = new Size(0x3d, 0x15);
            this.txtRangeLo.TabIndex = 0x15;
            this.AnalogRange0Label.AutoSize = true;
            this.AnalogRange0Label.Location = new Point(5, 0x49);
            this.AnalogRange0Label.Name = "AnalogRange0Label";
            this.AnalogRange0Label.Size = new Size(0x47, 12);
            this.AnalogRange0Label.TabIndex = 20;
            this.AnalogRange0Label.Text = "工程值下限:";
            this.ckUnify.AutoSize = true;
            this.ckUnify.Location = new Point(0x169, 0x11);
            this.ckUnify.Name = "ckUnify";
            this.ckUnify.Size = new Size(0x48, 0x10);
            this.ckUnify.TabIndex = 0x13;
            this.ckUnify.Text = "统一设置";
            this.ckUnify.UseVisualStyleBackColor = true;
            this.ckUnify.CheckedChanged += new EventHandler(this.ckUnify_CheckedChanged);
            this.btnSetType.Location = new Point(0x167, 0x2a);
            this.btnSetType.Name = "btnSetType";
            this.btnSetType.Size = new Size(0x57, 20);
            this.btnSetType.TabIndex = 0x12;
            this.btnSetType.Text = "设置量程";
            this.btnSetType.UseVisualStyleBackColor = true;
            this.btnSetType.Click += new EventHandler(this.btnSetType_Click);
            this.label24.AutoSize = true;
            this.label24.Location = new Point(5, 0x13);
            this.label24.Name = "label24";
            this.label24.Size = new Size(0x23, 12);
            this.label24.TabIndex = 0x10;
            this.label24.Text = "通道:";
            this.label25.AutoSize = true;
            this.label25.Location = new Point(6, 0x2f);
            this.label25.Name = "label25";
            this.label25.Size = new Size(0x23, 12);
            this.label25.TabIndex = 0x11;
            this.label25.Text = "量程:";
            this.cboChannel.DropDownHeight = 100;
            this.cboChannel.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cboChannel.FormattingEnabled = true;
            this.cboChannel.IntegralHeight = false;
            this.cboChannel.Items.AddRange(new object[] { "0", "1", "2", "3", "4", "5", "6", "7" });
            this.cboChannel.Location = new Point(0xb3, 0x11);
            this.cboChannel.Name = "cboChannel";
            this.cboChannel.Size = new Size(0x9b, 20);
            this.cboChannel.TabIndex = 15;
            this.cboChannel.SelectedIndexChanged += new EventHandler(this.cboChannel_SelectedIndexChanged);
            this.cboType.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cboType.FormattingEnabled = true;
            this.cboType.IntegralHeight = false;
            this.cboType.Items.AddRange(new object[] { "4~20mA   ", "0~10V     ", "0~5V   ", "0~20mA     " });
            this.cboType.Location = new Point(0xb3, 0x2d);
            this.cboType.Name = "cboType";
            this.cboType.Size = new Size(0x99, 20);
            this.cboType.TabIndex = 14;
            this.tcAnalog.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.tcAnalog.Controls.Add(this.tp1);
            this.tcAnalog.Controls.Add(this.tp2);
            this.tcAnalog.Location = new Point(10, 0x9f);
            this.tcAnalog.Name = "tcAnalog";
            this.tcAnalog.SelectedIndex = 0;
            this.tcAnalog.Size = new Size(0x2ef, 260);
            this.tcAnalog.TabIndex = 0x15;
            this.tp1.Controls.Add(this.dgvEnable);
            this.tp1.Controls.Add(this.btnSetEnable);
            this.tp1.Location = new Point(4, 0x16);
            this.tp1.Name = "tp1";
            this.tp1.Padding = new Padding(3);
            this.tp1.Size = new Size(0x2e7, 0xea);
            this.tp1.TabIndex = 0;
            this.tp1.Text = "通道使能配置";
            this.tp1.UseVisualStyleBackColor = true;
            this.dgvEnable.AllowUserToAddRows = false;
            this.dgvEnable.AllowUserToResizeColumns = false;
            this.dgvEnable.AllowUserToResizeRows = false;
            this.dgvEnable.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.dgvEnable.BackgroundColor = Color.White;
            this.dgvEnable.ColumnHeadersHeight = 0x19;
            this.dgvEnable.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgvEnable.Columns.AddRange(new DataGridViewColumn[] { this.ChannelIndex, this.ChannelEnable, this.ChannelValue, this.ChannelType });
            this.dgvEnable.Location = new Point(13, 0x11);
            this.dgvEnable.Margin = new Padding(0x11, 0x11, 3, 3);
            this.dgvEnable.Name = "dgvEnable";
            this.dgvEnable.ReadOnly = true;
            this.dgvEnable.RowHeadersVisible = false;
            this.dgvEnable.RowTemplate.Height = 0x17;
            this.dgvEnable.Size = new Size(0x249, 0xca);
            this.dgvEnable.TabIndex = 0x48;
            this.dgvEnable.CellClick += new DataGridViewCellEventHandler(this.dgvEnable_CellClick);
            style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            this.ChannelIndex.DefaultCellStyle = style;
            this.ChannelIndex.HeaderText = "通道";
            this.ChannelIndex.Name = "ChannelIndex";
            this.ChannelIndex.ReadOnly = true;
            this.ChannelIndex.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.ChannelIndex.Width = 60;
            this.ChannelEnable.HeaderText = "使能";
            this.ChannelEnable.Name = "ChannelEnable";
            this.ChannelEnable.ReadOnly = true;
            this.ChannelEnable.Resizable = DataGridViewTriState.True;
            this.ChannelEnable.Width = 80;
            this.ChannelValue.HeaderText = "数值";
            this.ChannelValue.Name = "ChannelValue";
            this.ChannelValue.ReadOnly = true;
            this.ChannelValue.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.ChannelValue.Width = 80;
            this.ChannelType.HeaderText = "量程";
            this.ChannelType.Name = "ChannelType";
            this.ChannelType.ReadOnly = true;
            this.ChannelType.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.ChannelType.Width = 120;
            this.btnSetEnable.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.btnSetEnable.Location = new Point(0x281, 0x29);
            this.btnSetEnable.Name = "btnSetEnable";
            this.btnSetEnable.Size = new Size(0x57, 20);
            this.btnSetEnable.TabIndex = 0x1b;
            this.btnSetEnable.Text = "设置使能";
            this.btnSetEnable.UseVisualStyleBackColor = true;
            this.btnSetEnable.Click += new EventHandler(this.btnSetEnable_Click);
            this.tp2.Controls.Add(this.dgvData);
            this.tp2.Location = new Point(4, 0x1a);
            this.tp2.Name = "tp2";
            this.tp2.Padding = new Padding(3);
            this.tp2.Size = new Size(0x2e7, 230);
            this.tp2.TabIndex = 1;
            this.tp2.Text = "数据";
            this.tp2.UseVisualStyleBackColor = true;
            this.dgvData.AllowUserToAddRows = false;
            this.dgvData.AllowUserToResizeColumns = false;
            this.dgvData.AllowUserToResizeRows = false;
            this.dgvData.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.dgvData.BackgroundColor = Color.White;
            this.dgvData.ColumnHeadersHeight = 0x19;
            this.dgvData.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgvData.Columns.AddRange(new DataGridViewColumn[] { this.RegName, this.RegType, this.DecValue, this.HexValue, this.RegRelate });
            this.dgvData.Location = new Point(11, 0x11);
            this.dgvData.Margin = new Padding(0x11, 0x11, 3, 3);
            this.dgvData.Name = "dgvData";
            this.dgvData.ReadOnly = true;
            this.dgvData.RowHeadersVisible = false;
            this.dgvData.RowTemplate.Height = 0x17;
            this.dgvData.Size = new Size(0x2ce, 200);
            this.dgvData.TabIndex = 0x47;
            this.RegName.HeaderText = "寄存器";
            this.RegName.Name = "RegName";
            this.RegName.ReadOnly = true;
            this.RegName.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.RegName.Width = 70;
            this.RegType.HeaderText = "属性";
            this.RegType.Name = "RegType";
            this.RegType.ReadOnly = true;
            this.RegType.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.RegType.Width = 80;
            this.DecValue.HeaderText = "值(十进制)";
            this.DecValue.Name = "DecValue";
            this.DecValue.ReadOnly = true;
            this.DecValue.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.DecValue.Width = 90;
            this.HexValue.HeaderText = "值(十六进制)";
            this.HexValue.Name = "HexValue";
            this.HexValue.ReadOnly = true;
            this.HexValue.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.RegRelate.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            this.RegRelate.HeaderText = "说明";
            this.RegRelate.Name = "RegRelate";
            this.RegRelate.ReadOnly = true;
            this.RegRelate.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.timRead.Interval = 0x3e8;
            this.timRead.Tick += new EventHandler(this.timRead_Tick);
            base.AutoScaleDimensions = new SizeF(6f, 12f);
            base.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = SystemColors.Window;
            base.ClientSize = new Size(0x303, 0x1ac);
            base.Controls.Add(this.tcAnalog);
            base.Controls.Add(this.groupBox3);
            base.FormBorderStyle = FormBorderStyle.None;
            base.Name = "Frm3008X";
            this.Text = "FrmAnalog";
            base.Load += new EventHandler(this.Frm3008X_Load);
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.tcAnalog.ResumeLayout(false);
            this.tp1.ResumeLayout(false);
            ((ISupportInitialize)this.dgvEnable).EndInit();
            this.tp2.ResumeLayout(false);
            ((ISupportInitialize)this.dgvData).EndInit();
            base.ResumeLayout(false);
        }

        /// <summary>
        /// Turns the cboType position into the device range code: 0 → 7 (4~20mA), 1 → 0x48 (0~10V),
        /// 2 → 0x49 (0~5V), 3 → 0x4D (0~20mA). Any other value, including -1 for no selection,
        /// returns -1, which btnSetType rejects.
        /// </summary>
        private int IndexToRange(int index)
        {
            switch (index)
            {
                case 0:
                    return 7;

                case 1:
                    return 0x48;

                case 2:
                    return 0x49;

                case 3:
                    return 0x4d;
            }
            return -1;
        }

        public bool IsChinese
        {
            get
            {
                return this._isChinese;
            }
            set
            {
                this._isChinese = value;
            }
        }

        /// <summary>
        /// Reverse of IndexToRange; the argument is a device range code, and unknown codes give -1.
        /// </summary>
        private int RangeToIndex(int index)
        {
            switch (index)
            {
                case 7:
                    return 0;

                case 0x48:
                    return 1;

                case 0x49:
                    return 2;

                case 0x4d:
                    return 3;
            }
            return -1;
        }

        /// <summary>
        /// Names a device range code for the ChannelType column; the returned text is what
        /// DisplayData's switch matches to pick a scale.
        /// </summary>
        private string RangeToString(int index)
        {
            switch (index)
            {
                case 7:
                    return "4~20mA";

                case 0x48:
                    return "0~10V";

                case 0x49:
                    return "0~5V";

                case 0x4d:
                    return "0~20mA";
            }
            return this._isChinese ? "量程异常" : "Range anomaly";
        }

        /// <summary>
        /// The timer is off while a tick runs and is turned back on only at the end, so ticks never
        /// overlap and each poll starts about 1000 ms after the last one ends. The fifth failure in
        /// a row returns before turning it back on, stopping polling until btnSetEnable enables it
        /// again. ErrCnt is still 5 then, so one more failure stops it at once.
        /// </summary>
        private void timRead_Tick(object sender, EventArgs e)
        {
            this.timRead.Enabled = false;
            // 24 registers from address 0 cover the three 8-register blocks that DisplayData
            // shows.
            ushort[] buff = this.Modbus.ReadReg(this.DevAddr, 0, 0x18);
            if (buff == null)
            {
                this.ErrCnt++;
                if (this.ErrCnt >= 5)
                {
                    配置软件.BaseClass.MsgBoxHelper.Error(this._isChinese ? "连续读取5次失败，停止采集！" : "After 5 consecutive reading failures, stop collecting!");
                    return;
                }
            }
            else
            {
                this.ErrCnt = 0;
                this.DisplayData(null, buff);
            }
            this.timRead.Enabled = true;
        }
    }
}
