/*
 * A WinForms panel that configures and polls a four-channel current-input device through the
 * shared MODBUS object at address DevAddr. When the form loads, it reads four range codes from
 * register 200, builds the channel grid and a twelve-row register grid, selects channel 0 and
 * starts a one-second polling timer. Each tick reads 24 registers from address 0 and shows
 * digital, raw and engineering values, turning the digital value into amps with the range text
 * stored in the channel grid. The two buttons write limits (two registers per channel from 100)
 * and dead zone (one per channel from 132), for one channel or for all four. Modbus and DevAddr
 * must be assigned before the form loads, because Load uses them at once.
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
    public class Frm3404C : Form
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
        private Label label24;
        private Label label25;
        private ComboBox cboChannel;
        private TabControl tcAnalog;
        private TabPage tp1;
        private TabPage tp2;
        private Timer timRead;
        private DataGridView dgvData;
        private DataGridView dgvEnable;
        private DataGridViewTextBoxColumn RegName;
        private DataGridViewTextBoxColumn RegType;
        private DataGridViewTextBoxColumn DecValue;
        private DataGridViewTextBoxColumn HexValue;
        private DataGridViewTextBoxColumn RegRelate;
        private TextBox txtType;
        private DataGridViewTextBoxColumn ChannelIndex;
        private DataGridViewCheckBoxColumn ChannelEnable;
        private DataGridViewTextBoxColumn ChannelValue;
        private DataGridViewTextBoxColumn ChannelType;
        private Button btnDeadZone;
        private TextBox txtDeadZone;
        private Label lblDeadZone;
        private Label label1;
        private Label lblVer;

        /// <summary>
        /// Labels are translated only once, in Frm3404C_Load, so changing IsChinese after the form
        /// has loaded affects later messages and cell texts but not labels already shown.
        /// </summary>
        bool _isChinese = true;           //根据上位机的语言来显示下位机的界面语言

        public MODBUS Modbus = null;    //通信总线
        public int DevAddr = 1;                 //设备地址
        /// <summary>
        /// Counts consecutive failed polling reads; any successful read resets it to zero, and
        /// reaching 5 leaves the timer off.
        /// </summary>
        int ErrCnt = 0;                         //通信失败计数器

        private IContainer components = null;

        public Frm3404C()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 是否为中文版界面
        /// </summary>
        public bool IsChinese
        {
            get { return _isChinese; }
            set
            {
                _isChinese = value;
            }
        }

        /// <summary>
        /// 将整型量程类型转换为字符串
        /// </summary>
        /// <param name="index"></param>
        /// <returns></returns>
        string RangeToString(int index)
        {
            // Maps device range codes 160–163 to display labels. DisplayData switches on these
            // exact strings to pick the full-scale current, so a label changed here must be
            // changed there too.
            switch (index)
            {
                case 160: return "0~5A";
                case 161: return "0~10A";
                case 162: return "0~20A";
                case 163: return "0~50A";
                default: return _isChinese ? "量程异常" : "Error range";
            }
        }

        /// <summary>
        /// Converts a range code (0x07, 0x48, 0x49, 0x4D) to list position 0–3 and returns -1 for
        /// anything else; IndexToRange is its inverse for positions 0–3.
        /// </summary>
        int RangeToIndex(int index)
        {
            if (index == 0x07) return 0;
            else if (index == 0x48) return 1;
            else if (index == 0x49) return 2;
            else if (index == 0x4D) return 3;
            else return -1;
        }

        /// <summary>
        /// Inverse of RangeToIndex: position 0–3 gives the matching code, any other position gives
        /// -1.
        /// </summary>
        int IndexToRange(int index)
        {
            if (index == 0) return 0x07;
            else if (index == 1) return 0x48;
            else if (index == 2) return 0x49;
            else if (index == 3) return 0x4D;
            else return -1;
        }

        private void Frm3404C_Load(object sender, EventArgs e)
        {
            //各种文字根据语言来设定

            //窗体
            groupBox3.Text = _isChinese ? "设置：" : "Setting:";
            tp1.Text = _isChinese ? "通道使能配置" : "Configuring channel enablement";
            tp2.Text = _isChinese ? "数据" : "Data";

            label24.Text = _isChinese ? "通道：" : "Access:";
            label25.Text = _isChinese ? "量程：" : "Range:";
            ckUnify.Text = _isChinese ? "统一设置" : "Unified setting";
            AnalogRange0Label.Text = _isChinese ? "工程值下限：" : "Minimum engineering value:";
            AnalogRange1Label.Text = _isChinese ? "工程值上限：" : "Maximum engineering value:";
            btnSetRange.Text = _isChinese ? "设置上下限" : "Set upper and lower limits";

            // Column 1 is the hidden enable check box column, so it gets no translated header.
            dgvEnable.Columns[0].HeaderText = _isChinese ? "通道" : "Channel";
            dgvEnable.Columns[2].HeaderText = _isChinese ? "数据" : "Data";
            dgvEnable.Columns[3].HeaderText = _isChinese ? "量程" : "Range";

            dgvData.Columns[0].HeaderText = _isChinese ? "寄存器" : "Register";
            dgvData.Columns[1].HeaderText = _isChinese ? "属性" : "Stats";
            dgvData.Columns[2].HeaderText = _isChinese ? "值（十进制）" : "Value (decimal)";
            dgvData.Columns[3].HeaderText = _isChinese ? "值（十六进制）" : "Value (hexadecimal)";
            dgvData.Columns[4].HeaderText = _isChinese ? "说明" : "Instructions";

            lblVer.Text = _isChinese ? "固件版本B2.02及以上支持" : "Firmware version B2.02 and above support";
            //--------------------------------------------------------------
            ushort[] buffer = Modbus.ReadReg(DevAddr, 200, 4);    //读取四个输入电流量程
            // On a failed range read, neither grid gets rows, no channel is selected and the timer
            // is never started, so the form stays idle.
            if (buffer == null)
            {
                MsgBoxHelper.Error(_isChinese ? "获取通道量程失败！" : "Failed to obtain channel range!");
            }
            else
            {
                // Row i of the channel grid holds channel number i and the label for its range
                // code; DisplayData later reads this label back to scale values.
                for (int i = 0; i < 4; i++)
                {
                    dgvEnable.Rows.Add();
                    dgvEnable.Rows[i].Cells[0].Value = i;
                    dgvEnable.Rows[i].Cells["ChannelType"].Value = RangeToString(buffer[i]);
                }

                // The register grid is filled in three blocks of four rows, rows 0–3, 4–7 and
                // 8–11, named 40001+i, 40009+i and 40017+i. Under the 4xxxx holding-register
                // numbering, these line up with buffer offsets i, 8+i and 16+i in DisplayData.
                for (int i = 0; i < 4; i++)
                {
                    dgvData.Rows.Add();
                    dgvData.Rows[i].Cells["RegRelate"].Value = _isChinese ? string.Format("通道 {0} 数码值", i) : string.Format("Channel {0} numeric value", i);
                    dgvData.Rows[i].Cells["RegName"].Value = (40001 + i).ToString();
                    dgvData.Rows[i].Cells["RegType"].Value = _isChinese ? "16位无符号" : "16 bit unsigned";
                }

                for (int i = 0; i < 4; i++)
                {
                    dgvData.Rows.Add();
                    dgvData.Rows[4 + i].Cells["RegRelate"].Value = _isChinese ? string.Format("通道 {0} 原始值", i) : string.Format("Channel {0} original value", i);
                    dgvData.Rows[4 + i].Cells["RegName"].Value = (40009 + i).ToString();
                    dgvData.Rows[4 + i].Cells["RegType"].Value = _isChinese ? "16位有符号" : "16 bit are signed";
                    dgvData.Rows[4 + i].DefaultCellStyle.ForeColor = Color.Blue;
                }

                for (int i = 0; i < 4; i++)
                {
                    dgvData.Rows.Add();
                    dgvData.Rows[8 + i].Cells["RegRelate"].Value = _isChinese ? string.Format("通道 {0} 工程值", i) : string.Format("Channel {0} Project value", i);
                    dgvData.Rows[8 + i].Cells["RegName"].Value = (40017 + i).ToString();
                    dgvData.Rows[8 + i].Cells["RegType"].Value = _isChinese ? "16位有符号" : "16 bit are signed";
                }

                // The index is -1 at this point, so setting it to 0 raises SelectedIndexChanged,
                // which fills channel 0's range, dead zone and limits before polling begins.
                cboChannel.SelectedIndex = 0;
                timRead.Enabled = true;
            }
        }

        /// <summary>
        /// Both limits must parse as Int16 (-32768 to 32767, the span shown beside the boxes); text
        /// that is not numeric or is out of range falls into the catch, and nothing is written.
        /// </summary>
        private void btnSetRange_Click(object sender, EventArgs e)
        {
            short hi = 0;
            short lo = 0;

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

            // In unified mode, eight registers from 100 are written as lo,hi pairs, one pair per
            // channel; for example, channel 2's pair lands at 104 and 105.
            if (ckUnify.Checked)    //统一设置
            {
                //设置工程量程上下限
                ushort[] buffer = new ushort[4 * 2];
                for (int i = 0; i < 4; i++)
                {
                    // The short-to-ushort cast keeps the bit pattern, so -1 is sent as 65535;
                    // cboChannel_SelectedIndexChanged casts it back to short when reading.
                    buffer[i * 2] = (ushort)lo;
                    buffer[i * 2 + 1] = (ushort)hi;
                }
                if (!Modbus.WriteReg(DevAddr, 100, buffer))
                {
                    MsgBoxHelper.Error(_isChinese ? "统一设置工程值上下限失败！" : "Failed to set the upper and lower limits of project values uniformly!");
                }
                else
                {
                    MsgBoxHelper.Show(_isChinese ? "统一设置工程值上下限成功！" : "Unified set the upper and lower limits of project values successfully!");
                }
            }
            else    //单独设置
            {
                ushort[] buffer = new ushort[1 * 2];

                buffer[0] = (ushort)lo;
                buffer[1] = (ushort)hi;

                // A single channel's pair starts at 100 + 2 × channel, so channel 3 writes
                // registers 106 and 107.
                if (!Modbus.WriteReg(DevAddr, 100 + cboChannel.SelectedIndex * 2, buffer))
                {
                    MsgBoxHelper.Error(_isChinese ? "设置工程值上下限失败！" : "Failed to set the upper and lower limits of project values!");
                }
                else
                {
                    MsgBoxHelper.Show(_isChinese ? "设置工程值上下限成功！" : "The upper and lower limits of project values are set successfully!");
                }
            }
        }

        private void dgvEnable_CellClick(object sender, DataGridViewCellEventArgs e)
        {
        }

        /// <summary>
        /// Performs three reads in sequence: range, dead zone, then limits. A failed read shows an
        /// error and returns, leaving the later fields with their previous contents.
        /// </summary>
        private void cboChannel_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cboChannel.SelectedIndex < 0)
            {
                MsgBoxHelper.Error(_isChinese ? "请选择通道号！" : "Please select Channel number!");
                return;
            }
            ushort[] buffer = Modbus.ReadReg(DevAddr, 200 + cboChannel.SelectedIndex, 1);
            if (buffer == null)
            {
                MsgBoxHelper.Error(_isChinese ? "读取量程失败！" : "Reading range failed!");
                return;
            }
            txtType.Text = RangeToString(buffer[0]);

            int range = buffer[0];
            // The dead zone is stored as a raw count at 132+channel and shown in amps as
            // count/4095 × full scale; for example, 819 on the 0~5A range gives 819/4095 × 5 =
            // 1.000.
            buffer = Modbus.ReadReg(DevAddr, 132 + cboChannel.SelectedIndex, 1);
            if (buffer == null)
            {
                MsgBoxHelper.Error(_isChinese ? "读取死区失败！" : "Failed to read dead zone!");
                return;
            }
            switch (range)
            {
                case 160: txtDeadZone.Text = ((double)(buffer[0]) / 4095 * 5).ToString("f3"); break;
                case 161: txtDeadZone.Text = ((double)(buffer[0]) / 4095 * 10).ToString("f3"); break;
                case 162: txtDeadZone.Text = ((double)(buffer[0]) / 4095 * 20).ToString("f3"); break;
                case 163: txtDeadZone.Text = ((double)(buffer[0]) / 4095 * 50).ToString("f3"); break;
                // An unknown range code leaves the dead-zone box unchanged but still goes on to
                // read the limits.
                default:
                    MsgBoxHelper.Error(_isChinese ? "量程错误！" : "Error range!");
                    break;
            }

            buffer = Modbus.ReadReg(DevAddr, 100 + cboChannel.SelectedIndex * 2, 2);
            if (buffer == null)
            {
                MsgBoxHelper.Error(_isChinese ? "读取上下限失败！" : "Failed to read the upper and lower limits!");
                return;
            }

            // Reinterprets the two unsigned registers as signed values, matching the short values
            // btnSetRange_Click writes.
            txtRangeLo.Text = ((short)buffer[0]).ToString();
            txtRangeHi.Text = ((short)buffer[1]).ToString();
        }

        /// <summary>
        /// Checking the box forces channel 0 (which reloads its values if a different channel was
        /// selected) and locks the selector. Both buttons then use channel 0's fields and, for the
        /// dead zone, channel 0's range.
        /// </summary>
        private void ckUnify_CheckedChanged(object sender, EventArgs e)
        {
            if (ckUnify.Checked)    //统一设置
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
        /// regBuf must hold at least 20 entries, since offsets up to 19 are read; the timer
        /// supplies 24. The channel grid must already have four rows with range labels from Load.
        /// </summary>
        private void DisplayData(bool[] coilBuf, ushort[] regBuf)
        {
            if (dgvData == null) return;
            // Returns while the register grid has no rows, which is the case whenever Load failed
            // to read the ranges.
            if (dgvData.Rows.Count <= 0) return;
            for (int i = 0; i < 4; i++)
            {
                //显示数码值
                dgvData.Rows[i].Cells["DecValue"].Value = regBuf[i].ToString();
                dgvData.Rows[i].Cells["HexValue"].Value = regBuf[i].ToString("X4");
                //显示原始值
                dgvData.Rows[4 + i].Cells["DecValue"].Value = ((short)regBuf[8 + i]).ToString();
                dgvData.Rows[4 + i].Cells["HexValue"].Value = regBuf[8 + i].ToString("X4");
                //显示工程值
                dgvData.Rows[8 + i].Cells["DecValue"].Value = ((short)regBuf[16 + i]).ToString();
                dgvData.Rows[8 + i].Cells["HexValue"].Value = regBuf[16 + i].ToString("X4");

                string data;
                // The digital value is treated as a fraction of a 4095 full-scale count; for
                // example, 2048 on 0~20A gives 2048/4095 × 20 = 10.002A.
                switch (dgvEnable.Rows[i].Cells["ChannelType"].Value.ToString())
                {
                    case "0~5A": 
                        data = ((double)(regBuf[i]) / 4095 * 5).ToString("f3")+"A";
                        break;
                    case "0~10A": 
                        data= ((double)(regBuf[i]) / 4095 * 10).ToString("f3") + "A";
                        dgvEnable.Rows[i].Cells["ChannelValue"].Value = data;
                        break;
                    case "0~20A":
                        data = ((double)(regBuf[i]) / 4095 * 20).ToString("f3") + "A";
                        dgvEnable.Rows[i].Cells["ChannelValue"].Value = data;
                        break;
                    case "0~50A":
                        data = ((double)(regBuf[i]) / 4095 * 50).ToString("f3") + "A";
                        dgvEnable.Rows[i].Cells["ChannelValue"].Value = data;
                        break;
                    default:
                        data = _isChinese ? "量程异常" : "Error range";
                        break;
                }
                // This final assignment sets the value cell for every case, including the
                // range-error text.
                dgvEnable.Rows[i].Cells["ChannelValue"].Value = data;
            }
        }

        private void timRead_Tick(object sender, EventArgs e)
        {
            // The timer is turned off for the duration of the read so a slow bus reply cannot
            // overlap the next tick, and it is turned back on at the end.
            timRead.Enabled = false;
            //--------------------------------------------------------------------------------

            ushort[] regBuf;

            // The count is 3×4+4+4+4 = 24 registers from address 0, covering the offsets 0–3, 8–11
            // and 16–19 that DisplayData uses.
            regBuf = Modbus.ReadReg(DevAddr, 0, 3 * 4 + 4 + 4 + 4);  //数码值4路+原始值4路+工程值4路
            if (regBuf == null)
            {
                // On the fifth consecutive failure the method returns before re-enabling the
                // timer, which stops polling; failures one to four fall through and retry on the
                // next tick.
                if (++ErrCnt >= 5)      //连续5次通信不到，自动停止采集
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

            //--------------------------------------------------------------------------------
            timRead.Enabled = true;
        }

        /// <summary>
        /// The text box value is in amps. The method checks the firmware version, reads the
        /// selected channel's range, converts amps to a count clamped to 0–4095, shows the clamped
        /// value back in amps, and writes the count.
        /// </summary>
        private void btnDeadZone_Click(object sender, EventArgs e)
        {
            double deadZone;
            try
            {
                // A parse failure, like any exception thrown inside this block, lands in the catch
                // below and shows the input-error message.
                deadZone = Convert.ToDouble(txtDeadZone.Text);
                //读取固件版本
                ushort[] buffer = Modbus.ReadReg(DevAddr, 212, 1);    //读取固件版本
                if (buffer == null)
                {
                    MsgBoxHelper.Error(_isChinese ? "获取固件版本失败!" : "Get Version fialed!");
                    return;
                }
                // Each 20 ms pause between bus requests blocks the UI thread.
                System.Threading.Thread.Sleep(20);
                // Version words below 45570 are rejected before anything is written.
                if (buffer[0] < 45570)  //固件版本B2.02
                {
                    MsgBoxHelper.Error(_isChinese ? "此版本不支持死区!" : "This Version not support dead zone!");
                    return;
                }
                System.Threading.Thread.Sleep(20);
                // In unified mode the selector is locked to 0, so channel 0's range decides the
                // count written to all four channels.
                buffer = Modbus.ReadReg(DevAddr, 200 + cboChannel.SelectedIndex, 1);    //读取当前量程
                if (buffer == null)
                {
                    MsgBoxHelper.Error(_isChinese ? "读取量程失败！" : "Reading range failed!");
                    return;
                }
                switch (buffer[0])
                {
                    case 160:
                        // For example, 2.5 on 0~5A gives 2.5/5 × 4095 = 2047.5, shown as 2.500 and
                        // written as 2047 after the ushort cast truncates it; 7 gives 5733, which
                        // is clamped to 4095 and shown as 5.000.
                        deadZone = deadZone / 5 * 4095;
                        deadZone = deadZone > 4095 ? 4095 : deadZone;
                        deadZone = deadZone < 0 ? 0 : deadZone;
                        txtDeadZone.Text = ((double)(deadZone) / 4095 * 5).ToString("f3");
                        break;
                    case 161:
                        deadZone = deadZone / 10 * 4095;
                        deadZone = deadZone > 4095 ? 4095 : deadZone;
                        deadZone = deadZone < 0 ? 0 : deadZone;
                        txtDeadZone.Text = ((double)(deadZone) / 4095 * 10).ToString("f3");
                        break;
                    case 162:
                        deadZone = deadZone / 20 * 4095;
                        deadZone = deadZone > 4095 ? 4095 : deadZone;
                        deadZone = deadZone < 0 ? 0 : deadZone;
                        txtDeadZone.Text = ((double)(deadZone) / 4095 * 20).ToString("f3");
                        break;
                    case 163:
                        deadZone = deadZone / 50 * 4095;
                        deadZone = deadZone > 4095 ? 4095 : deadZone;
                        deadZone = deadZone < 0 ? 0 : deadZone;
                        txtDeadZone.Text = ((double)(deadZone) / 4095 * 50).ToString("f3");
                        break;
                    default:
                        MsgBoxHelper.Error(_isChinese ? "量程错误！" : "Error range!");
                        return;
                }
                #region 设置
                // Unified mode writes the same count to registers 132–135; single mode writes only
                // 132+channel.
                if (ckUnify.Checked)    //统一设置
                {
                    //设置死区
                    buffer = new ushort[4];
                    buffer[0] = (ushort)deadZone;
                    buffer[1] = (ushort)deadZone;
                    buffer[2] = (ushort)deadZone;
                    buffer[3] = (ushort)deadZone;
                    if (!Modbus.WriteReg(DevAddr, 132, buffer))
                    {
                        MsgBoxHelper.Error(_isChinese ? "设置死区失败！" : "Set dead zone fialed!");
                        return;
                    }
                    MsgBoxHelper.Show(_isChinese ? "设置死区成功！" : "Set dead zone successfully!!");
                }
                else    //单独设置
                {
                    buffer = new ushort[1];
                    buffer[0] = (ushort)deadZone;
                    if (!Modbus.WriteReg(DevAddr, 132 + cboChannel.SelectedIndex, buffer))
                    {
                        MsgBoxHelper.Error(_isChinese ? "设置死区失败！" : "Set dead zone fialed!");
                        return;
                    }
                    MsgBoxHelper.Show(_isChinese ? "设置死区成功！" : "Set dead zone successfully!!");
                }
                #endregion 
            }
            catch
            {
                MsgBoxHelper.Error(_isChinese?"请输入正确值！": "Please input true Value!");
            }
        }

        /// <summary>
        /// Disposes the designer container, which owns timRead, before the base form releases its
        /// controls.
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
        /// Builds and lays out the controls and hooks up the Load, Click, CheckedChanged,
        /// SelectedIndexChanged, CellClick and Tick handlers. The default Chinese texts here are
        /// overwritten in Frm3404C_Load according to IsChinese.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            this.groupBox3 = new GroupBox();
            this.btnDeadZone = new Button();
            this.txtDeadZone = new TextBox();
            this.lblDeadZone = new Label();
            this.txtType = new TextBox();
            this.AnalogPeak1Label = new Label();
            this.AnalogPeak0Label = new Label();
            this.btnSetRange = new Button();
            this.txtRangeHi = new TextBox();
            this.AnalogRange1Label = new Label();
            this.txtRangeLo = new TextBox();
            this.AnalogRange0Label = new Label();
            this.ckUnify = new CheckBox();
            this.label24 = new Label();
            this.label25 = new Label();
            this.cboChannel = new ComboBox();
            this.tcAnalog = new TabControl();
            this.tp1 = new TabPage();
            this.dgvEnable = new DataGridView();
            this.ChannelIndex = new DataGridViewTextBoxColumn();
            this.ChannelEnable = new DataGridViewCheckBoxColumn();
            this.ChannelValue = new DataGridViewTextBoxColumn();
            this.ChannelType = new DataGridViewTextBoxColumn();
            this.tp2 = new TabPage();
            this.dgvData = new DataGridView();
            this.RegName = new DataGridViewTextBoxColumn();
            this.RegType = new DataGridViewTextBoxColumn();
            this.DecValue = new DataGridViewTextBoxColumn();
            this.HexValue = new DataGridViewTextBoxColumn();
            this.RegRelate = new DataGridViewTextBoxColumn();
            this.timRead = new Timer(this.components);
            this.label1 = new Label();
            this.lblVer = new Label();
            this.groupBox3.SuspendLayout();
            this.tcAnalog.SuspendLayout();
            this.tp1.SuspendLayout();
            ((ISupportInitialize)(this.dgvEnable)).BeginInit();
            this.tp2.SuspendLayout();
            ((ISupportInitialize)(this.dgvData)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBox3
            // 
            this.groupBox3.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.groupBox3.Controls.Add(this.lblVer);
            this.groupBox3.Controls.Add(this.label1);
            this.groupBox3.Controls.Add(this.btnDeadZone);
            this.groupBox3.Controls.Add(this.txtDeadZone);
            this.groupBox3.Controls.Add(this.lblDeadZone);
            this.groupBox3.Controls.Add(this.txtType);
            this.groupBox3.Controls.Add(this.AnalogPeak1Label);
            this.groupBox3.Controls.Add(this.AnalogPeak0Label);
            this.groupBox3.Controls.Add(this.btnSetRange);
            this.groupBox3.Controls.Add(this.txtRangeHi);
            this.groupBox3.Controls.Add(this.AnalogRange1Label);
            this.groupBox3.Controls.Add(this.txtRangeLo);
            this.groupBox3.Controls.Add(this.AnalogRange0Label);
            this.groupBox3.Controls.Add(this.ckUnify);
            this.groupBox3.Controls.Add(this.label24);
            this.groupBox3.Controls.Add(this.label25);
            this.groupBox3.Controls.Add(this.cboChannel);
            this.groupBox3.Location = new Point(10, 11);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new Size(747, 168);
            this.groupBox3.TabIndex = 20;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "设置";
            // 
            // btnDeadZone
            // 
            this.btnDeadZone.Location = new Point(366, 125);
            this.btnDeadZone.Name = "btnDeadZone";
            this.btnDeadZone.Size = new Size(129, 24);
            this.btnDeadZone.TabIndex = 33;
            this.btnDeadZone.Text = "设置死区";
            this.btnDeadZone.UseVisualStyleBackColor = true;
            this.btnDeadZone.Click += new EventHandler(this.btnDeadZone_Click);
            // 
            // txtDeadZone
            // 
            this.txtDeadZone.Location = new Point(182, 126);
            this.txtDeadZone.Name = "txtDeadZone";
            this.txtDeadZone.Size = new Size(61, 21);
            this.txtDeadZone.TabIndex = 31;
            // 
            // lblDeadZone
            // 
            this.lblDeadZone.AutoSize = true;
            this.lblDeadZone.Location = new Point(6, 131);
            this.lblDeadZone.Name = "lblDeadZone";
            this.lblDeadZone.Size = new Size(35, 12);
            this.lblDeadZone.TabIndex = 30;
            this.lblDeadZone.Text = "死区:";
            // 
            // txtType
            // 
            this.txtType.Location = new Point(182, 46);
            this.txtType.Name = "txtType";
            this.txtType.ReadOnly = true;
            this.txtType.Size = new Size(153, 21);
            this.txtType.TabIndex = 26;
            // 
            // AnalogPeak1Label
            // 
            this.AnalogPeak1Label.AutoSize = true;
            this.AnalogPeak1Label.Location = new Point(249, 104);
            this.AnalogPeak1Label.Name = "AnalogPeak1Label";
            this.AnalogPeak1Label.Size = new Size(89, 12);
            this.AnalogPeak1Label.TabIndex = 25;
            this.AnalogPeak1Label.Text = "(-32768~32767)";
            // 
            // AnalogPeak0Label
            // 
            this.AnalogPeak0Label.AutoSize = true;
            this.AnalogPeak0Label.Location = new Point(249, 76);
            this.AnalogPeak0Label.Name = "AnalogPeak0Label";
            this.AnalogPeak0Label.Size = new Size(89, 12);
            this.AnalogPeak0Label.TabIndex = 25;
            this.AnalogPeak0Label.Text = "(-32768~32767)";
            // 
            // btnSetRange
            // 
            this.btnSetRange.Location = new Point(366, 97);
            this.btnSetRange.Name = "btnSetRange";
            this.btnSetRange.Size = new Size(129, 20);
            this.btnSetRange.TabIndex = 24;
            this.btnSetRange.Text = "设置上下限";
            this.btnSetRange.UseVisualStyleBackColor = true;
            this.btnSetRange.Click += new EventHandler(this.btnSetRange_Click);
            // 
            // txtRangeHi
            // 
            this.txtRangeHi.Location = new Point(182, 99);
            this.txtRangeHi.Name = "txtRangeHi";
            this.txtRangeHi.Size = new Size(61, 21);
            this.txtRangeHi.TabIndex = 23;
            // 
            // AnalogRange1Label
            // 
            this.AnalogRange1Label.AutoSize = true;
            this.AnalogRange1Label.Location = new Point(6, 101);
            this.AnalogRange1Label.Name = "AnalogRange1Label";
            this.AnalogRange1Label.Size = new Size(71, 12);
            this.AnalogRange1Label.TabIndex = 22;
            this.AnalogRange1Label.Text = "工程值上限:";
            // 
            // txtRangeLo
            // 
            this.txtRangeLo.Location = new Point(182, 72);
            this.txtRangeLo.Name = "txtRangeLo";
            this.txtRangeLo.Size = new Size(61, 21);
            this.txtRangeLo.TabIndex = 21;
            // 
            // AnalogRange0Label
            // 
            this.AnalogRange0Label.AutoSize = true;
            this.AnalogRange0Label.Location = new Point(5, 73);
            this.AnalogRange0Label.Name = "AnalogRange0Label";
            this.AnalogRange0Label.Size = new Size(71, 12);
            this.AnalogRange0Label.TabIndex = 20;
            this.AnalogRange0Label.Text = "工程值下限:";
            // 
            // ckUnify
            // 
            this.ckUnify.AutoSize = true;
            this.ckUnify.Location = new Point(366, 18);
            this.ckUnify.Name = "ckUnify";
            this.ckUnify.Size = new Size(72, 16);
            this.ckUnify.TabIndex = 19;
            this.ckUnify.Text = "统一设置";
            this.ckUnify.UseVisualStyleBackColor = true;
            this.ckUnify.CheckedChanged += new EventHandler(this.ckUnify_CheckedChanged);
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Location = new Point(5, 19);
            this.label24.Name = "label24";
            this.label24.Size = new Size(35, 12);
            this.label24.TabIndex = 16;
            this.label24.Text = "通道:";
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Location = new Point(6, 47);
            this.label25.Name = "label25";
            this.label25.Size = new Size(35, 12);
            this.label25.TabIndex = 17;
            this.label25.Text = "量程:";
            // 
            // cboChannel
            // 
            this.cboChannel.DropDownHeight = 100;
            this.cboChannel.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cboChannel.FormattingEnabled = true;
            this.cboChannel.IntegralHeight = false;
            this.cboChannel.Items.AddRange(new object[] {
            "0",
            "1",
            "2",
            "3"});
            this.cboChannel.Location = new Point(182, 17);
            this.cboChannel.Name = "cboChannel";
            this.cboChannel.Size = new Size(153, 20);
            this.cboChannel.TabIndex = 15;
            this.cboChannel.SelectedIndexChanged += new EventHandler(this.cboChannel_SelectedIndexChanged);
            // 
            // tcAnalog
            // 
            this.tcAnalog.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.tcAnalog.Controls.Add(this.tp1);
            this.tcAnalog.Controls.Add(this.tp2);
            this.tcAnalog.Location = new Point(10, 185);
            this.tcAnalog.Name = "tcAnalog";
            this.tcAnalog.SelectedIndex = 0;
            this.tcAnalog.Size = new Size(751, 270);
            this.tcAnalog.TabIndex = 21;
            // 
            // tp1
            // 
            this.tp1.Controls.Add(this.dgvEnable);
            this.tp1.Location = new Point(4, 22);
            this.tp1.Name = "tp1";
            this.tp1.Padding = new Padding(3);
            this.tp1.Size = new Size(743, 244);
            this.tp1.TabIndex = 0;
            this.tp1.Text = "通道使能配置";
            this.tp1.UseVisualStyleBackColor = true;
            // 
            // dgvEnable
            // 
            this.dgvEnable.AllowUserToAddRows = false;
            this.dgvEnable.AllowUserToResizeColumns = false;
            this.dgvEnable.AllowUserToResizeRows = false;
            this.dgvEnable.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.dgvEnable.BackgroundColor = Color.White;
            this.dgvEnable.ColumnHeadersHeight = 25;
            this.dgvEnable.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgvEnable.Columns.AddRange(new DataGridViewColumn[] {
            this.ChannelIndex,
            this.ChannelEnable,
            this.ChannelValue,
            this.ChannelType});
            this.dgvEnable.Location = new Point(13, 17);
            this.dgvEnable.Margin = new Padding(17, 17, 3, 3);
            this.dgvEnable.Name = "dgvEnable";
            this.dgvEnable.ReadOnly = true;
            this.dgvEnable.RowHeadersVisible = false;
            this.dgvEnable.RowTemplate.Height = 23;
            this.dgvEnable.Size = new Size(585, 212);
            this.dgvEnable.TabIndex = 72;
            this.dgvEnable.CellClick += new DataGridViewCellEventHandler(this.dgvEnable_CellClick);
            // 
            // ChannelIndex
            // 
            dataGridViewCellStyle1.Alignment = DataGridViewContentAlignment.MiddleCenter;
            this.ChannelIndex.DefaultCellStyle = dataGridViewCellStyle1;
            this.ChannelIndex.HeaderText = "通道";
            this.ChannelIndex.Name = "ChannelIndex";
            this.ChannelIndex.ReadOnly = true;
            this.ChannelIndex.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.ChannelIndex.Width = 60;
            // 
            // ChannelEnable
            // 
            this.ChannelEnable.HeaderText = "使能";
            this.ChannelEnable.Name = "ChannelEnable";
            this.ChannelEnable.ReadOnly = true;
            this.ChannelEnable.Resizable = DataGridViewTriState.True;
            this.ChannelEnable.Visible = false;
            this.ChannelEnable.Width = 80;
            // 
            // ChannelValue
            // 
            this.ChannelValue.HeaderText = "数值";
            this.ChannelValue.Name = "ChannelValue";
            this.ChannelValue.ReadOnly = true;
            this.ChannelValue.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.ChannelValue.Width = 80;
            // 
            // ChannelType
            // 
            this.ChannelType.HeaderText = "量程";
            this.ChannelType.Name = "ChannelType";
            this.ChannelType.ReadOnly = true;
            this.ChannelType.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.ChannelType.Width = 120;
            // 
            // tp2
            // 
            this.tp2.Controls.Add(this.dgvData);
            this.tp2.Location = new Point(4, 22);
            this.tp2.Name = "tp2";
            this.tp2.Padding = new Padding(3);
            this.tp2.Size = new Size(743, 244);
            this.tp2.TabIndex = 1;
            this.tp2.Text = "数据";
            this.tp2.UseVisualStyleBackColor = true;
            // 
            // dgvData
            // 
            this.dgvData.AllowUserToAddRows = false;
            this.dgvData.AllowUserToResizeColumns = false;
            this.dgvData.AllowUserToResizeRows = false;
            this.dgvData.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.dgvData.BackgroundColor = Color.White;
            this.dgvData.ColumnHeadersHeight = 25;
            this.dgvData.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgvData.Columns.AddRange(new DataGridViewColumn[] {
            this.RegName,
            this.RegType,
            this.DecValue,
            this.HexValue,
            this.RegRelate});
            this.dgvData.Location = new Point(11, 17);
            this.dgvData.Margin = new Padding(17, 17, 3, 3);
            this.dgvData.Name = "dgvData";
            this.dgvData.ReadOnly = true;
            this.dgvData.RowHeadersVisible = false;
            this.dgvData.RowTemplate.Height = 23;
            this.dgvData.Size = new Size(718, 200);
            this.dgvData.TabIndex = 71;
            // 
            // RegName
            // 
            this.RegName.HeaderText = "寄存器";
            this.RegName.Name = "RegName";
            this.RegName.ReadOnly = true;
            this.RegName.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.RegName.Width = 70;
            // 
            // RegType
            // 
            this.RegType.HeaderText = "属性";
            this.RegType.Name = "RegType";
            this.RegType.ReadOnly = true;
            this.RegType.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.RegType.Width = 80;
            // 
            // DecValue
            // 
            this.DecValue.HeaderText = "值(十进制)";
            this.DecValue.Name = "DecValue";
            this.DecValue.ReadOnly = true;
            this.DecValue.SortMode = DataGridViewColumnSortMode.NotSortable;
            this.DecValue.Width = 90;
            // 
            // HexValue
            // 
            this.HexValue.HeaderText = "值(十六进制)";
            this.HexValue.Name = "HexValue";
            this.HexValue.ReadOnly = true;
            this.HexValue.SortMode = DataGridViewColumnSortMode.NotSortable;
            // 
            // RegRelate
            // 
            this.RegRelate.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            this.RegRelate.HeaderText = "说明";
            this.RegRelate.Name = "RegRelate";
            this.RegRelate.ReadOnly = true;
            this.RegRelate.SortMode = DataGridViewColumnSortMode.NotSortable;
            // 
            // timRead
            // 
            this.timRead.Interval = 1000;
            this.timRead.Tick += new EventHandler(this.timRead_Tick);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new Point(249, 131);
            this.label1.Name = "label1";
            this.label1.Size = new Size(11, 12);
            this.label1.TabIndex = 35;
            this.label1.Text = "A";
            // 
            // lblVer
            // 
            this.lblVer.AutoSize = true;
            this.lblVer.Location = new Point(501, 131);
            this.lblVer.Name = "lblVer";
            this.lblVer.Size = new Size(143, 12);
            this.lblVer.TabIndex = 36;
            this.lblVer.Text = "固件版本B2.02及以上支持";
            // 
            // Frm3404C
            // 
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = SystemColors.Window;
            this.ClientSize = new Size(771, 464);
            this.Controls.Add(this.tcAnalog);
            this.Controls.Add(this.groupBox3);
            this.FormBorderStyle = FormBorderStyle.None;
            this.Name = "Frm3404C";
            this.Text = "FrmAnalog";
            this.Load += new EventHandler(this.Frm3404C_Load);
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.tcAnalog.ResumeLayout(false);
            this.tp1.ResumeLayout(false);
            ((ISupportInitialize)(this.dgvEnable)).EndInit();
            this.tp2.ResumeLayout(false);
            ((ISupportInitialize)(this.dgvData)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
