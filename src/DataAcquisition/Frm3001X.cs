/*
 * Provides a configuration and live-monitoring form for a one-channel analog input device reached
 * over Modbus through the shared MODBUS object and DevAddr. On load it labels the controls in the
 * chosen language, reads the enable bitmask at register 220 and the range code at register 200,
 * and builds both grids. The Modbus field and the language flag must be set before the form loads.
 * Button handlers write the range code, the engineering limits at 100 and 101, or the enable mask
 * back to the device. A one-second timer reads registers 0 to 23 and shows the digital, raw and
 * engineering values, scaling the digital value by the range text in the enable grid.
 */
using System;
using System.Windows.Forms;
using System.Linq;
using 配置软件.BaseClass;
using System.Drawing;

namespace 配置软件.DataAcquisition
{
    public class Frm3001X : Form
    {
        /// <summary>
        /// Read once in Load to label the controls, and on every message and row text, so changing
        /// it after load gives mixed-language text.
        /// </summary>
        private bool _isChinese = true;
        /// <summary>
        /// Must be assigned before the form loads, because Load and every handler call ReadReg or
        /// WriteReg on it without a null check.
        /// </summary>
        public MODBUS Modbus = null;
        public int DevAddr = 1;
        /// <summary>
        /// Cached copy of the device enable bitmask from register 220, where bit i set means
        /// channel i is enabled. DisplayData reads it, and it is replaced only after a successful
        /// write in btnSetEnable_Click.
        /// </summary>
        private int EnableVal = 0;
        /// <summary>
        /// Counts consecutive failed polling reads; it is reset to 0 by any successful read.
        /// </summary>
        private int ErrCnt = 0;
        //初始化
        public Frm3001X()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Set this before showing the form, since Load applies it only once.
        /// </summary>
        public bool IsChinese { get => _isChinese; set => _isChinese = value; }

        #region 类型装换

        /// <summary>
        /// Turns a device range code into the text stored in the ChannelType cell, for example 73
        /// to "0~5V". DisplayData switches on exactly these strings, so changing one text also
        /// changes the scaling path.
        /// </summary>
        private string RangeToString(int index)
        {
            switch (index)
            {
                case 7: return "4~20mA";
                case 72: return "0~10V";
                case 73: return "0~5V";
                case 77: return "0~20mA";
                default: return _isChinese ? "量程异常" : "ERROR"; ;
            }
        }

        /// <summary>
        /// Maps a range code to its position in cboType, for example 72 to 1. The order must match
        /// the cboType items added in InitializeComponent; an unknown code gives -1, which clears
        /// the selection.
        /// </summary>
        private int RangeToIndex(int index)
        {
            if (index == 7)
                return 0; 
            else if (index == 72)
                return 1;
            else if (index == 73)
                return 2;
            else if (index == 77)
                return 3;
            else
                return -1;
        }

        /// <summary>
        /// Inverse of RangeToIndex: the cboType position becomes the code that is written to the
        /// device, for example 3 to 77. No selection (-1) gives -1, which btnSetType_Click rejects.
        /// </summary>
        private int IndexToRange(int index)
        {
            if (index == 0)
                return 7; 
            else if (index == 1)
                return 72;
            else if (index == 2)
                return 73;
            else if (index == 3)
                return 77;
            else
                return -1;
        }

        #endregion

        //加载窗口
        private void Frm3001X_Load(object sender, EventArgs e)
        {
            if (!_isChinese)
            {
                groupBox3.Text = "Config";
            }
            //界面
            groupBox3.Text = _isChinese ? "设置：" : "Setting:";
            // The labels set here replace the Chinese designer texts when English is chosen.
            tp1.Text = _isChinese ? "通道使能配置" : "Configuring channel enablement";
            tp2.Text = _isChinese ? "数据": "Data";
            label24.Text = _isChinese ? "通道：": "Access:";
            label25.Text = _isChinese ? "量程：" : "Range:";
            btnSetType.Text = _isChinese ? "设置量程": "Set range";
            AnalogRange0Label.Text = _isChinese ? "工程值下限：" : "Minimum engineering value:";
            AnalogRange1Label.Text = _isChinese ? "工程值上限：" : "Maximum engineering value:";
            btnSetRange.Text = _isChinese ? "设置上下限": "Set upper and lower limits";
            btnSetEnable.Text = _isChinese ? "设置使能": "Set enable";

            dgvEnable.Columns[0].HeaderText = _isChinese ? "通道" : "Channel";
            dgvEnable.Columns[1].HeaderText = _isChinese ? "使能" : "Enable";
            dgvEnable.Columns[2].HeaderText = _isChinese ? "数据" : "Data";
            dgvEnable.Columns[3].HeaderText = _isChinese ? "量程" : "Range";
            dgvData.Columns[0].HeaderText = _isChinese ? "寄存器" : "Register";
            dgvData.Columns[1].HeaderText = _isChinese ? "属性" : "Stats";
            dgvData.Columns[2].HeaderText = _isChinese ? "值（十进制）" : "Value (decimal)";
            dgvData.Columns[3].HeaderText = _isChinese ? "值（十六进制）" : "Value (hexadecimal)";
            dgvData.Columns[4].HeaderText = _isChinese ? "说明" : "Instructions";

            //读取使能状态
            ushort[] buf = Modbus.ReadReg(DevAddr, 220, 1);
            // ReadReg signals failure with null. Load then stops before any grid row is built, so
            // the grids stay empty and the timer stays off.
            if (buf == null)
            {
                string str = "获取使能状态失败！";
                str = _isChinese ? str : "Failed to read enable status";
                MsgBoxHelper.Error(str);
                return;
            }
            // Only the low bits matter; with one channel, bit 0 decides the checkbox.
            EnableVal = buf[0];

            //读取量程系数
            buf = Modbus.ReadReg(DevAddr, 200, 2);
            if (buf == null)
            {
                string str = "获取通道量程失败！";
                str = _isChinese ? str : "Failed to read channel range";
                MsgBoxHelper.Error(str);
                return;
            }

            //初始化通道使能配置表
            for (int i = 0; i < 1; i++)
            {
                dgvEnable.Rows.Add();
                dgvEnable.Rows[i].Cells[0].Value = i;
                // Tests bit i of the mask. For example, EnableVal 1 checks row 0 and EnableVal 0
                // clears it.
                if ((EnableVal & (1 << i)) == 0)
                {
                    dgvEnable.Rows[i].Cells["ChannelEnable"].Value = false; //每一行中的特定Cell的Checked都设为false
                }
                else
                {
                    dgvEnable.Rows[i].Cells["ChannelEnable"].Value = true;//每一行中的特定Cell的Checked都设为true
                }
                // Stores the range as text, not as a code; DisplayData later matches this text to
                // pick the scale.
                dgvEnable.Rows[i].Cells["ChannelType"].Value = RangeToString(buf[i]);
            }
            //==========================================================================
            //初始化数据读取表
            //0~7-通道数码值
            for (int i = 0; i < 1; i++)
            {
                // Row layout in dgvData: row 0 holds the digital value, row 1 the raw value and
                // row 2 the engineering value. DisplayData writes to these fixed row indices.
                dgvData.Rows.Add();
                dgvData.Rows[i].Cells["RegRelate"].Value = _isChinese ? $"通道{i}数码值" : $"Channel{i}Digital Value";
                // The shown register number is the offset plus 40001, so offset 0 appears as
                // 40001, offset 8 as 40009 and offset 16 as 40017.
                dgvData.Rows[i].Cells["RegName"].Value = (40001 +i).ToString();
                dgvData.Rows[i].Cells["RegType"].Value = _isChinese ? "16位无符号" : "16 bit unsigned";
            }
            //8~15-通道原始值
            for (int i = 0; i < 1; i++)
            {
                    dgvData.Rows.Add();
                    dgvData.Rows[1 + i].Cells["RegRelate"].Value = _isChinese? $"通道{i}原始值" : $"Channel{i}raw value";
                    dgvData.Rows[1 + i].Cells["RegName"].Value = (40009 + i).ToString();
                    dgvData.Rows[1 + i].Cells["RegType"].Value = _isChinese ? "16位有符号" : "16 bit signed";
                dgvData.Rows[1 + i].DefaultCellStyle.ForeColor = Color.Blue;
            }
            //16~23-通道工程值
            for (int i = 0; i < 1; i++)
            {
                dgvData.Rows.Add();
                dgvData.Rows[2 + i].Cells["RegRelate"].Value = _isChinese ? $"通道 {i} 工程值" : $"Channel {i} Project value";
                dgvData.Rows[2 + i].Cells["RegName"].Value = (40017 + i).ToString();
                dgvData.Rows[2 + i].Cells["RegType"].Value = _isChinese ? "16位有符号" : "16 bit signed";
            }
            //==========================================================================
            cboChannel.SelectedIndex = 0;
            // Polling starts only after all rows exist, because DisplayData indexes rows 0 to 2
            // directly.
            timRead.Enabled = true;
        }//加载

        //==========================================================================
        //按钮控制

        //功能：设置通道量程//
        private void btnSetType_Click(object sender, EventArgs e)
        {
            //取通道
            if (cboChannel.SelectedIndex < 0)
            {
                MsgBoxHelper.Error(_isChinese ? "请选择通道号！" : "Please select Channel number!");
                return;
            }

            //获取量程
            int range = IndexToRange(cboType.SelectedIndex);
            if (range < 0)
            {
                MsgBoxHelper.Error(_isChinese ? "请选择正确的量程" : "Please select the correct range");
                return;
            }
            // The allowed ranges depend on the last character of the form's title. With C only
            // current ranges are accepted, with V only voltage ranges, and with S any range; any
            // other ending refuses the change.
            char mos = this.Text.Last();
            if (mos == 'C')
            {
                if (range == 72 || range == 73)
                {
                    MsgBoxHelper.Error(_isChinese ? "不支持电压型输入！" : "Voltage input is not supported!");
                    return;
                }
            }
            else if (mos == 'V')
            {
                if (range == 7 || range == 77)
                {
                    MsgBoxHelper.Error(_isChinese ? "不支持电流型输入！" : "Current input is not supported!");
                    return;
                }
            }
            else if (mos == 'S')
            {

            }
            else
            {
                MsgBoxHelper.Error(_isChinese ? "不支持此模块的量程修改！" : "Range modification of this module is not supported!");
                return;
            }

            //写入
            ushort[] buf = new ushort[1];
            buf[0] = (ushort)range;
            // Writes one register at 200 plus the channel index, the same address that
            // SelectedIndexChanged reads the range from.
            if (!Modbus.WriteReg(DevAddr, 200 + cboChannel.SelectedIndex, buf))
            {
                MsgBoxHelper.Error(_isChinese ? "设置量程失败！" : "Failed to set the range!");
                return;
            }
            // Updates the grid text at once so the next timer tick scales with the new range.
            dgvEnable.Rows[cboChannel.SelectedIndex].Cells["ChannelType"].Value = RangeToString(buf[0]);
            MsgBoxHelper.Show(_isChinese ? "设置量程成功！": "Set the range successfully!");
        }//设置量程

        //功能：设置通道量程上下限
        private void btnSetRange_Click(object sender, EventArgs e)
        {
            //取出输入值
            short range_hi = 0;
            short range_lo = 0;
            try
            {
                // Non-numeric or empty text, or a value outside -32768 to 32767, makes
                // Convert.ToInt16 throw. The catch reports it and writes nothing.
                range_hi = Convert.ToInt16(txtRangeHi.Text);
                range_lo = Convert.ToInt16(txtRangeLo.Text);
            }
            catch
            {
                MsgBoxHelper.Error(_isChinese ? "请输入正确的工程值上下限！" : "Please enter the correct project value online!");
                return;
            }

            //写入
            ushort[] buf = new ushort[2];
            // The signed values are stored bit for bit as ushort. For example, -100 becomes 65436,
            // and SelectedIndexChanged casts it back to short to show -100.
            buf[0] = (ushort)range_lo;
            buf[1] = (ushort)range_hi;
            // Each channel uses two registers, low limit first: channel 0 uses 100 and 101.
            if (!Modbus.WriteReg(DevAddr, 100 + cboChannel.SelectedIndex * 2, buf))
            {
                MsgBoxHelper.Error(_isChinese ? "设置工程值上下限失败！" : "Failed to set the upper and lower limits of project values!");
                return;
            }
            MsgBoxHelper.Show(_isChinese ? "设置工程值上下限成功！": "The upper and lower limits of project values are set successfully!");
        }//设置上下限

        //dgvEnable点击按钮
        private void dgvEnable_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Header clicks arrive with index -1 and are ignored.
            if (e.RowIndex < 0 || e.ColumnIndex < 0)
                return;
            // The grid and the column are read-only, so the checkbox does not toggle by itself and
            // this handler flips it in code. The change stays local until btnSetEnable_Click
            // writes it.
            if (e.ColumnIndex == dgvEnable.Columns["ChannelEnable"].Index)
                if ((bool)dgvEnable.Rows[e.RowIndex].Cells["ChannelEnable"].Value)
                    dgvEnable.Rows[e.RowIndex].Cells["ChannelEnable"].Value = false;
                else
                    dgvEnable.Rows[e.RowIndex].Cells["ChannelEnable"].Value = true;

            dgvEnable.ClearSelection();
            return;
        }

        //功能：下拉菜单选着内容变化读取数据
        private void cboChannel_DropDownClosed(object sender, EventArgs e)
        {
            // Re-reads the device even when the user picks the same channel again, which does not
            // raise SelectedIndexChanged.
            cboChannel_SelectedIndexChanged(sender, e);
        }

        private void cboChannel_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cboChannel.SelectedIndex < 0)
            {
                MsgBoxHelper.Error(_isChinese ? "请选择通道号！" : "Please select Channel number!");
                return;
            }

            //读取量程类型
            ushort[] buf = Modbus.ReadReg(DevAddr, 200 + cboChannel.SelectedIndex, 1);
            if (buf == null)
            {
                MsgBoxHelper.Error(_isChinese ? "读取量程失败！" : "Reading range failed!");
                return;
            }
            // An unknown code gives -1, which leaves cboType with no selection and leads to the
            // error below.
            cboType.SelectedIndex = RangeToIndex(buf[0]);
            if (cboType.SelectedIndex < 0)
            {
                MsgBoxHelper.Error(_isChinese ? "量程索引超限！" : "Range index out of limit!");
                cboType.SelectedIndex = -1;
                return;
            }

            //读取上下限值
            buf = Modbus.ReadReg(DevAddr, 100 + cboChannel.SelectedIndex * 2, 2);
            if (buf == null)
            {
                MsgBoxHelper.Error(_isChinese ? "读取上下限失败！" : "Failed to read the upper and lower limits!");
                return;
            }
            // The cast back to short shows negative limits. For example, stored 65436 is shown as
            // -100.
            txtRangeLo.Text = ((short)buf[0]).ToString(); //用short显示是为了显示负数
            txtRangeHi.Text = ((short)buf[1]).ToString();
        }

        //功能：点击设置使能
        private void btnSetEnable_Click(object sender, EventArgs e)
        {
            // Stops polling so no tick runs while the write and its message box are in progress.
            // It is turned back on in both outcomes, which also restarts polling after
            // timRead_Tick has stopped it.
            timRead.Enabled = false;
            //获取组合值
            ushort val = 0;
            for (int i = 0; i < dgvEnable.Rows.Count; i++)
            {
                if ((bool)dgvEnable.Rows[i].Cells["ChannelEnable"].Value)
                {
                    // Sets bit i for each checked row i. With one checked row, val becomes 1.
                    val |= (ushort)(1 << i);
                }
            }
            //写入控制字
            if (!Modbus.WriteReg(DevAddr, 220, val))
            {
                MsgBoxHelper.Error(_isChinese ? "设置通道使能失败！" : "Failed to set channel enable!");
                timRead.Enabled = true;
                return;
            }
            MsgBoxHelper.Show(_isChinese ? "设置通道使能成功！" : "Setting channel enabled successfully!");
            // The cache changes only after the device accepts the mask, so the Disabled display
            // follows what was written.
            EnableVal = val;
            timRead.Enabled = true;
        }

        //功能：显示数据
        private void DisplayData(bool[] coilBuf, ushort[] regBuf)
        {
            // Guards against a tick before Load has built the rows.
            if (dgvData == null || dgvData.Rows.Count <= 0)
                return;

            //偏移量
            for (int i = 0; i < 1; i++)
            {
                //显示模拟值
                //1个通道的 数码值
                dgvData.Rows[i].Cells["DecValue"].Value = regBuf[i].ToString();
                dgvData.Rows[i].Cells["HexValue"].Value = regBuf[i].ToString("X4");
                //1个通道的 原始值
                dgvData.Rows[1 + i].Cells["DecValue"].Value = ((short)regBuf[8 + i]).ToString();
                dgvData.Rows[1 + i].Cells["HexValue"].Value = regBuf[8 + i].ToString("X4");
                //1个通道的 工程值
                dgvData.Rows[2 + i].Cells["DecValue"].Value = ((short)regBuf[16 + i]).ToString();
                dgvData.Rows[2 + i].Cells["HexValue"].Value = regBuf[16 + i].ToString("X4");

                //显示有工程量
                if ((EnableVal & (1 << i)) != 0)
                {
                    string val_str;
                    // Chooses the scale by matching the range text set by RangeToString, with the
                    // digital value taken over 0 to 4095. For example, 2048 on 4~20mA gives
                    // 2048/4095*16+4, shown as "12.002mA", and 4095 on 0~10V is shown as "10.00V".
                    switch (dgvEnable.Rows[i].Cells["ChannelType"].Value.ToString())
                    {
                        case "4~20mA":
                            val_str = ((double)regBuf[i] / 4095 * 16 + 4).ToString("f3") + "mA";
                            dgvEnable.Rows[i].Cells["ChannelValue"].Value = val_str;
                            break;
                        case "0~10V":
                            val_str = ((double)regBuf[i] / 4095 * 10).ToString("f2") + "V";
                            dgvEnable.Rows[i].Cells["ChannelValue"].Value = val_str;
                            break;
                        case "0~5V":
                            val_str = ((double)regBuf[i] / 4095 * 5).ToString("f2") + "V";
                            dgvEnable.Rows[i].Cells["ChannelValue"].Value = val_str;
                            break;
                        case "0~20mA":
                            val_str = ((double)regBuf[i] / 4095 * 20).ToString("f3") + "mA";
                            dgvEnable.Rows[i].Cells["ChannelValue"].Value = val_str;
                            break;
                        default:
                            dgvEnable.Rows[i].Cells["ChannelValue"].Value = _isChinese ? "量程异常" : "Range anomaly";
                            break;
                    }
                }
                else
                    dgvEnable.Rows[i].Cells["ChannelValue"].Value = _isChinese ? "已禁用" : "Disabled";
            }
        }//显示数据

        //功能：查看曲线
        private void btnCurve_Click(object sender, EventArgs e)
        {
        }//查看曲线点击

        //功能：定时读取
        private void timRead_Tick(object sender, EventArgs e)
        {
            // Turns the timer off while reading, so the 1000 ms interval restarts only after this
            // read and display finish.
            timRead.Enabled = false;
            ushort[] buf = Modbus.ReadReg(DevAddr, 0, 24);
            if (buf == null)
            {
                // After five failures in a row it returns without turning the timer on again, so
                // polling stays stopped until btnSetEnable_Click turns it back on.
                if (++ErrCnt >= 5)
                {
                    MsgBoxHelper.Error(_isChinese ? "连续读取5次失败，停止采集！" : "After 5 consecutive reading failures, stop collecting!");
                    return;
                }
            }
            else
            {
                ErrCnt = 0;
                DisplayData(null,buf);
            }
            timRead.Enabled = true;
        }//定时采集数据

        #region 窗体自动生成

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.Label AnalogPeak1Label;
        private System.Windows.Forms.Label AnalogPeak0Label;
        private System.Windows.Forms.Button btnSetRange;
        private System.Windows.Forms.TextBox txtRangeHi;
        private System.Windows.Forms.Label AnalogRange1Label;
        private System.Windows.Forms.TextBox txtRangeLo;
        private System.Windows.Forms.Label AnalogRange0Label;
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

        /// <summary>
        /// Releases the container holding the timer, then the form's own resources.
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
        /// Builds the controls and wires their events. cboType's item order must match RangeToIndex
        /// and IndexToRange, cboChannel lists only channel 0, and the timer interval is set to 1000
        /// ms.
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
            this.AnalogPeak1Label.Location = new System.Drawing.Point(237, 104);
            this.AnalogPeak1Label.Name = "AnalogPeak1Label";
            this.AnalogPeak1Label.Size = new System.Drawing.Size(89, 12);
            this.AnalogPeak1Label.TabIndex = 25;
            this.AnalogPeak1Label.Text = "(-32768~32767)";
            // 
            // AnalogPeak0Label
            // 
            this.AnalogPeak0Label.AutoSize = true;
            this.AnalogPeak0Label.Location = new System.Drawing.Point(237, 76);
            this.AnalogPeak0Label.Name = "AnalogPeak0Label";
            this.AnalogPeak0Label.Size = new System.Drawing.Size(89, 12);
            this.AnalogPeak0Label.TabIndex = 25;
            this.AnalogPeak0Label.Text = "(-32768~32767)";
            // 
            // btnSetRange
            // 
            this.btnSetRange.Location = new System.Drawing.Point(341, 95);
            this.btnSetRange.Name = "btnSetRange";
            this.btnSetRange.Size = new System.Drawing.Size(141, 20);
            this.btnSetRange.TabIndex = 24;
            this.btnSetRange.Text = "设置上下限";
            this.btnSetRange.UseVisualStyleBackColor = true;
            this.btnSetRange.Click += new System.EventHandler(this.btnSetRange_Click);
            // 
            // txtRangeHi
            // 
            this.txtRangeHi.Location = new System.Drawing.Point(171, 99);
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
            this.txtRangeLo.Location = new System.Drawing.Point(171, 72);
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
            // btnSetType
            // 
            this.btnSetType.Location = new System.Drawing.Point(341, 43);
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
            "0"});
            this.cboChannel.Location = new System.Drawing.Point(171, 17);
            this.cboChannel.Name = "cboChannel";
            this.cboChannel.Size = new System.Drawing.Size(153, 20);
            this.cboChannel.TabIndex = 15;
            this.cboChannel.SelectedIndexChanged += new System.EventHandler(this.cboChannel_SelectedIndexChanged);
            this.cboChannel.DropDownClosed += new System.EventHandler(this.cboChannel_DropDownClosed);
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
            this.cboType.Location = new System.Drawing.Point(171, 45);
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
            this.tp1.Padding = new System.Windows.Forms.Padding(3, 3, 3, 3);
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
            this.tp2.Padding = new System.Windows.Forms.Padding(3, 3, 3, 3);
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
            this.dgvData.Size = new System.Drawing.Size(718, 200);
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
            // Frm3001X
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Window;
            this.ClientSize = new System.Drawing.Size(771, 428);
            this.Controls.Add(this.tcAnalog);
            this.Controls.Add(this.groupBox3);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "Frm3001X";
            this.Text = "FrmAnalog";
            this.Load += new System.EventHandler(this.Frm3001X_Load);
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.tcAnalog.ResumeLayout(false);
            this.tp1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvEnable)).EndInit();
            this.tp2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvData)).EndInit();
            this.ResumeLayout(false);

        }
#endregion
    }
}
