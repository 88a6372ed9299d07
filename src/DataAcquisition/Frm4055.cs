/*
 * A borderless WinForms panel that configures and monitors an 8-input, 8-output digital I/O module
 * through the shared MODBUS object at device address DevAddr. On load it localises every caption,
 * reads the timeout, power-on and safety registers into the controls, fills an eight-row data
 * grid, and selects channel 0, which reads that channel's mode and count. It then starts a
 * one-second timer that polls 24 coils and 8 holding registers to light the input/output lamps and
 * refresh the grid. Buttons write single registers, whole eight-channel blocks, packed bitmasks or
 * single coils, and report each outcome in a message box. Modbus and IsChinese must be set before
 * the form loads, because Load reads both.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using 配置软件.BaseClass;

namespace 配置软件.DataAcquisition
{
    public class Frm4055 : Form
    {
        /// <summary>
        /// Chosen language for all captions and messages; Frm4055_Load applies it once, so changing
        /// it after load only affects later message boxes, not labels already set.
        /// </summary>
        bool _isChinese = true;
        public bool IsChinese
        {
            set { _isChinese = value; }
            get { return _isChinese; }
        }

        /// <summary>
        /// Left null here; the caller must assign it before the form is shown, because Frm4055_Load
        /// and the timer call it without a null check.
        /// </summary>
        public MODBUS Modbus = null;                 // MODBUS通讯服务
        public int DevAddr = 1;                     // MODBUS通讯使用的设备地址
        /// <summary>
        /// Count of consecutive failed polls in timRead_Tick; reset to 0 on any successful poll and
        /// checked against 5 to stop polling.
        /// </summary>
        int ErrCnt = 0;

        #region 窗体控件声明

        /// <summary>
        /// Polling timer; the designer sets its interval to 1000 ms and Load enables it only after
        /// the configuration reads succeed.
        /// </summary>
        private System.Windows.Forms.Timer timRead;
        private TabControl TD4055Tab;
        private TabPage tabPage4;
        private TabPage tabPage5;
        private Button btnSetCount;
        private Label label103;
        /// <summary>
        /// Initial count value; its designer range is 0 to 65535, so the decimal-to-ushort casts in
        /// btnSetCount_Click always fit.
        /// </summary>
        private NumericUpDown numCount;
        private Label label33;
        private Button btnReadTime;
        private Button btnSetTime;
        /// <summary>
        /// Timeout value shown with an "S" label; its designer Maximum is 9999, so a register value
        /// above that would make the Value setter throw when it is loaded.
        /// </summary>
        private NumericUpDown numTime;
        private Label label104;
        /// <summary>
        /// When checked, the range and count buttons write all eight channels at once instead of
        /// the selected one.
        /// </summary>
        private CheckBox ckUnify;
        private Button btnSetType;
        private Label label101;
        private Label label102;
        /// <summary>
        /// Items "0" to "7"; the selected index is added directly to base registers 200 and 230 to
        /// address a channel.
        /// </summary>
        private ComboBox cboChannel;
        /// <summary>
        /// Item order must match CboIndexToTypeIndex: item 0 is 0x60, item 1 is 0x61, item 2 is
        /// 0x62.
        /// </summary>
        private ComboBox cboType;
        private GroupBox groupBox3;
        /// <summary>
        /// The lblDi labels are "●" lamps: red means the input coil reads true, light grey
        /// (224,224,224) means false.
        /// </summary>
        private Label lblDi7;
        private Label lblDi6;
        private Label lblDi5;
        private Label lblDi4;
        private Label lblDi3;
        private Label lblDi2;
        private Label lblDi1;
        private Label lblDi0;
        /// <summary>
        /// The lblDo lamps double as the stored output state: the btnDo handlers read their colour
        /// to decide whether to switch the coil on or off.
        /// </summary>
        private Label lblDo7;
        private Label lblDo6;
        private Label lblDo5;
        private Label lblDo4;
        private Label lblDo3;
        private Label lblDo2;
        private Label lblDo1;
        private Label lblDo0;
        private Label label201;
        private Label label205;
        private Label label204;
        private Label label202;
        /// <summary>
        /// The btnDi buttons are disabled in the designer and have no handlers; they only caption
        /// the input lamps.
        /// </summary>
        private Button btnDi7;
        private Button btnDi6;
        private Button btnDi5;
        private Button btnDi4;
        private Button btnDi3;
        private Button btnDi2;
        private Button btnDi1;
        private Button btnDi0;
        /// <summary>
        /// Each btnDo button toggles one output coil, 16 to 23 for DO 0 to DO 7.
        /// </summary>
        private Button btnDo7;
        private Button btnDo6;
        private Button btnDo5;
        private Button btnDo4;
        private Button btnDo3;
        private Button btnDo2;
        private Button btnDo1;
        private Button btnDo0;
        /// <summary>
        /// Read-only grid with one row per input channel; rows are created in Load and their value
        /// cells overwritten on every successful poll.
        /// </summary>
        private DataGridView dgvData;
        /// <summary>
        /// The cboPowerOn boxes each hold one bit of register 239: index 0 is open (bit clear),
        /// index 1 is closed (bit set).
        /// </summary>
        private ComboBox cboPowerOn7;
        private ComboBox cboPowerOn6;
        private ComboBox cboPowerOn5;
        private ComboBox cboPowerOn4;
        private ComboBox cboPowerOn3;
        private ComboBox cboPowerOn2;
        private ComboBox cboPowerOn1;
        private ComboBox cboPowerOn0;
        private DataGridViewTextBoxColumn RegName;
        private DataGridViewTextBoxColumn RegType;
        private DataGridViewTextBoxColumn DecValue;
        private DataGridViewTextBoxColumn HexValue;
        private DataGridViewTextBoxColumn RegRelate;
        private Button btnWritePowerOn;
        private Button btnReadPowerOn;
        private Label label203;
        /// <summary>
        /// The cboSafe boxes each hold one bit of register 240, with the same open/closed to bit
        /// mapping as the power-on boxes.
        /// </summary>
        private ComboBox cboSafe7;
        private ComboBox cboSafe6;
        private ComboBox cboSafe5;
        private ComboBox cboSafe4;
        private ComboBox cboSafe3;
        private ComboBox cboSafe2;
        private ComboBox cboSafe1;
        private ComboBox cboSafe0;

        /// <summary>
        /// Container that owns the timer, so disposing the form also disposes timRead.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #endregion

        /// <summary>
        /// Builds the controls only; no device access happens until the Load event.
        /// </summary>
        public Frm4055()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Maps a channel mode code read from the device to a cboType index: 0x60 to 0x62 become 0
        /// to 2, e.g. 0x61 gives 1 (rising edge count); any other code gives -1, which clears the
        /// selection.
        /// </summary>
        int TypeIndexToCboIndex(int index)
        {
            if ((index >= 0x0060) && (index <= 0x0062)) return index - 0x0060;
            return -1;
        }

        /// <summary>
        /// Inverse of TypeIndexToCboIndex: index 0 to 2 becomes 0x60 to 0x62, e.g. 2 gives 0x62; -1
        /// (nothing selected) or anything else gives -1, which the caller rejects.
        /// </summary>
        int CboIndexToTypeIndex(int index)
        {
            if ((index >= 0) && (index <= 2)) return index + 0x0060;
            return -1;
        }

        // 窗体装入响应
        private void Frm4055_Load(object sender, EventArgs e)
        {
            // Designer captions are Chinese, so every caption is reassigned here from _isChinese.
            groupBox3.Text = _isChinese ? "设置" : "Settings";
            tabPage4.Text = _isChinese ? "控制" : "Controls";
            tabPage5.Text = _isChinese ? "数据" : "Data";

            // 参数设置1
            label101.Text = _isChinese ? "输入通道：" : "Input channel:";
            // Captions for the settings group; the button texts are long in English and may not
            // fit the designer button widths.
            label102.Text = _isChinese ? "输入量程：" : "Input range:";
            label103.Text = _isChinese ? "计数器初值：" : "Initial counter value:";
            label104.Text = _isChinese ? "通信超时值：" : "Communication timeout:";
            ckUnify.Text = _isChinese ? "统一设置" : "Unified setting";
            btnSetType.Text = _isChinese ? "设置输入量程" : "Set the input range";
            btnSetCount.Text = _isChinese ? "设置计数初值" : "Set the initial count value";
            btnReadTime.Text = _isChinese ? "读取超时值" : "Read the timeout value";
            btnSetTime.Text = _isChinese ? "设置超时值" : "Set the timeout value";

            cboType.Items.Clear();
            // The items are rebuilt in this fixed order because the order carries meaning through
            // CboIndexToTypeIndex.
            var ts = _isChinese ? new[] { "数字量", "上升沿计数", "下降沿计数" } : new[] { "numeric quantity", "rising edge count", "falling edge count" };
            cboType.Items.AddRange(ts);

            // 参数设置2
            label201.Text = _isChinese ? "输入状态" : "Input state";
            label202.Text = _isChinese ? "输出控制" : "Output control";
            label203.Text = _isChinese ? "状态" : "State";
            label204.Text = _isChinese ? "输出上电值" : "Output the power-on value";
            label205.Text = _isChinese ? "输出安全值" : "Output safety value";
            btnReadPowerOn.Text = _isChinese ? "读取上电值、安全值" : "Read the power-on value and safety value";
            btnWritePowerOn.Text = _isChinese ? "设置上电值、安全值" : "Write the power-on value and safety value";

            // Each pair of combo boxes is refilled with open at index 0 and closed at index 1, the
            // order that the bit decoding below and btnWritePowerOn_Click depend on.
            cboPowerOn0.Items.Clear();
            cboPowerOn0.Items.Add(_isChinese ? "断开" : "disconnect");
            cboPowerOn0.Items.Add(_isChinese ? "闭合" : "connect");
            cboSafe0.Items.Clear();
            cboSafe0.Items.Add(_isChinese ? "断开" : "disconnect");
            cboSafe0.Items.Add(_isChinese ? "闭合" : "connect");

            cboPowerOn1.Items.Clear();
            cboPowerOn1.Items.Add(_isChinese ? "断开" : "disconnect");
            cboPowerOn1.Items.Add(_isChinese ? "闭合" : "connect");
            cboSafe1.Items.Clear();
            cboSafe1.Items.Add(_isChinese ? "断开" : "disconnect");
            cboSafe1.Items.Add(_isChinese ? "闭合" : "connect");

            cboPowerOn2.Items.Clear();
            cboPowerOn2.Items.Add(_isChinese ? "断开" : "disconnect");
            cboPowerOn2.Items.Add(_isChinese ? "闭合" : "connect");
            cboSafe2.Items.Clear();
            cboSafe2.Items.Add(_isChinese ? "断开" : "disconnect");
            cboSafe2.Items.Add(_isChinese ? "闭合" : "connect");

            cboPowerOn3.Items.Clear();
            cboPowerOn3.Items.Add(_isChinese ? "断开" : "disconnect");
            cboPowerOn3.Items.Add(_isChinese ? "闭合" : "connect");
            cboSafe3.Items.Clear();
            cboSafe3.Items.Add(_isChinese ? "断开" : "disconnect");
            cboSafe3.Items.Add(_isChinese ? "闭合" : "connect");

            cboPowerOn4.Items.Clear();
            cboPowerOn4.Items.Add(_isChinese ? "断开" : "disconnect");
            cboPowerOn4.Items.Add(_isChinese ? "闭合" : "connect");
            cboSafe4.Items.Clear();
            cboSafe4.Items.Add(_isChinese ? "断开" : "disconnect");
            cboSafe4.Items.Add(_isChinese ? "闭合" : "connect");

            cboPowerOn5.Items.Clear();
            cboPowerOn5.Items.Add(_isChinese ? "断开" : "disconnect");
            cboPowerOn5.Items.Add(_isChinese ? "闭合" : "connect");
            cboSafe5.Items.Clear();
            cboSafe5.Items.Add(_isChinese ? "断开" : "disconnect");
            cboSafe5.Items.Add(_isChinese ? "闭合" : "connect");

            cboPowerOn6.Items.Clear();
            cboPowerOn6.Items.Add(_isChinese ? "断开" : "disconnect");
            cboPowerOn6.Items.Add(_isChinese ? "闭合" : "connect");
            cboSafe6.Items.Clear();
            cboSafe6.Items.Add(_isChinese ? "断开" : "disconnect");
            cboSafe6.Items.Add(_isChinese ? "闭合" : "connect");

            cboPowerOn7.Items.Clear();
            cboPowerOn7.Items.Add(_isChinese ? "断开" : "disconnect");
            cboPowerOn7.Items.Add(_isChinese ? "闭合" : "connect");
            cboSafe7.Items.Clear();
            cboSafe7.Items.Add(_isChinese ? "断开" : "disconnect");
            cboSafe7.Items.Add(_isChinese ? "闭合" : "connect");

            // 数据表
            dgvData.Columns[0].HeaderText = _isChinese ? "寄存器" : "Register";
            // Headers are set by column position 0 to 4, which follows the AddRange order in
            // InitializeComponent (RegName, RegType, DecValue, HexValue, RegRelate).
            dgvData.Columns[1].HeaderText = _isChinese ? "属性" : "Stats";
            dgvData.Columns[2].HeaderText = _isChinese ? "值（十进制）" : "Value (decimal)";
            dgvData.Columns[3].HeaderText = _isChinese ? "值（十六进制）" : "Value (hexadecimal)";
            dgvData.Columns[4].HeaderText = _isChinese ? "说明" : "Instructions";

            // Reads the eight range registers 200 to 207 only as a reachability check: a null
            // result shows an error and skips all further setup, so the timer never starts.
            ushort[] regV = Modbus.ReadReg(DevAddr, 200, 8);
            if (regV == null)
            {
                MsgBoxHelper.Error(_isChinese ? "获取通道量程失败！" : "Failed to obtain channel range!");
            }
            else
            {
                // One read of three consecutive registers: 238 is the timeout, 239 the power-on
                // bitmask and 240 the safety bitmask.
                regV = Modbus.ReadReg(DevAddr, 238, 3);
                if (regV == null)
                {
                    MsgBoxHelper.Error(_isChinese ? "获取输出配置参数失败！" : "Failed to get the output configuration parameter!");
                }
                else
                {
                    numTime.Value = regV[0];
                    // Bit n of the power-on word selects item 1 (closed) of box n; e.g. regV[1] =
                    // 0x05 makes boxes 0 and 2 closed and the rest open.
                    cboPowerOn0.SelectedIndex = ((regV[1] & 1) == 0) ? 0 : 1;
                    cboPowerOn1.SelectedIndex = ((regV[1] & 2) == 0) ? 0 : 1;
                    cboPowerOn2.SelectedIndex = ((regV[1] & 4) == 0) ? 0 : 1;
                    cboPowerOn3.SelectedIndex = ((regV[1] & 8) == 0) ? 0 : 1;
                    cboPowerOn4.SelectedIndex = ((regV[1] & 16) == 0) ? 0 : 1;
                    cboPowerOn5.SelectedIndex = ((regV[1] & 32) == 0) ? 0 : 1;
                    cboPowerOn6.SelectedIndex = ((regV[1] & 64) == 0) ? 0 : 1;
                    cboPowerOn7.SelectedIndex = ((regV[1] & 128) == 0) ? 0 : 1;
                    cboSafe0.SelectedIndex = ((regV[2] & 1) == 0) ? 0 : 1;
                    cboSafe1.SelectedIndex = ((regV[2] & 2) == 0) ? 0 : 1;
                    cboSafe2.SelectedIndex = ((regV[2] & 4) == 0) ? 0 : 1;
                    cboSafe3.SelectedIndex = ((regV[2] & 8) == 0) ? 0 : 1;
                    cboSafe4.SelectedIndex = ((regV[2] & 16) == 0) ? 0 : 1;
                    cboSafe5.SelectedIndex = ((regV[2] & 32) == 0) ? 0 : 1;
                    cboSafe6.SelectedIndex = ((regV[2] & 64) == 0) ? 0 : 1;
                    cboSafe7.SelectedIndex = ((regV[2] & 128) == 0) ? 0 : 1;

                    // Creates the eight grid rows that timRead_Tick later fills; the tick indexes
                    // Rows[0] to Rows[7], so these rows must exist before the timer is enabled.
                    for (int i = 0; i < 8; i++)
                    {
                        dgvData.Rows.Add();
                        // The register column shows 40000 plus the row index, e.g. row 3 shows
                        // "40003", while the tick reads that row's value from holding register
                        // offset 3.
                        dgvData.Rows[i].Cells["RegName"].Value = (40000 + i).ToString();
                        dgvData.Rows[i].Cells["RegType"].Value = _isChinese ? "16位无符号" : "16 bit unsigned";
                        dgvData.Rows[i].Cells["RegRelate"].Value = _isChinese ? $"输入通道 {i} 计数值" : $"Input channel {i} count value";
                    }
                    // Setting index 0 fires cboChannel_SelectedIndexChanged, which loads channel
                    // 0's mode and count before polling begins.
                    cboChannel.SelectedIndex = 0;
                    // Polling starts only on this path, i.e. after both configuration reads
                    // succeed.
                    timRead.Enabled = true;
                }
            }
        }

        /// <summary>
        /// Loads the selected channel's mode from register 200 + channel and its count value from
        /// 230 + channel, e.g. channel 3 reads 203 then 233; the count is read only if the mode
        /// code maps to a valid item.
        /// </summary>
        private void cboChannel_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cboChannel.SelectedIndex >= 0)
            {
                ushort[] regV = Modbus.ReadReg(DevAddr, 200 + cboChannel.SelectedIndex, 1);
                if (regV == null)
                {
                    MsgBoxHelper.Error(_isChinese ? "读取量程失败！" : "Reading range failed!");
                }
                else
                {
                    // An unknown code yields -1, which clears cboType and leads to the error
                    // below.
                    cboType.SelectedIndex = TypeIndexToCboIndex(regV[0]);
                    if (cboType.SelectedIndex < 0)
                    {
                        MsgBoxHelper.Error(_isChinese ? "量程索引超限！" : "Range index out of limit!");
                        cboType.SelectedIndex = -1;
                    }
                    else
                    {
                        regV = Modbus.ReadReg(DevAddr, 230 + cboChannel.SelectedIndex, 1);
                        if (regV == null)
                        {
                            MsgBoxHelper.Error(_isChinese ? "读取上下限失败！" : "Failed to read the upper and lower limits!");
                        }
                        else
                            numCount.Value = regV[0];
                    }
                }
            }
            else
            {
                MsgBoxHelper.Error(_isChinese ? "请选择通道号！" : "Please select Channel number!");
            }
        }

        /// <summary>
        /// In unified mode the channel is forced to 0 and locked; if it was not already 0, the
        /// change event reloads channel 0 from the device.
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
        /// Writes the chosen mode code either to all eight range registers or to the selected
        /// channel's one register, after checking that a channel and a valid mode are selected.
        /// </summary>
        private void btnSetType_Click(object sender, EventArgs e)
        {
            if (cboChannel.SelectedIndex < 0)
            {
                MsgBoxHelper.Error(_isChinese ? "请选择通道号！" : "Please select Channel number!");
            }
            else
            {
                int typeIndex = CboIndexToTypeIndex(cboType.SelectedIndex);
                if (typeIndex < 0)
                {
                    MsgBoxHelper.Error(_isChinese ? "请选择正确的量程！" : "Please select the correct range!");
                }
                else if (ckUnify.Checked)
                {
                    // Unified write: eight copies of the code go out in one WriteReg starting at
                    // 200, covering registers 200 to 207; e.g. item 1 writes 0x61 to all eight.
                    ushort[] regV = new ushort[8];
                    for (int i = 0; i < 8; i++)
                    {
                        regV[i] = (ushort)typeIndex;
                    }
                    if (Modbus.WriteReg(DevAddr, 200, regV) == false)
                    {
                        MsgBoxHelper.Error(_isChinese ? "统一设置量程失败！" : "Unified range setup failed!");
                    }
                    else
                    {
                        MsgBoxHelper.Show(_isChinese ? "统一设置量程成功！" : "Unified range setting success!");

                    }
                }
                else
                {
                    // Single-channel write of one register, e.g. channel 5 with item 2 writes 0x62
                    // to register 205.
                    ushort[] regV = new ushort[1];
                    regV[0] = (ushort)typeIndex;
                    if (Modbus.WriteReg(DevAddr, 200 + cboChannel.SelectedIndex, regV) == false)
                    {
                        MsgBoxHelper.Error(_isChinese ? "设置量程失败！" : "Failed to set the range!");
                    }
                    else
                    {
                        MsgBoxHelper.Show(_isChinese ? "设置量程成功！" : "Set the range successfully!");
                    }
                }
            }
        }

        /// <summary>
        /// Same pattern as btnSetType_Click for the initial count: unified mode writes the value to
        /// registers 230 to 237 in one call, otherwise only 230 + channel.
        /// </summary>
        private void btnSetCount_Click(object sender, EventArgs e)
        {
            if (cboChannel.SelectedIndex < 0)
            {
                MsgBoxHelper.Error(_isChinese ? "请选择通道号！" : "Please select Channel number!");
            }
            else if (ckUnify.Checked)
            {
                ushort[] regV = new ushort[8];
                for (int i = 0; i < 8; i++)
                {
                    regV[i] = (ushort)numCount.Value;
                }
                if (Modbus.WriteReg(DevAddr, 230, regV) == false)
                {
                    MsgBoxHelper.Error(_isChinese ? "统一设置计数初值失败！" : "Unified set count initial value failed!");
                }
                else
                {
                    MsgBoxHelper.Show(_isChinese ? "统一设置计数初值成功！" : "Unified set count initial value successfully!");
                }
            }
            else
            {
                ushort[] regV = new ushort[1];
                regV[0] = (ushort)numCount.Value;
                if (Modbus.WriteReg(DevAddr, 230 + cboChannel.SelectedIndex, regV) == false)
                {
                    MsgBoxHelper.Error(_isChinese ? "设置计数初值失败！" : "Failed to set initial count value!");
                }
                else
                {
                    MsgBoxHelper.Show(_isChinese ? "设置计数初值成功！" : "Set the initial count value successfully!");
                }
            }
        }

        /// <summary>
        /// Refreshes only the timeout box from register 238; a failed read leaves the old value
        /// shown.
        /// </summary>
        private void btnReadTime_Click(object sender, EventArgs e)
        {
            ushort[] regV = Modbus.ReadReg(DevAddr, 238, 1);
            if (regV == null)
            {
                MsgBoxHelper.Error(_isChinese ? "读取通信超时值失败！" : "Failed to read the communication timeout value!");
            }
            else
                numTime.Value = regV[0];
        }

        /// <summary>
        /// Writes numTime to register 238; the 0 to 9999 range of the control keeps the ushort cast
        /// in range.
        /// </summary>
        private void btnSetTime_Click(object sender, EventArgs e)
        {
            ushort[] regV = new ushort[1];
            regV[0] = (ushort)numTime.Value;
            if (Modbus.WriteReg(DevAddr, 238, regV) == false)
            {
                MsgBoxHelper.Error(_isChinese ? "设置通信超时值失败！" : "Failed to set the communication timeout value!");
            }
            else
            {
                MsgBoxHelper.Show(_isChinese ? "设置通信超时值成功！" : "Setting the communication timeout value succeeded!");
            }
        }

        /// <summary>
        /// Toggles output coil 16 (DO 0): a red lamp is taken as "on" and written false, any other
        /// colour as "off" and written true. The lamp changes only if the write succeeds, and the
        /// next poll corrects it from the device anyway.
        /// </summary>
        private void btnDo0_Click(object sender, EventArgs e)
        {
            if (lblDo0.ForeColor == Color.Red)
            {
                if (Modbus.WriteCoil(DevAddr, 16, false) == false)
                {
                    MsgBoxHelper.Error(_isChinese ? "设置输出状态失败！" : "Failed to set output status!");
                }
                else
                {
                    lblDo0.ForeColor = Color.FromArgb(224, 224, 224);
                }
            }
            else
            {
                if (Modbus.WriteCoil(DevAddr, 16, true) == false)
                {
                    MsgBoxHelper.Error(_isChinese ? "设置输出状态失败！" : "Failed to set output status!");
                }
                else
                {
                    lblDo0.ForeColor = Color.Red;
                }
            }
        }

        /// <summary>
        /// Same toggle as btnDo0_Click for coil 17 (DO 1).
        /// </summary>
        private void btnDo1_Click(object sender, EventArgs e)
        {
            if (lblDo1.ForeColor == Color.Red)
            {
                if (Modbus.WriteCoil(DevAddr, 17, false) == false)
                {
                    MsgBoxHelper.Error(_isChinese ? "设置输出状态失败！" : "Failed to set output status!");
                }
                else
                {
                    lblDo1.ForeColor = Color.FromArgb(224, 224, 224);
                }
            }
            else
            {
                if (Modbus.WriteCoil(DevAddr, 17, true) == false)
                {
                    MsgBoxHelper.Error(_isChinese ? "设置输出状态失败！" : "Failed to set output status!");
                }
                else
                {
                    lblDo1.ForeColor = Color.Red;
                }
            }
        }

        /// <summary>
        /// Same toggle for coil 18 (DO 2).
        /// </summary>
        private void btnDo2_Click(object sender, EventArgs e)
        {
            if (lblDo2.ForeColor == Color.Red)
            {
                if (Modbus.WriteCoil(DevAddr, 18, false) == false)
                {
                    MsgBoxHelper.Error(_isChinese ? "设置输出状态失败！" : "Failed to set output status!");
                }
                else
                {
                    lblDo2.ForeColor = Color.FromArgb(224, 224, 224);
                }
            }
            else
            {
                if (Modbus.WriteCoil(DevAddr, 18, true) == false)
                {
                    MsgBoxHelper.Error(_isChinese ? "设置输出状态失败！" : "Failed to set output status!");
                }
                else
                {
                    lblDo2.ForeColor = Color.Red;
                }
            }
        }

        /// <summary>
        /// Same toggle for coil 19 (DO 3).
        /// </summary>
        private void btnDo3_Click(object sender, EventArgs e)
        {
            if (lblDo3.ForeColor == Color.Red)
            {
                if (Modbus.WriteCoil(DevAddr, 19, false) == false)
                {
                    MsgBoxHelper.Error(_isChinese ? "设置输出状态失败！" : "Failed to set output status!");
                }
                else
                {
                    lblDo3.ForeColor = Color.FromArgb(224, 224, 224);
                }
            }
            else
            {
                if (Modbus.WriteCoil(DevAddr, 19, true) == false)
                {
                    MsgBoxHelper.Error(_isChinese ? "设置输出状态失败！" : "Failed to set output status!");
                }
                else
                {
                    lblDo3.ForeColor = Color.Red;
                }
            }
        }

        /// <summary>
        /// Same toggle for coil 20 (DO 4).
        /// </summary>
        private void btnDo4_Click(object sender, EventArgs e)
        {
            if (lblDo4.ForeColor == Color.Red)
            {
                if (Modbus.WriteCoil(DevAddr, 20, false) == false)
                {
                    MsgBoxHelper.Error(_isChinese ? "设置输出状态失败！" : "Failed to set output status!");
                }
                else
                {
                    lblDo4.ForeColor = Color.FromArgb(224, 224, 224);
                }
            }
            else
            {
                if (Modbus.WriteCoil(DevAddr, 20, true) == false)
                {
                    MsgBoxHelper.Error(_isChinese ? "设置输出状态失败！" : "Failed to set output status!");
                }
                else
                {
                    lblDo4.ForeColor = Color.Red;
                }
            }
        }

        /// <summary>
        /// Same toggle for coil 21 (DO 5).
        /// </summary>
        private void btnDo5_Click(object sender, EventArgs e)
        {
            if (lblDo5.ForeColor == Color.Red)
            {
                if (Modbus.WriteCoil(DevAddr, 21, false) == false)
                {
                    MsgBoxHelper.Error(_isChinese ? "设置输出状态失败！" : "Failed to set output status!");
                }
                else
                {
                    lblDo5.ForeColor = Color.FromArgb(224, 224, 224);
                }
            }
            else
            {
                if (Modbus.WriteCoil(DevAddr, 21, true) == false)
                {
                    MsgBoxHelper.Error(_isChinese ? "设置输出状态失败！" : "Failed to set output status!");
                }
                else
                {
                    lblDo5.ForeColor = Color.Red;
                }
            }
        }

        /// <summary>
        /// Same toggle for coil 22 (DO 6).
        /// </summary>
        private void btnDo6_Click(object sender, EventArgs e)
        {
            if (lblDo6.ForeColor == Color.Red)
            {
                if (Modbus.WriteCoil(DevAddr, 22, false) == false)
                {
                    MsgBoxHelper.Error(_isChinese ? "设置输出状态失败！" : "Failed to set output status!");
                }
                else
                {
                    lblDo6.ForeColor = Color.FromArgb(224, 224, 224);
                }
            }
            else
            {
                if (Modbus.WriteCoil(DevAddr, 22, true) == false)
                {
                    MsgBoxHelper.Error(_isChinese ? "设置输出状态失败！" : "Failed to set output status!");
                }
                else
                {
                    lblDo6.ForeColor = Color.Red;
                }
            }
        }

        /// <summary>
        /// Same toggle for coil 23 (DO 7).
        /// </summary>
        private void btnDo7_Click(object sender, EventArgs e)
        {
            if (lblDo7.ForeColor == Color.Red)
            {
                if (Modbus.WriteCoil(DevAddr, 23, false) == false)
                {
                    MsgBoxHelper.Error(_isChinese ? "设置输出状态失败！" : "Failed to set output status!");
                }
                else
                {
                    lblDo7.ForeColor = Color.FromArgb(224, 224, 224);
                }
            }
            else
            {
                if (Modbus.WriteCoil(DevAddr, 23, true) == false)
                {
                    MsgBoxHelper.Error(_isChinese ? "设置输出状态失败！" : "Failed to set output status!");
                }
                else
                {
                    lblDo7.ForeColor = Color.Red;
                }
            }
        }

        /// <summary>
        /// One poll cycle: it reads coils 0 to 23 and holding registers 0 to 7, updates the lamps
        /// and grid, then re-arms the timer.
        /// </summary>
        private void timRead_Tick(object sender, EventArgs e)
        {
            // The timer is disabled for the whole cycle so a slow MODBUS exchange cannot overlap
            // the next tick; it is re-enabled at the end.
            timRead.Enabled = false;

            bool[] iostate = Modbus.ReadCoil(DevAddr, 0, 24);
            ushort[] regV = Modbus.ReadReg(DevAddr, 0, 8);
            if ((iostate == null) || (regV == null))
            {
                // Failed polls accumulate; on the fifth in a row it reports once and returns
                // before the final line, so the timer stays off and polling stops. Fewer than five
                // failures fall through and retry on the next tick.
                if ((++ErrCnt) >= 5)
                {
                    MsgBoxHelper.Error(_isChinese ? "连续读取5次失败，停止采集！" : "After 5 consecutive reading failures, stop collecting!");
                    return;
                }
            }
            else
            {
                ErrCnt = 0;

                // Coils 0 to 7 drive the input lamps; coils 8 to 15 are read but not shown.
                lblDi0.ForeColor = iostate[0] ? Color.Red : Color.FromArgb(224, 224, 224);
                lblDi1.ForeColor = iostate[1] ? Color.Red : Color.FromArgb(224, 224, 224);
                lblDi2.ForeColor = iostate[2] ? Color.Red : Color.FromArgb(224, 224, 224);
                lblDi3.ForeColor = iostate[3] ? Color.Red : Color.FromArgb(224, 224, 224);
                lblDi4.ForeColor = iostate[4] ? Color.Red : Color.FromArgb(224, 224, 224);
                lblDi5.ForeColor = iostate[5] ? Color.Red : Color.FromArgb(224, 224, 224);
                lblDi6.ForeColor = iostate[6] ? Color.Red : Color.FromArgb(224, 224, 224);
                lblDi7.ForeColor = iostate[7] ? Color.Red : Color.FromArgb(224, 224, 224);

                // Coils 16 to 23 drive the output lamps, which is also the state the btnDo
                // handlers toggle from.
                lblDo0.ForeColor = iostate[16] ? Color.Red : Color.FromArgb(224, 224, 224);
                lblDo1.ForeColor = iostate[17] ? Color.Red : Color.FromArgb(224, 224, 224);
                lblDo2.ForeColor = iostate[18] ? Color.Red : Color.FromArgb(224, 224, 224);
                lblDo3.ForeColor = iostate[19] ? Color.Red : Color.FromArgb(224, 224, 224);
                lblDo4.ForeColor = iostate[20] ? Color.Red : Color.FromArgb(224, 224, 224);
                lblDo5.ForeColor = iostate[21] ? Color.Red : Color.FromArgb(224, 224, 224);
                lblDo6.ForeColor = iostate[22] ? Color.Red : Color.FromArgb(224, 224, 224);
                lblDo7.ForeColor = iostate[23] ? Color.Red : Color.FromArgb(224, 224, 224);

                // Each register is shown twice, e.g. 300 appears as "300" and, with X4, as "012C".
                for (int i = 0; i < 8; i++)
                {
                    dgvData.Rows[i].Cells["DecValue"].Value = regV[i].ToString();
                    dgvData.Rows[i].Cells["HexValue"].Value = regV[i].ToString("X4");
                }
            }
            timRead.Enabled = true;
        }

        /// <summary>
        /// Reloads only the two bitmask registers 239 (power-on) and 240 (safety) and decodes them
        /// with the same bit-to-box mapping as Load; here regV[0] is the power-on word because the
        /// read starts at 239, not 238.
        /// </summary>
        private void btnReadPowerOn_Click(object sender, EventArgs e)
        {
            ushort[] regV = Modbus.ReadReg(DevAddr, 239, 2);
            if (regV == null)
            {
                MsgBoxHelper.Error(_isChinese ? "读取输出上电值、安全值失败！" : "Failed to read the output power-on value and safety value!");
            }
            else
            {
                cboPowerOn0.SelectedIndex = ((regV[0] & 1) == 0) ? 0 : 1;
                cboPowerOn1.SelectedIndex = ((regV[0] & 2) == 0) ? 0 : 1;
                cboPowerOn2.SelectedIndex = ((regV[0] & 4) == 0) ? 0 : 1;
                cboPowerOn3.SelectedIndex = ((regV[0] & 8) == 0) ? 0 : 1;
                cboPowerOn4.SelectedIndex = ((regV[0] & 16) == 0) ? 0 : 1;
                cboPowerOn5.SelectedIndex = ((regV[0] & 32) == 0) ? 0 : 1;
                cboPowerOn6.SelectedIndex = ((regV[0] & 64) == 0) ? 0 : 1;
                cboPowerOn7.SelectedIndex = ((regV[0] & 128) == 0) ? 0 : 1;
                cboSafe0.SelectedIndex = ((regV[1] & 1) == 0) ? 0 : 1;
                cboSafe1.SelectedIndex = ((regV[1] & 2) == 0) ? 0 : 1;
                cboSafe2.SelectedIndex = ((regV[1] & 4) == 0) ? 0 : 1;
                cboSafe3.SelectedIndex = ((regV[1] & 8) == 0) ? 0 : 1;
                cboSafe4.SelectedIndex = ((regV[1] & 16) == 0) ? 0 : 1;
                cboSafe5.SelectedIndex = ((regV[1] & 32) == 0) ? 0 : 1;
                cboSafe6.SelectedIndex = ((regV[1] & 64) == 0) ? 0 : 1;
                cboSafe7.SelectedIndex = ((regV[1] & 128) == 0) ? 0 : 1;
                MsgBoxHelper.Show(_isChinese ? "读取输出上电值、安全值成功！" : "Read the output power-on value and safety value successfully!");
            }
        }

        /// <summary>
        /// Packs the sixteen boxes back into two bitmasks and writes them to 239 and 240 in one
        /// call. Only index 1 (closed) sets a bit, so an empty selection counts as open; e.g. boxes
        /// 0 and 3 closed give v1 = 1 | 8 = 9.
        /// </summary>
        private void btnWritePowerOn_Click(object sender, EventArgs e)
        {
            int v1 = 0;
            v1 |= (cboPowerOn0.SelectedIndex == 1) ? 1 : 0;
            v1 |= (cboPowerOn1.SelectedIndex == 1) ? 2 : 0;
            v1 |= (cboPowerOn2.SelectedIndex == 1) ? 4 : 0;
            v1 |= (cboPowerOn3.SelectedIndex == 1) ? 8 : 0;
            v1 |= (cboPowerOn4.SelectedIndex == 1) ? 16 : 0;
            v1 |= (cboPowerOn5.SelectedIndex == 1) ? 32 : 0;
            v1 |= (cboPowerOn6.SelectedIndex == 1) ? 64 : 0;
            v1 |= (cboPowerOn7.SelectedIndex == 1) ? 128 : 0;
            int v2 = 0;
            v2 |= (cboSafe0.SelectedIndex == 1) ? 1 : 0;
            v2 |= (cboSafe1.SelectedIndex == 1) ? 2 : 0;
            v2 |= (cboSafe2.SelectedIndex == 1) ? 4 : 0;
            v2 |= (cboSafe3.SelectedIndex == 1) ? 8 : 0;
            v2 |= (cboSafe4.SelectedIndex == 1) ? 16 : 0;
            v2 |= (cboSafe5.SelectedIndex == 1) ? 32 : 0;
            v2 |= (cboSafe6.SelectedIndex == 1) ? 64 : 0;
            v2 |= (cboSafe7.SelectedIndex == 1) ? 128 : 0;
            ushort[] regV = new ushort[] { (ushort)v1, (ushort)v2 };
            if (Modbus.WriteReg(DevAddr, 239, regV) == false)
            {
                MsgBoxHelper.Error(_isChinese ? "设置输出上电值、安全值失败！" : "Failed to set the output power-on value and safety value!");
            }
            else
                 MsgBoxHelper.Show(_isChinese ? "设置输出上电值、安全值成功！" : "Setting the output power-on value and safety value succeeded!");
        }

        /// <summary>
        /// Disposes the component container (and with it the timer) only on an explicit dispose,
        /// then lets the base form release the controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds and lays out all controls with Chinese default captions, fixes the timer interval
        /// at 1000 ms and wires every event handler; Load later overwrites the captions and item
        /// lists for the chosen language.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.timRead = new System.Windows.Forms.Timer(this.components);
            this.TD4055Tab = new System.Windows.Forms.TabControl();
            this.tabPage4 = new System.Windows.Forms.TabPage();
            this.label203 = new System.Windows.Forms.Label();
            this.btnWritePowerOn = new System.Windows.Forms.Button();
            this.btnReadPowerOn = new System.Windows.Forms.Button();
            this.cboSafe7 = new System.Windows.Forms.ComboBox();
            this.cboSafe6 = new System.Windows.Forms.ComboBox();
            this.cboSafe5 = new System.Windows.Forms.ComboBox();
            this.cboSafe4 = new System.Windows.Forms.ComboBox();
            this.cboSafe3 = new System.Windows.Forms.ComboBox();
            this.cboSafe2 = new System.Windows.Forms.ComboBox();
            this.cboSafe1 = new System.Windows.Forms.ComboBox();
            this.cboSafe0 = new System.Windows.Forms.ComboBox();
            this.cboPowerOn7 = new System.Windows.Forms.ComboBox();
            this.cboPowerOn6 = new System.Windows.Forms.ComboBox();
            this.cboPowerOn5 = new System.Windows.Forms.ComboBox();
            this.cboPowerOn4 = new System.Windows.Forms.ComboBox();
            this.cboPowerOn3 = new System.Windows.Forms.ComboBox();
            this.cboPowerOn2 = new System.Windows.Forms.ComboBox();
            this.cboPowerOn1 = new System.Windows.Forms.ComboBox();
            this.cboPowerOn0 = new System.Windows.Forms.ComboBox();
            this.lblDo7 = new System.Windows.Forms.Label();
            this.lblDo6 = new System.Windows.Forms.Label();
            this.lblDo5 = new System.Windows.Forms.Label();
            this.lblDo4 = new System.Windows.Forms.Label();
            this.lblDo3 = new System.Windows.Forms.Label();
            this.lblDo2 = new System.Windows.Forms.Label();
            this.lblDo1 = new System.Windows.Forms.Label();
            this.lblDo0 = new System.Windows.Forms.Label();
            this.lblDi7 = new System.Windows.Forms.Label();
            this.lblDi6 = new System.Windows.Forms.Label();
            this.lblDi5 = new System.Windows.Forms.Label();
            this.lblDi4 = new System.Windows.Forms.Label();
            this.lblDi3 = new System.Windows.Forms.Label();
            this.lblDi2 = new System.Windows.Forms.Label();
            this.lblDi1 = new System.Windows.Forms.Label();
            this.lblDi0 = new System.Windows.Forms.Label();
            this.label201 = new System.Windows.Forms.Label();
            this.label205 = new System.Windows.Forms.Label();
            this.label204 = new System.Windows.Forms.Label();
            this.label202 = new System.Windows.Forms.Label();
            this.btnDi7 = new System.Windows.Forms.Button();
            this.btnDi6 = new System.Windows.Forms.Button();
            this.btnDi5 = new System.Windows.Forms.Button();
            this.btnDi4 = new System.Windows.Forms.Button();
            this.btnDi3 = new System.Windows.Forms.Button();
            this.btnDi2 = new System.Windows.Forms.Button();
            this.btnDi1 = new System.Windows.Forms.Button();
            this.btnDi0 = new System.Windows.Forms.Button();
            this.btnDo7 = new System.Windows.Forms.Button();
            this.btnDo6 = new System.Windows.Forms.Button();
            this.btnDo5 = new System.Windows.Forms.Button();
            this.btnDo4 = new System.Windows.Forms.Button();
            this.btnDo3 = new System.Windows.Forms.Button();
            this.btnDo2 = new System.Windows.Forms.Button();
            this.btnDo1 = new System.Windows.Forms.Button();
            this.btnDo0 = new System.Windows.Forms.Button();
            this.tabPage5 = new System.Windows.Forms.TabPage();
            this.dgvData = new System.Windows.Forms.DataGridView();
            this.RegName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.RegType = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DecValue = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.HexValue = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.RegRelate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.btnSetCount = new System.Windows.Forms.Button();
            this.label103 = new System.Windows.Forms.Label();
            this.numCount = new System.Windows.Forms.NumericUpDown();
            this.label33 = new System.Windows.Forms.Label();
            this.btnReadTime = new System.Windows.Forms.Button();
            this.btnSetTime = new System.Windows.Forms.Button();
            this.numTime = new System.Windows.Forms.NumericUpDown();
            this.label104 = new System.Windows.Forms.Label();
            this.ckUnify = new System.Windows.Forms.CheckBox();
            this.btnSetType = new System.Windows.Forms.Button();
            this.label101 = new System.Windows.Forms.Label();
            this.label102 = new System.Windows.Forms.Label();
            this.cboChannel = new System.Windows.Forms.ComboBox();
            this.cboType = new System.Windows.Forms.ComboBox();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.TD4055Tab.SuspendLayout();
            this.tabPage4.SuspendLayout();
            this.tabPage5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvData)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numCount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numTime)).BeginInit();
            this.groupBox3.SuspendLayout();
            this.SuspendLayout();
            // 
            // timRead
            // 
            this.timRead.Interval = 1000;
            this.timRead.Tick += new System.EventHandler(this.timRead_Tick);
            // 
            // TD4055Tab
            // 
            this.TD4055Tab.Controls.Add(this.tabPage4);
            this.TD4055Tab.Controls.Add(this.tabPage5);
            this.TD4055Tab.Location = new System.Drawing.Point(10, 152);
            this.TD4055Tab.Name = "TD4055Tab";
            this.TD4055Tab.SelectedIndex = 0;
            this.TD4055Tab.Size = new System.Drawing.Size(751, 260);
            this.TD4055Tab.TabIndex = 57;
            // 
            // tabPage4
            // 
            this.tabPage4.Controls.Add(this.label203);
            this.tabPage4.Controls.Add(this.btnWritePowerOn);
            this.tabPage4.Controls.Add(this.btnReadPowerOn);
            this.tabPage4.Controls.Add(this.cboSafe7);
            this.tabPage4.Controls.Add(this.cboSafe6);
            this.tabPage4.Controls.Add(this.cboSafe5);
            this.tabPage4.Controls.Add(this.cboSafe4);
            this.tabPage4.Controls.Add(this.cboSafe3);
            this.tabPage4.Controls.Add(this.cboSafe2);
            this.tabPage4.Controls.Add(this.cboSafe1);
            this.tabPage4.Controls.Add(this.cboSafe0);
            this.tabPage4.Controls.Add(this.cboPowerOn7);
            this.tabPage4.Controls.Add(this.cboPowerOn6);
            this.tabPage4.Controls.Add(this.cboPowerOn5);
            this.tabPage4.Controls.Add(this.cboPowerOn4);
            this.tabPage4.Controls.Add(this.cboPowerOn3);
            this.tabPage4.Controls.Add(this.cboPowerOn2);
            this.tabPage4.Controls.Add(this.cboPowerOn1);
            this.tabPage4.Controls.Add(this.cboPowerOn0);
            this.tabPage4.Controls.Add(this.lblDo7);
            this.tabPage4.Controls.Add(this.lblDo6);
            this.tabPage4.Controls.Add(this.lblDo5);
            this.tabPage4.Controls.Add(this.lblDo4);
            this.tabPage4.Controls.Add(this.lblDo3);
            this.tabPage4.Controls.Add(this.lblDo2);
            this.tabPage4.Controls.Add(this.lblDo1);
            this.tabPage4.Controls.Add(this.lblDo0);
            this.tabPage4.Controls.Add(this.lblDi7);
            this.tabPage4.Controls.Add(this.lblDi6);
            this.tabPage4.Controls.Add(this.lblDi5);
            this.tabPage4.Controls.Add(this.lblDi4);
            this.tabPage4.Controls.Add(this.lblDi3);
            this.tabPage4.Controls.Add(this.lblDi2);
            this.tabPage4.Controls.Add(this.lblDi1);
            this.tabPage4.Controls.Add(this.lblDi0);
            this.tabPage4.Controls.Add(this.label201);
            this.tabPage4.Controls.Add(this.label205);
            this.tabPage4.Controls.Add(this.label204);
            this.tabPage4.Controls.Add(this.label202);
            this.tabPage4.Controls.Add(this.btnDi7);
            this.tabPage4.Controls.Add(this.btnDi6);
            this.tabPage4.Controls.Add(this.btnDi5);
            this.tabPage4.Controls.Add(this.btnDi4);
            this.tabPage4.Controls.Add(this.btnDi3);
            this.tabPage4.Controls.Add(this.btnDi2);
            this.tabPage4.Controls.Add(this.btnDi1);
            this.tabPage4.Controls.Add(this.btnDi0);
            this.tabPage4.Controls.Add(this.btnDo7);
            this.tabPage4.Controls.Add(this.btnDo6);
            this.tabPage4.Controls.Add(this.btnDo5);
            this.tabPage4.Controls.Add(this.btnDo4);
            this.tabPage4.Controls.Add(this.btnDo3);
            this.tabPage4.Controls.Add(this.btnDo2);
            this.tabPage4.Controls.Add(this.btnDo1);
            this.tabPage4.Controls.Add(this.btnDo0);
            this.tabPage4.Location = new System.Drawing.Point(4, 22);
            this.tabPage4.Name = "tabPage4";
            this.tabPage4.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage4.Size = new System.Drawing.Size(743, 234);
            this.tabPage4.TabIndex = 0;
            this.tabPage4.Text = "控制";
            this.tabPage4.UseVisualStyleBackColor = true;
            // 
            // label203
            // 
            this.label203.AutoSize = true;
            this.label203.Location = new System.Drawing.Point(224, 7);
            this.label203.Name = "label203";
            this.label203.Size = new System.Drawing.Size(29, 12);
            this.label203.TabIndex = 89;
            this.label203.Text = "状态";
            // 
            // btnWritePowerOn
            // 
            this.btnWritePowerOn.Location = new System.Drawing.Point(581, 103);
            this.btnWritePowerOn.Name = "btnWritePowerOn";
            this.btnWritePowerOn.Size = new System.Drawing.Size(142, 45);
            this.btnWritePowerOn.TabIndex = 88;
            this.btnWritePowerOn.Text = "设置上电值、安全值";
            this.btnWritePowerOn.UseVisualStyleBackColor = true;
            this.btnWritePowerOn.Click += new System.EventHandler(this.btnWritePowerOn_Click);
            // 
            // btnReadPowerOn
            // 
            this.btnReadPowerOn.Location = new System.Drawing.Point(581, 29);
            this.btnReadPowerOn.Name = "btnReadPowerOn";
            this.btnReadPowerOn.Size = new System.Drawing.Size(142, 44);
            this.btnReadPowerOn.TabIndex = 57;
            this.btnReadPowerOn.Text = "读取上电值、安全值";
            this.btnReadPowerOn.UseVisualStyleBackColor = true;
            this.btnReadPowerOn.Click += new System.EventHandler(this.btnReadPowerOn_Click);
            // 
            // cboSafe7
            // 
            this.cboSafe7.DropDownHeight = 100;
            this.cboSafe7.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboSafe7.FormattingEnabled = true;
            this.cboSafe7.IntegralHeight = false;
            this.cboSafe7.Items.AddRange(new object[] {
            "断开",
            "闭合"});
            this.cboSafe7.Location = new System.Drawing.Point(436, 204);
            this.cboSafe7.Name = "cboSafe7";
            this.cboSafe7.Size = new System.Drawing.Size(85, 20);
            this.cboSafe7.TabIndex = 87;
            // 
            // cboSafe6
            // 
            this.cboSafe6.DropDownHeight = 100;
            this.cboSafe6.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboSafe6.FormattingEnabled = true;
            this.cboSafe6.IntegralHeight = false;
            this.cboSafe6.Items.AddRange(new object[] {
            "断开",
            "闭合"});
            this.cboSafe6.Location = new System.Drawing.Point(436, 179);
            this.cboSafe6.Name = "cboSafe6";
            this.cboSafe6.Size = new System.Drawing.Size(85, 20);
            this.cboSafe6.TabIndex = 86;
            // 
            // cboSafe5
            // 
            this.cboSafe5.DropDownHeight = 100;
            this.cboSafe5.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboSafe5.FormattingEnabled = true;
            this.cboSafe5.IntegralHeight = false;
            this.cboSafe5.Items.AddRange(new object[] {
            "断开",
            "闭合"});
            this.cboSafe5.Location = new System.Drawing.Point(436, 154);
            this.cboSafe5.Name = "cboSafe5";
            this.cboSafe5.Size = new System.Drawing.Size(85, 20);
            this.cboSafe5.TabIndex = 85;
            // 
            // cboSafe4
            // 
            this.cboSafe4.DropDownHeight = 100;
            this.cboSafe4.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboSafe4.FormattingEnabled = true;
            this.cboSafe4.IntegralHeight = false;
            this.cboSafe4.Items.AddRange(new object[] {
            "断开",
            "闭合"});
            this.cboSafe4.Location = new System.Drawing.Point(436, 129);
            this.cboSafe4.Name = "cboSafe4";
            this.cboSafe4.Size = new System.Drawing.Size(85, 20);
            this.cboSafe4.TabIndex = 84;
            // 
            // cboSafe3
            // 
            this.cboSafe3.DropDownHeight = 100;
            this.cboSafe3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboSafe3.FormattingEnabled = true;
            this.cboSafe3.IntegralHeight = false;
            this.cboSafe3.Items.AddRange(new object[] {
            "断开",
            "闭合"});
            this.cboSafe3.Location = new System.Drawing.Point(436, 104);
            this.cboSafe3.Name = "cboSafe3";
            this.cboSafe3.Size = new System.Drawing.Size(85, 20);
            this.cboSafe3.TabIndex = 83;
            // 
            // cboSafe2
            // 
            this.cboSafe2.DropDownHeight = 100;
            this.cboSafe2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboSafe2.FormattingEnabled = true;
            this.cboSafe2.IntegralHeight = false;
            this.cboSafe2.Items.AddRange(new object[] {
            "断开",
            "闭合"});
            this.cboSafe2.Location = new System.Drawing.Point(436, 80);
            this.cboSafe2.Name = "cboSafe2";
            this.cboSafe2.Size = new System.Drawing.Size(85, 20);
            this.cboSafe2.TabIndex = 82;
            // 
            // cboSafe1
            // 
            this.cboSafe1.DropDownHeight = 100;
            this.cboSafe1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboSafe1.FormattingEnabled = true;
            this.cboSafe1.IntegralHeight = false;
            this.cboSafe1.Items.AddRange(new object[] {
            "断开",
            "闭合"});
            this.cboSafe1.Location = new System.Drawing.Point(436, 55);
            this.cboSafe1.Name = "cboSafe1";
            this.cboSafe1.Size = new System.Drawing.Size(85, 20);
            this.cboSafe1.TabIndex = 81;
            // 
            // cboSafe0
            // 
            this.cboSafe0.DropDownHeight = 100;
            this.cboSafe0.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboSafe0.FormattingEnabled = true;
            this.cboSafe0.IntegralHeight = false;
            this.cboSafe0.Items.AddRange(new object[] {
            "断开",
            "闭合"});
            this.cboSafe0.Location = new System.Drawing.Point(436, 30);
            this.cboSafe0.Name = "cboSafe0";
            this.cboSafe0.Size = new System.Drawing.Size(85, 20);
            this.cboSafe0.TabIndex = 80;
            // 
            // cboPowerOn7
            // 
            this.cboPowerOn7.DropDownHeight = 100;
            this.cboPowerOn7.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboPowerOn7.FormattingEnabled = true;
            this.cboPowerOn7.IntegralHeight = false;
            this.cboPowerOn7.Items.AddRange(new object[] {
            "断开",
            "闭合"});
            this.cboPowerOn7.Location = new System.Drawing.Point(286, 203);
            this.cboPowerOn7.Name = "cboPowerOn7";
            this.cboPowerOn7.Size = new System.Drawing.Size(85, 20);
            this.cboPowerOn7.TabIndex = 79;
            // 
            // cboPowerOn6
            // 
            this.cboPowerOn6.DropDownHeight = 100;
            this.cboPowerOn6.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboPowerOn6.FormattingEnabled = true;
            this.cboPowerOn6.IntegralHeight = false;
            this.cboPowerOn6.Items.AddRange(new object[] {
            "断开",
            "闭合"});
            this.cboPowerOn6.Location = new System.Drawing.Point(286, 178);
            this.cboPowerOn6.Name = "cboPowerOn6";
            this.cboPowerOn6.Size = new System.Drawing.Size(85, 20);
            this.cboPowerOn6.TabIndex = 78;
            // 
            // cboPowerOn5
            // 
            this.cboPowerOn5.DropDownHeight = 100;
            this.cboPowerOn5.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboPowerOn5.FormattingEnabled = true;
            this.cboPowerOn5.IntegralHeight = false;
            this.cboPowerOn5.Items.AddRange(new object[] {
            "断开",
            "闭合"});
            this.cboPowerOn5.Location = new System.Drawing.Point(286, 152);
            this.cboPowerOn5.Name = "cboPowerOn5";
            this.cboPowerOn5.Size = new System.Drawing.Size(85, 20);
            this.cboPowerOn5.TabIndex = 77;
            // 
            // cboPowerOn4
            // 
            this.cboPowerOn4.DropDownHeight = 100;
            this.cboPowerOn4.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboPowerOn4.FormattingEnabled = true;
            this.cboPowerOn4.IntegralHeight = false;
            this.cboPowerOn4.Items.AddRange(new object[] {
            "断开",
            "闭合"});
            this.cboPowerOn4.Location = new System.Drawing.Point(286, 128);
            this.cboPowerOn4.Name = "cboPowerOn4";
            this.cboPowerOn4.Size = new System.Drawing.Size(85, 20);
            this.cboPowerOn4.TabIndex = 76;
            // 
            // cboPowerOn3
            // 
            this.cboPowerOn3.DropDownHeight = 100;
            this.cboPowerOn3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboPowerOn3.FormattingEnabled = true;
            this.cboPowerOn3.IntegralHeight = false;
            this.cboPowerOn3.Items.AddRange(new object[] {
            "断开",
            "闭合"});
            this.cboPowerOn3.Location = new System.Drawing.Point(286, 103);
            this.cboPowerOn3.Name = "cboPowerOn3";
            this.cboPowerOn3.Size = new System.Drawing.Size(85, 20);
            this.cboPowerOn3.TabIndex = 75;
            // 
            // cboPowerOn2
            // 
            this.cboPowerOn2.DropDownHeight = 100;
            this.cboPowerOn2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboPowerOn2.FormattingEnabled = true;
            this.cboPowerOn2.IntegralHeight = false;
            this.cboPowerOn2.Items.AddRange(new object[] {
            "断开",
            "闭合"});
            this.cboPowerOn2.Location = new System.Drawing.Point(286, 78);
            this.cboPowerOn2.Name = "cboPowerOn2";
            this.cboPowerOn2.Size = new System.Drawing.Size(85, 20);
            this.cboPowerOn2.TabIndex = 74;
            // 
            // cboPowerOn1
            // 
            this.cboPowerOn1.DropDownHeight = 100;
            this.cboPowerOn1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboPowerOn1.FormattingEnabled = true;
            this.cboPowerOn1.IntegralHeight = false;
            this.cboPowerOn1.Items.AddRange(new object[] {
            "断开",
            "闭合"});
            this.cboPowerOn1.Location = new System.Drawing.Point(286, 54);
            this.cboPowerOn1.Name = "cboPowerOn1";
            this.cboPowerOn1.Size = new System.Drawing.Size(85, 20);
            this.cboPowerOn1.TabIndex = 73;
            // 
            // cboPowerOn0
            // 
            this.cboPowerOn0.DropDownHeight = 100;
            this.cboPowerOn0.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboPowerOn0.FormattingEnabled = true;
            this.cboPowerOn0.IntegralHeight = false;
            this.cboPowerOn0.Items.AddRange(new object[] {
            "断开",
            "闭合"});
            this.cboPowerOn0.Location = new System.Drawing.Point(286, 28);
            this.cboPowerOn0.Name = "cboPowerOn0";
            this.cboPowerOn0.Size = new System.Drawing.Size(85, 20);
            this.cboPowerOn0.TabIndex = 57;
            // 
            // lblDo7
            // 
            this.lblDo7.AutoSize = true;
            this.lblDo7.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.lblDo7.Location = new System.Drawing.Point(231, 204);
            this.lblDo7.Name = "lblDo7";
            this.lblDo7.Size = new System.Drawing.Size(17, 12);
            this.lblDo7.TabIndex = 72;
            this.lblDo7.Text = "●";
            // 
            // lblDo6
            // 
            this.lblDo6.AutoSize = true;
            this.lblDo6.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.lblDo6.Location = new System.Drawing.Point(231, 179);
            this.lblDo6.Name = "lblDo6";
            this.lblDo6.Size = new System.Drawing.Size(17, 12);
            this.lblDo6.TabIndex = 71;
            this.lblDo6.Text = "●";
            // 
            // lblDo5
            // 
            this.lblDo5.AutoSize = true;
            this.lblDo5.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.lblDo5.Location = new System.Drawing.Point(231, 155);
            this.lblDo5.Name = "lblDo5";
            this.lblDo5.Size = new System.Drawing.Size(17, 12);
            this.lblDo5.TabIndex = 70;
            this.lblDo5.Text = "●";
            // 
            // lblDo4
            // 
            this.lblDo4.AutoSize = true;
            this.lblDo4.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.lblDo4.Location = new System.Drawing.Point(231, 130);
            this.lblDo4.Name = "lblDo4";
            this.lblDo4.Size = new System.Drawing.Size(17, 12);
            this.lblDo4.TabIndex = 69;
            this.lblDo4.Text = "●";
            // 
            // lblDo3
            // 
            this.lblDo3.AutoSize = true;
            this.lblDo3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.lblDo3.Location = new System.Drawing.Point(231, 104);
            this.lblDo3.Name = "lblDo3";
            this.lblDo3.Size = new System.Drawing.Size(17, 12);
            this.lblDo3.TabIndex = 68;
            this.lblDo3.Text = "●";
            // 
            // lblDo2
            // 
            this.lblDo2.AutoSize = true;
            this.lblDo2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.lblDo2.Location = new System.Drawing.Point(231, 80);
            this.lblDo2.Name = "lblDo2";
            this.lblDo2.Size = new System.Drawing.Size(17, 12);
            this.lblDo2.TabIndex = 67;
            this.lblDo2.Text = "●";
            // 
            // lblDo1
            // 
            this.lblDo1.AutoSize = true;
            this.lblDo1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.lblDo1.Location = new System.Drawing.Point(231, 55);
            this.lblDo1.Name = "lblDo1";
            this.lblDo1.Size = new System.Drawing.Size(17, 12);
            this.lblDo1.TabIndex = 66;
            this.lblDo1.Text = "●";
            // 
            // lblDo0
            // 
            this.lblDo0.AutoSize = true;
            this.lblDo0.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.lblDo0.Location = new System.Drawing.Point(231, 30);
            this.lblDo0.Name = "lblDo0";
            this.lblDo0.Size = new System.Drawing.Size(17, 12);
            this.lblDo0.TabIndex = 65;
            this.lblDo0.Text = "●";
            // 
            // lblDi7
            // 
            this.lblDi7.AutoSize = true;
            this.lblDi7.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.lblDi7.Location = new System.Drawing.Point(72, 205);
            this.lblDi7.Name = "lblDi7";
            this.lblDi7.Size = new System.Drawing.Size(17, 12);
            this.lblDi7.TabIndex = 56;
            this.lblDi7.Text = "●";
            // 
            // lblDi6
            // 
            this.lblDi6.AutoSize = true;
            this.lblDi6.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.lblDi6.Location = new System.Drawing.Point(72, 181);
            this.lblDi6.Name = "lblDi6";
            this.lblDi6.Size = new System.Drawing.Size(17, 12);
            this.lblDi6.TabIndex = 55;
            this.lblDi6.Text = "●";
            // 
            // lblDi5
            // 
            this.lblDi5.AutoSize = true;
            this.lblDi5.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.lblDi5.Location = new System.Drawing.Point(72, 156);
            this.lblDi5.Name = "lblDi5";
            this.lblDi5.Size = new System.Drawing.Size(17, 12);
            this.lblDi5.TabIndex = 54;
            this.lblDi5.Text = "●";
            // 
            // lblDi4
            // 
            this.lblDi4.AutoSize = true;
            this.lblDi4.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.lblDi4.Location = new System.Drawing.Point(72, 131);
            this.lblDi4.Name = "lblDi4";
            this.lblDi4.Size = new System.Drawing.Size(17, 12);
            this.lblDi4.TabIndex = 53;
            this.lblDi4.Text = "●";
            // 
            // lblDi3
            // 
            this.lblDi3.AutoSize = true;
            this.lblDi3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.lblDi3.Location = new System.Drawing.Point(72, 107);
            this.lblDi3.Name = "lblDi3";
            this.lblDi3.Size = new System.Drawing.Size(17, 12);
            this.lblDi3.TabIndex = 52;
            this.lblDi3.Text = "●";
            // 
            // lblDi2
            // 
            this.lblDi2.AutoSize = true;
            this.lblDi2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.lblDi2.Location = new System.Drawing.Point(72, 81);
            this.lblDi2.Name = "lblDi2";
            this.lblDi2.Size = new System.Drawing.Size(17, 12);
            this.lblDi2.TabIndex = 51;
            this.lblDi2.Text = "●";
            // 
            // lblDi1
            // 
            this.lblDi1.AutoSize = true;
            this.lblDi1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.lblDi1.Location = new System.Drawing.Point(72, 56);
            this.lblDi1.Name = "lblDi1";
            this.lblDi1.Size = new System.Drawing.Size(17, 12);
            this.lblDi1.TabIndex = 50;
            this.lblDi1.Text = "●";
            // 
            // lblDi0
            // 
            this.lblDi0.AutoSize = true;
            this.lblDi0.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.lblDi0.Location = new System.Drawing.Point(72, 32);
            this.lblDi0.Name = "lblDi0";
            this.lblDi0.Size = new System.Drawing.Size(17, 12);
            this.lblDi0.TabIndex = 49;
            this.lblDi0.Text = "●";
            // 
            // label201
            // 
            this.label201.AutoSize = true;
            this.label201.Location = new System.Drawing.Point(59, 7);
            this.label201.Name = "label201";
            this.label201.Size = new System.Drawing.Size(53, 12);
            this.label201.TabIndex = 48;
            this.label201.Text = "输入状态";
            // 
            // label205
            // 
            this.label205.AutoSize = true;
            this.label205.Location = new System.Drawing.Point(434, 7);
            this.label205.Name = "label205";
            this.label205.Size = new System.Drawing.Size(65, 12);
            this.label205.TabIndex = 47;
            this.label205.Text = "输出安全值";
            // 
            // label204
            // 
            this.label204.AutoSize = true;
            this.label204.Location = new System.Drawing.Point(284, 6);
            this.label204.Name = "label204";
            this.label204.Size = new System.Drawing.Size(65, 12);
            this.label204.TabIndex = 46;
            this.label204.Text = "输出上电值";
            // 
            // label202
            // 
            this.label202.AutoSize = true;
            this.label202.Location = new System.Drawing.Point(139, 7);
            this.label202.Name = "label202";
            this.label202.Size = new System.Drawing.Size(59, 12);
            this.label202.TabIndex = 45;
            this.label202.Text = "输出控制 ";
            // 
            // btnDi7
            // 
            this.btnDi7.Enabled = false;
            this.btnDi7.Location = new System.Drawing.Point(15, 203);
            this.btnDi7.Name = "btnDi7";
            this.btnDi7.Size = new System.Drawing.Size(37, 20);
            this.btnDi7.TabIndex = 31;
            this.btnDi7.Text = "DI 7";
            this.btnDi7.UseVisualStyleBackColor = true;
            // 
            // btnDi6
            // 
            this.btnDi6.Enabled = false;
            this.btnDi6.Location = new System.Drawing.Point(15, 177);
            this.btnDi6.Name = "btnDi6";
            this.btnDi6.Size = new System.Drawing.Size(37, 20);
            this.btnDi6.TabIndex = 30;
            this.btnDi6.Text = "DI 6";
            this.btnDi6.UseVisualStyleBackColor = true;
            // 
            // btnDi5
            // 
            this.btnDi5.Enabled = false;
            this.btnDi5.Location = new System.Drawing.Point(15, 152);
            this.btnDi5.Name = "btnDi5";
            this.btnDi5.Size = new System.Drawing.Size(37, 20);
            this.btnDi5.TabIndex = 29;
            this.btnDi5.Text = "DI 5";
            this.btnDi5.UseVisualStyleBackColor = true;
            // 
            // btnDi4
            // 
            this.btnDi4.Enabled = false;
            this.btnDi4.Location = new System.Drawing.Point(15, 128);
            this.btnDi4.Name = "btnDi4";
            this.btnDi4.Size = new System.Drawing.Size(37, 20);
            this.btnDi4.TabIndex = 28;
            this.btnDi4.Text = "DI 4";
            this.btnDi4.UseVisualStyleBackColor = true;
            // 
            // btnDi3
            // 
            this.btnDi3.Enabled = false;
            this.btnDi3.Location = new System.Drawing.Point(15, 103);
            this.btnDi3.Name = "btnDi3";
            this.btnDi3.Size = new System.Drawing.Size(37, 20);
            this.btnDi3.TabIndex = 27;
            this.btnDi3.Text = "DI 3";
            this.btnDi3.UseVisualStyleBackColor = true;
            // 
            // btnDi2
            // 
            this.btnDi2.Enabled = false;
            this.btnDi2.Location = new System.Drawing.Point(15, 78);
            this.btnDi2.Name = "btnDi2";
            this.btnDi2.Size = new System.Drawing.Size(37, 20);
            this.btnDi2.TabIndex = 26;
            this.btnDi2.Text = "DI 2";
            this.btnDi2.UseVisualStyleBackColor = true;
            // 
            // btnDi1
            // 
            this.btnDi1.Enabled = false;
            this.btnDi1.Location = new System.Drawing.Point(15, 53);
            this.btnDi1.Name = "btnDi1";
            this.btnDi1.Size = new System.Drawing.Size(37, 20);
            this.btnDi1.TabIndex = 25;
            this.btnDi1.Text = "DI 1";
            this.btnDi1.UseVisualStyleBackColor = true;
            // 
            // btnDi0
            // 
            this.btnDi0.Enabled = false;
            this.btnDi0.Location = new System.Drawing.Point(15, 28);
            this.btnDi0.Name = "btnDi0";
            this.btnDi0.Size = new System.Drawing.Size(37, 20);
            this.btnDi0.TabIndex = 24;
            this.btnDi0.Text = "DI 0";
            this.btnDi0.UseVisualStyleBackColor = true;
            // 
            // btnDo7
            // 
            this.btnDo7.Location = new System.Drawing.Point(145, 203);
            this.btnDo7.Name = "btnDo7";
            this.btnDo7.Size = new System.Drawing.Size(37, 20);
            this.btnDo7.TabIndex = 23;
            this.btnDo7.Text = "DO 7";
            this.btnDo7.UseVisualStyleBackColor = true;
            this.btnDo7.Click += new System.EventHandler(this.btnDo7_Click);
            // 
            // btnDo6
            // 
            this.btnDo6.Location = new System.Drawing.Point(145, 177);
            this.btnDo6.Name = "btnDo6";
            this.btnDo6.Size = new System.Drawing.Size(37, 20);
            this.btnDo6.TabIndex = 22;
            this.btnDo6.Text = "DO 6";
            this.btnDo6.UseVisualStyleBackColor = true;
            this.btnDo6.Click += new System.EventHandler(this.btnDo6_Click);
            // 
            // btnDo5
            // 
            this.btnDo5.Location = new System.Drawing.Point(145, 152);
            this.btnDo5.Name = "btnDo5";
            this.btnDo5.Size = new System.Drawing.Size(37, 20);
            this.btnDo5.TabIndex = 21;
            this.btnDo5.Text = "DO 5";
            this.btnDo5.UseVisualStyleBackColor = true;
            this.btnDo5.Click += new System.EventHandler(this.btnDo5_Click);
            // 
            // btnDo4
            // 
            this.btnDo4.Location = new System.Drawing.Point(145, 128);
            this.btnDo4.Name = "btnDo4";
            this.btnDo4.Size = new System.Drawing.Size(37, 20);
            this.btnDo4.TabIndex = 20;
            this.btnDo4.Text = "DO 4";
            this.btnDo4.UseVisualStyleBackColor = true;
            this.btnDo4.Click += new System.EventHandler(this.btnDo4_Click);
            // 
            // btnDo3
            // 
            this.btnDo3.Location = new System.Drawing.Point(145, 103);
            this.btnDo3.Name = "btnDo3";
            this.btnDo3.Size = new System.Drawing.Size(37, 20);
            this.btnDo3.TabIndex = 19;
            this.btnDo3.Text = "DO 3";
            this.btnDo3.UseVisualStyleBackColor = true;
            this.btnDo3.Click += new System.EventHandler(this.btnDo3_Click);
            // 
            // btnDo2
            // 
            this.btnDo2.Location = new System.Drawing.Point(145, 78);
            this.btnDo2.Name = "btnDo2";
            this.btnDo2.Size = new System.Drawing.Size(37, 20);
            this.btnDo2.TabIndex = 18;
            this.btnDo2.Text = "DO 2";
            this.btnDo2.UseVisualStyleBackColor = true;
            this.btnDo2.Click += new System.EventHandler(this.btnDo2_Click);
            // 
            // btnDo1
            // 
            this.btnDo1.Location = new System.Drawing.Point(145, 53);
            this.btnDo1.Name = "btnDo1";
            this.btnDo1.Size = new System.Drawing.Size(37, 20);
            this.btnDo1.TabIndex = 17;
            this.btnDo1.Text = "DO 1";
            this.btnDo1.UseVisualStyleBackColor = true;
            this.btnDo1.Click += new System.EventHandler(this.btnDo1_Click);
            // 
            // btnDo0
            // 
            this.btnDo0.Location = new System.Drawing.Point(145, 28);
            this.btnDo0.Name = "btnDo0";
            this.btnDo0.Size = new System.Drawing.Size(37, 20);
            this.btnDo0.TabIndex = 16;
            this.btnDo0.Text = "DO 0";
            this.btnDo0.UseVisualStyleBackColor = true;
            this.btnDo0.Click += new System.EventHandler(this.btnDo0_Click);
            // 
            // tabPage5
            // 
            this.tabPage5.Controls.Add(this.dgvData);
            this.tabPage5.Location = new System.Drawing.Point(4, 26);
            this.tabPage5.Name = "tabPage5";
            this.tabPage5.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage5.Size = new System.Drawing.Size(743, 230);
            this.tabPage5.TabIndex = 1;
            this.tabPage5.Text = "数据";
            this.tabPage5.UseVisualStyleBackColor = true;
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
            this.dgvData.Location = new System.Drawing.Point(13, 19);
            this.dgvData.Margin = new System.Windows.Forms.Padding(17, 17, 3, 3);
            this.dgvData.Name = "dgvData";
            this.dgvData.ReadOnly = true;
            this.dgvData.RowHeadersVisible = false;
            this.dgvData.RowTemplate.Height = 23;
            this.dgvData.Size = new System.Drawing.Size(755, 200);
            this.dgvData.TabIndex = 72;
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
            // btnSetCount
            // 
            this.btnSetCount.Location = new System.Drawing.Point(281, 70);
            this.btnSetCount.Name = "btnSetCount";
            this.btnSetCount.Size = new System.Drawing.Size(129, 21);
            this.btnSetCount.TabIndex = 56;
            this.btnSetCount.Text = "设置计数初值";
            this.btnSetCount.UseVisualStyleBackColor = true;
            this.btnSetCount.Click += new System.EventHandler(this.btnSetCount_Click);
            // 
            // label103
            // 
            this.label103.AutoSize = true;
            this.label103.Location = new System.Drawing.Point(13, 72);
            this.label103.Name = "label103";
            this.label103.Size = new System.Drawing.Size(71, 12);
            this.label103.TabIndex = 55;
            this.label103.Text = "计数器初值:";
            // 
            // numCount
            // 
            this.numCount.Increment = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.numCount.Location = new System.Drawing.Point(149, 70);
            this.numCount.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.numCount.Name = "numCount";
            this.numCount.Size = new System.Drawing.Size(91, 21);
            this.numCount.TabIndex = 54;
            // 
            // label33
            // 
            this.label33.AutoSize = true;
            this.label33.Location = new System.Drawing.Point(227, 102);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(11, 12);
            this.label33.TabIndex = 53;
            this.label33.Text = "S";
            // 
            // btnReadTime
            // 
            this.btnReadTime.Location = new System.Drawing.Point(281, 98);
            this.btnReadTime.Name = "btnReadTime";
            this.btnReadTime.Size = new System.Drawing.Size(129, 21);
            this.btnReadTime.TabIndex = 52;
            this.btnReadTime.Text = "读取超时值";
            this.btnReadTime.UseVisualStyleBackColor = true;
            this.btnReadTime.Click += new System.EventHandler(this.btnReadTime_Click);
            // 
            // btnSetTime
            // 
            this.btnSetTime.Location = new System.Drawing.Point(431, 98);
            this.btnSetTime.Name = "btnSetTime";
            this.btnSetTime.Size = new System.Drawing.Size(129, 21);
            this.btnSetTime.TabIndex = 51;
            this.btnSetTime.Text = "设置超时值";
            this.btnSetTime.UseVisualStyleBackColor = true;
            this.btnSetTime.Click += new System.EventHandler(this.btnSetTime_Click);
            // 
            // numTime
            // 
            this.numTime.Location = new System.Drawing.Point(149, 98);
            this.numTime.Maximum = new decimal(new int[] {
            9999,
            0,
            0,
            0});
            this.numTime.Name = "numTime";
            this.numTime.Size = new System.Drawing.Size(73, 21);
            this.numTime.TabIndex = 50;
            // 
            // label104
            // 
            this.label104.AutoSize = true;
            this.label104.Location = new System.Drawing.Point(13, 100);
            this.label104.Name = "label104";
            this.label104.Size = new System.Drawing.Size(71, 12);
            this.label104.TabIndex = 49;
            this.label104.Text = "通信超时值:";
            // 
            // ckUnify
            // 
            this.ckUnify.AutoSize = true;
            this.ckUnify.Location = new System.Drawing.Point(281, 20);
            this.ckUnify.Name = "ckUnify";
            this.ckUnify.Size = new System.Drawing.Size(72, 16);
            this.ckUnify.TabIndex = 48;
            this.ckUnify.Text = "统一设置";
            this.ckUnify.UseVisualStyleBackColor = true;
            this.ckUnify.CheckedChanged += new System.EventHandler(this.ckUnify_CheckedChanged);
            // 
            // btnSetType
            // 
            this.btnSetType.Location = new System.Drawing.Point(281, 42);
            this.btnSetType.Name = "btnSetType";
            this.btnSetType.Size = new System.Drawing.Size(129, 21);
            this.btnSetType.TabIndex = 47;
            this.btnSetType.Text = "设置输入量程";
            this.btnSetType.UseVisualStyleBackColor = true;
            this.btnSetType.Click += new System.EventHandler(this.btnSetType_Click);
            // 
            // label101
            // 
            this.label101.AutoSize = true;
            this.label101.Location = new System.Drawing.Point(13, 20);
            this.label101.Name = "label101";
            this.label101.Size = new System.Drawing.Size(59, 12);
            this.label101.TabIndex = 45;
            this.label101.Text = "输入通道:";
            // 
            // label102
            // 
            this.label102.AutoSize = true;
            this.label102.Location = new System.Drawing.Point(13, 44);
            this.label102.Name = "label102";
            this.label102.Size = new System.Drawing.Size(59, 12);
            this.label102.TabIndex = 46;
            this.label102.Text = "输入量程:";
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
            "3",
            "4",
            "5",
            "6",
            "7"});
            this.cboChannel.Location = new System.Drawing.Point(148, 18);
            this.cboChannel.Name = "cboChannel";
            this.cboChannel.Size = new System.Drawing.Size(92, 20);
            this.cboChannel.TabIndex = 44;
            this.cboChannel.SelectedIndexChanged += new System.EventHandler(this.cboChannel_SelectedIndexChanged);
            // 
            // cboType
            // 
            this.cboType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboType.FormattingEnabled = true;
            this.cboType.IntegralHeight = false;
            this.cboType.Items.AddRange(new object[] {
            "数字量",
            "上升沿计数",
            "下降沿计数"});
            this.cboType.Location = new System.Drawing.Point(149, 42);
            this.cboType.Name = "cboType";
            this.cboType.Size = new System.Drawing.Size(91, 20);
            this.cboType.TabIndex = 43;
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.cboChannel);
            this.groupBox3.Controls.Add(this.cboType);
            this.groupBox3.Controls.Add(this.btnSetCount);
            this.groupBox3.Controls.Add(this.label102);
            this.groupBox3.Controls.Add(this.label103);
            this.groupBox3.Controls.Add(this.label101);
            this.groupBox3.Controls.Add(this.numCount);
            this.groupBox3.Controls.Add(this.btnSetType);
            this.groupBox3.Controls.Add(this.label33);
            this.groupBox3.Controls.Add(this.ckUnify);
            this.groupBox3.Controls.Add(this.btnReadTime);
            this.groupBox3.Controls.Add(this.label104);
            this.groupBox3.Controls.Add(this.btnSetTime);
            this.groupBox3.Controls.Add(this.numTime);
            this.groupBox3.Location = new System.Drawing.Point(10, 11);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(751, 128);
            this.groupBox3.TabIndex = 58;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "设置";
            // 
            // Frm4055
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Window;
            this.ClientSize = new System.Drawing.Size(771, 424);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.TD4055Tab);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "Frm4055";
            this.Text = "FrmAnalog";
            this.Load += new System.EventHandler(this.Frm4055_Load);
            this.TD4055Tab.ResumeLayout(false);
            this.tabPage4.ResumeLayout(false);
            this.tabPage4.PerformLayout();
            this.tabPage5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvData)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numCount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numTime)).EndInit();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.ResumeLayout(false);

        }
    }
}
