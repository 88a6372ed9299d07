/*
 * Sets up and drives the panel for a digital input/output module of 1 to 32 channels, talking
 * Modbus to the device at DevAddr. On load it localizes every caption and uses the title's
 * characters at positions 2–3 to decide how many channels to list and which per-channel controls
 * to hide. Letters in the title decide which input and output tabs are removed. A timer that
 * disables itself while it works then polls 64 coils and the count registers, paints labels red or
 * light gray, and keeps its run of failed reads in ErrCnt. Output buttons write single coils at
 * once, while power-on and safe buttons only flip label colors; btnWriteOn_Click packs those
 * colors into two registers starting at 239, and register 238 holds the communication timeout.
 */
using 配置软件.BaseClass;
using System;
using System.Windows.Forms;

namespace 配置软件.DataAcquisition
{
    /// <summary>
    /// 390X数字量输入输出模块
    /// </summary>
    public partial class Frm390X : Form
    {
        /// <summary>
        /// Runs once when the form loads, and the order matters: captions first, then channel rows
        /// and visibility from the title, then tab removal, then the initial reads, and only then
        /// is the polling timer enabled, so the first tick sees the final row count.
        /// </summary>
        private void Frm390X_Load(object sender, EventArgs e)
        {
            // TaBu 初始化。
            this.tabControl1.TabPages[0].Text = this._isChinese ? "输入量程配置" : "Input range configuration";
            // Pages are addressed by position here and on tabControl2 below. This works because
            // every page is still attached at this point; the Parent = null removals further down
            // would shift these indices.
            this.tabControl1.TabPages[1].Text = this._isChinese ? "输出量程配置" : "Output range configuration";
            this.tabControl1.TabPages[2].Text = this._isChinese ? "输出指令及通信超时" : "Output command and communication timeout";

            // 输入量程。
            this.label101.Text = this._isChinese ? "输入通道：" : "Input channel:";
            this.label102.Text = this._isChinese ? "输入量程：" : "Input range:";
            this.ckInputUnify.Text = this._isChinese ? "统一设置" : "Unified setting";
            this.btnInputType.Text = this._isChinese ? "设置输入量程" : "Set the input range";
            // Clearing before adding keeps exactly two entries, so the item order alone fixes
            // which index means which edge-counting mode.
            this.cboInputType.Items.Clear();
            this.cboInputType.Items.Add(this._isChinese ? "上升沿计数" : "Rising edge counting");
            this.cboInputType.Items.Add(this._isChinese ? "下降沿计数" : "Falling edge counting");

            // 输出量程。
            this.label201.Text = this._isChinese ? "输出通道：" : "Output channel:";
            this.label202.Text = this._isChinese ? "输出量程：" : "Output range:";
            this.ckOutputUnify.Text = this._isChinese ? "统一设置" : "Unified setting";
            this.btnOutputType.Text = this._isChinese ? "设置输出量程" : "Set the output range";
            // Three entries in fixed order, so indices 0, 1 and 2 are the only values a selection
            // in this box can yield.
            this.cboOutputType.Items.Clear();
            this.cboOutputType.Items.Add(this._isChinese ? "普通模式" : "Ordinary mode");
            this.cboOutputType.Items.Add(this._isChinese ? "本机非自锁联动" : "This machine is not self-locking linkage");
            this.cboOutputType.Items.Add(this._isChinese ? "本机自锁联动" : "This machine self-locking linkage");

            // 输出指令。
            this.label301.Text = this._isChinese ? "输出通道：" : "Output channel:";
            this.label302.Text = this._isChinese ? "控制指令：" : "Control instruction:";
            this.label303.Text = this._isChinese ? "控制参数：" : "Control parameters:";
            this.btnSendCmd.Text = this._isChinese ? "发送指令" : "Send instruction";

            // 通信超时值。
            this.label304.Text = this._isChinese ? "通信超时值:" : "Communication timeout value:";
            this.btnReadTime.Text = this._isChinese ? "读取超时值" : "Read the timeout value";
            this.btnWriteTime.Text = this._isChinese ? "设置超时值" : "Set the timeout value";
            // Four command entries in fixed order; a selected index in this box is always 0 to 3.
            this.cboCmd.Items.Clear();
            this.cboCmd.Items.Add(this._isChinese ? "反转指令" : "Reverse instruction");
            this.cboCmd.Items.Add(this._isChinese ? "反转延时指令" : "Reverse delay instruction");
            this.cboCmd.Items.Add(this._isChinese ? "闪闭指令" : "Flash shut instruction");
            this.cboCmd.Items.Add(this._isChinese ? "闪断指令" : "Flicker instruction");

            // 运行界面。
            this.tabControl2.TabPages[0].Text = this._isChinese ? "输入状态" : "Input state";
            this.tabControl2.TabPages[1].Text = this._isChinese ? "计数值" : "Count value";
            this.tabControl2.TabPages[2].Text = this._isChinese ? "输出控制" : "Output control";
            this.tabControl2.TabPages[3].Text = this._isChinese ? "输出上电值" : "Output the power-on value";
            this.tabControl2.TabPages[4].Text = this._isChinese ? "输出安全值" : "Output safety value";

            this.label501.Text = this._isChinese ? "红色代表输入闭合，灰色代表输入断开" : "Red indicates the input is closed, gray indicates the input is disconnected";
            // The five grid columns are filled by timRead_Tick in this same order: register
            // number, access, decimal value, hex value, description.
            this.dgvCount.Columns[0].HeaderText = this._isChinese ? "寄存器" : "Register";
            this.dgvCount.Columns[1].HeaderText = this._isChinese ? "属性" : "Stats";
            this.dgvCount.Columns[2].HeaderText = this._isChinese ? "值（十进制）" : "Value (decimal)";
            this.dgvCount.Columns[3].HeaderText = this._isChinese ? "值（十六进制）" : "Value (hexadecimal)";
            this.dgvCount.Columns[4].HeaderText = this._isChinese ? "说明" : "Instructions";

            // 输出控制。
            this.label701.Text = this._isChinese ? "点击输出通道对应的按钮可切换输出通道的状态" : "Click the corresponding button of the output channel to switch the state of the output channel";
            this.label702.Text = this._isChinese ? "红色代表闭合，灰色代表断开" : "Red means closed, grey means open";

            // 输出上电值。
            this.label801.Text = this._isChinese ? "点击“读取上电值”可获取当前设置的上电值，点击“设置上电值”可设置新的上电值" : "Click Read Power Value to obtain the current power value, and click Set Power Value to set a new power value";
            this.label802.Text = this._isChinese ? "点击输出通道对应按钮可切换上电值状态，红色代表闭合，灰色代表断开" : "Click the corresponding button of the output channel to switch the power-on value status, red means on, gray means off";
            this.btnReadOn.Text = this._isChinese ? "读取上电值" : "The power-on value was read";
            this.btnWriteOn.Text = this._isChinese ? "设置上电值" : "Set the power-on value";

            // 输出安全值。
            this.label901.Text = this._isChinese ? "点击“读取安全值”可获取当前设置的安全值，点击“设置安全值”可设置新的安全值" : "Click \"Read Security Value\" to obtain the current security value, and click \"Set Security value\" to set a new security value";
            this.label902.Text = this._isChinese ? "点击输出通道对应按钮可切换安全值状态，红色代表闭合，灰色代表断开" : "Click the corresponding button of the output channel to switch the security value state, red represents closed, gray represents open";
            this.btnReadSafe.Text = this._isChinese ? "读取安全值" : "Read safe value";
            this.btnWriteSafe.Text = this._isChinese ? "设置安全值" : "Set safe value";

            // Each of the eight arrays below lists its controls by channel number, so index i in
            // every array belongs to channel i. The hiding loops depend on that shared ordering
            // and on every array holding 32 entries.
            Button[] Dis = new Button[] { this.btnDi0, this.btnDi1, this.btnDi2, this.btnDi3, this.btnDi4, this.btnDi5, this.btnDi6, this.btnDi7, this.btnDi8,
                this.btnDi9, this.btnDi10, this.btnDi11, this.btnDi12, this.btnDi13, this.btnDi14, this.btnDi15, this.btnDi16, this.btnDi17, this.btnDi18, this.btnDi19,
                this.btnDi20, this.btnDi21, this.btnDi22, this.btnDi23, this.btnDi24, this.btnDi25, this.btnDi26, this.btnDi27, this.btnDi28, this.btnDi29, this.btnDi30, this.btnDi31 };

            Label[] LDis = new Label[] { this.lblDi0, this.lblDi1, this.lblDi2, this.lblDi3, this.lblDi4, this.lblDi5, this.lblDi6, this.lblDi7, this.lblDi8, this.lblDi9, 
                this.lblDi10, this.lblDi11, this.lblDi12, this.lblDi13, this.lblDi14, this.lblDi15, this.lblDi16, this.lblDi17, this.lblDi18, this.lblDi19, this.lblDi20, 
                this.lblDi21, this.lblDi22, this.lblDi23, this.lblDi24, this.lblDi25, this.lblDi26, this.lblDi27, this.lblDi28, this.lblDi29, this.lblDi30, this.lblDi31 };

            Button[] Doi = new Button[] { this.btnDo0, this.btnDo1, this.btnDo2, this.btnDo3, this.btnDo4, this.btnDo5, this.btnDo6, this.btnDo7, this.btnDo8, this.btnDo9, 
                this.btnDo10, this.btnDo11, this.btnDo12, this.btnDo13, this.btnDo14, this.btnDo15, this.btnDo16, this.btnDo17, this.btnDo18, this.btnDo19, this.btnDo20, 
                this.btnDo21, this.btnDo22, this.btnDo23, this.btnDo24, this.btnDo25, this.btnDo26, this.btnDo27, this.btnDo28, this.btnDo29, this.btnDo30, this.btnDo31 };

            Label[] LDoi = new Label[] { this.lblDo0, this.lblDo1, this.lblDo2, this.lblDo3, this.lblDo4, this.lblDo5, this.lblDo6, this.lblDo7, this.lblDo8, this.lblDo9, 
                this.lblDo10, this.lblDo11, this.lblDo12, this.lblDo13, this.lblDo14, this.lblDo15, this.lblDo16, this.lblDo17, this.lblDo18, this.lblDo19, this.lblDo20, 
                this.lblDo21, this.lblDo22, this.lblDo23, this.lblDo24, this.lblDo25, this.lblDo26, this.lblDo27, this.lblDo28, this.lblDo29, this.lblDo30, this.lblDo31 };

            // The On and Safe arrays follow the same channel layout for the power-on and
            // safe-value pages.
            Button[] On = new Button[] { this.btnOn0, this.btnOn1, this.btnOn2, this.btnOn3, this.btnOn4, this.btnOn5, this.btnOn6, this.btnOn7, this.btnOn8, this.btnOn9, 
                this.btnOn10, this.btnOn11, this.btnOn12, this.btnOn13, this.btnOn14, this.btnOn15, this.btnOn16, this.btnOn17, this.btnOn18, this.btnOn19, this.btnOn20, 
                this.btnOn21, this.btnOn22, this.btnOn23, this.btnOn24, this.btnOn25, this.btnOn26, this.btnOn27, this.btnOn28, this.btnOn29, this.btnOn30, this.btnOn31 };

            Label[] LOn = new Label[] { this.lblOn0, this.lblOn1, this.lblOn2, this.lblOn3, this.lblOn4, this.lblOn5, this.lblOn6, this.lblOn7, this.lblOn8, this.lblOn9, 
                this.lblOn10, this.lblOn11, this.lblOn12, this.lblOn13, this.lblOn14, this.lblOn15, this.lblOn16, this.lblOn17, this.lblOn18, this.lblOn19, this.lblOn20, 
                this.lblOn21, this.lblOn22, this.lblOn23, this.lblOn24, this.lblOn25, this.lblOn26, this.lblOn27, this.lblOn28, this.lblOn29, this.lblOn30, this.lblOn31 };

            Button[] Safe = new Button[] { this.btnSafe0, this.btnSafe1, this.btnSafe2, this.btnSafe3, this.btnSafe4, this.btnSafe5, this.btnSafe6, this.btnSafe7, this.btnSafe8, this.btnSafe9, 
                this.btnSafe10, this.btnSafe11, this.btnSafe12, this.btnSafe13, this.btnSafe14, this.btnSafe15, this.btnSafe16, this.btnSafe17, this.btnSafe18, this.btnSafe19, this.btnSafe20, 
                this.btnSafe21, this.btnSafe22, this.btnSafe23, this.btnSafe24, this.btnSafe25, this.btnSafe26, this.btnSafe27, this.btnSafe28, this.btnSafe29, this.btnSafe30, this.btnSafe31 };

            Label[] LSafe = new Label[] { this.lblSafe0, this.lblSafe1, this.lblSafe2, this.lblSafe3, this.lblSafe4, this.lblSafe5, this.lblSafe6, this.lblSafe7, this.lblSafe8, this.lblSafe9, 
                this.lblSafe10, this.lblSafe11, this.lblSafe12, this.lblSafe13, this.lblSafe14, this.lblSafe15, this.lblSafe16, this.lblSafe17, this.lblSafe18, this.lblSafe19, this.lblSafe20, 
                this.lblSafe21, this.lblSafe22, this.lblSafe23, this.lblSafe24, this.lblSafe25, this.lblSafe26, this.lblSafe27, this.lblSafe28, this.lblSafe29, this.lblSafe30, this.lblSafe31 };

            // 根据型号显示可用的通道。
            switch (this.Text.Substring(2, 2))
            {
                // The two characters at index 2 of the window title give the channel count. For
                // example, "08" adds 8 count rows and channel items 0–7 and hides controls 8–31. A
                // title shorter than four characters makes Substring throw, and a value not listed
                // here adds no rows and hides nothing.
                case "01":
                    // Each channel gets one count row and one entry in each of the three channel
                    // combo boxes, so a combo index equals the channel number.
                    for (int i = 0; i < 1; i++)
                    {
                        this.dgvCount.Rows.Add();
                        this.cboInputChannel.Items.Add(i.ToString());
                        this.cboOutputChannel.Items.Add(i.ToString());
                        this.cboCmdChannel.Items.Add(i.ToString());
                    }
                    // Hides the button and label of every unused channel on all four per-channel
                    // pages. Hidden labels stay in the arrays and are still repainted by the
                    // timer; they are just never shown.
                    for (int i = 1; i < 32; i++)
                    {
                        Dis[i].Visible = false;
                        LDis[i].Visible = false;
                        Doi[i].Visible = false;
                        LDoi[i].Visible = false;
                        On[i].Visible = false;
                        LOn[i].Visible = false;
                        Safe[i].Visible = false;
                        LSafe[i].Visible = false;
                    }
                    break;
                case "02":
                    for (int i = 0; i < 2; i++)
                    {
                        this.dgvCount.Rows.Add();
                        this.cboInputChannel.Items.Add(i.ToString());
                        this.cboOutputChannel.Items.Add(i.ToString());
                        this.cboCmdChannel.Items.Add(i.ToString());
                    }
                    for (int i = 2; i < 32; i++)
                    {
                        Dis[i].Visible = false;
                        LDis[i].Visible = false;
                        Doi[i].Visible = false;
                        LDoi[i].Visible = false;
                        On[i].Visible = false;
                        LOn[i].Visible = false;
                        Safe[i].Visible = false;
                        LSafe[i].Visible = false;
                    }
                    break;
                case "04":
                    for (int i = 0; i < 4; i++)
                    {
                        this.dgvCount.Rows.Add();
                        this.cboInputChannel.Items.Add(i.ToString());
                        this.cboOutputChannel.Items.Add(i.ToString());
                        this.cboCmdChannel.Items.Add(i.ToString());
                    }
                    for (int i = 4; i < 32; i++)
                    {
                        Dis[i].Visible = false;
                        LDis[i].Visible = false;
                        Doi[i].Visible = false;
                        LDoi[i].Visible = false;
                        On[i].Visible = false;
                        LOn[i].Visible = false;
                        Safe[i].Visible = false;
                        LSafe[i].Visible = false;
                    }
                    break;
                case "08":
                    for (int i = 0; i < 8; i++)
                    {
                        this.dgvCount.Rows.Add();
                        this.cboInputChannel.Items.Add(i.ToString());
                        this.cboOutputChannel.Items.Add(i.ToString());
                        this.cboCmdChannel.Items.Add(i.ToString());
                    }
                    for (int i = 8; i < 32; i++)
                    {
                        Dis[i].Visible = false;
                        LDis[i].Visible = false;
                        Doi[i].Visible = false;
                        LDoi[i].Visible = false;
                        On[i].Visible = false;
                        LOn[i].Visible = false;
                        Safe[i].Visible = false;
                        LSafe[i].Visible = false;
                    }
                    break;
                case "12":
                    for (int i = 0; i < 12; i++)
                    {
                        this.dgvCount.Rows.Add();
                        this.cboInputChannel.Items.Add(i.ToString());
                        this.cboOutputChannel.Items.Add(i.ToString());
                        this.cboCmdChannel.Items.Add(i.ToString());
                    }
                    for (int i = 12; i < 32; i++)
                    {
                        Dis[i].Visible = false;
                        LDis[i].Visible = false;
                        Doi[i].Visible = false;
                        LDoi[i].Visible = false;
                        On[i].Visible = false;
                        LOn[i].Visible = false;
                        Safe[i].Visible = false;
                        LSafe[i].Visible = false;
                    }
                    break;
                case "16":
                    for (int i = 0; i < 16; i++)
                    {
                        this.dgvCount.Rows.Add();
                        this.cboInputChannel.Items.Add(i.ToString());
                        this.cboOutputChannel.Items.Add(i.ToString());
                        this.cboCmdChannel.Items.Add(i.ToString());
                    }
                    for (int i = 16; i < 32; i++)
                    {
                        Dis[i].Visible = false;
                        LDis[i].Visible = false;
                        Doi[i].Visible = false;
                        LDoi[i].Visible = false;
                        On[i].Visible = false;
                        LOn[i].Visible = false;
                        Safe[i].Visible = false;
                        LSafe[i].Visible = false;
                    }
                    break;
                // With 32 channels every control is in use, so no hiding loop follows.
                case "32":
                    for (int i = 0; i < 32; i++)
                    {
                        this.dgvCount.Rows.Add();
                        this.cboInputChannel.Items.Add(i.ToString());
                        this.cboOutputChannel.Items.Add(i.ToString());
                        this.cboCmdChannel.Items.Add(i.ToString());
                    }
                    break;
            }

            // 根据是否有输入或输出模块来设置显示界面。
            if (!this.Text.Contains("I"))
            {
                // Setting Parent to null detaches the page from its TabControl. A title without an
                // upper-case I (Contains is case-sensitive) loses the input configuration, input
                // state and count pages.
                this.tpInputConfig.Parent = null;
                this.tpInput.Parent = null;
                this.tpCount.Parent = null;

                // These input controls are hidden as well, because they are not on the removed
                // pages.
                this.cboInputChannel.Visible = false;
                this.cboInputType.Visible = false;
                this.ckInputUnify.Visible = false;
            }
            else
            {
                // Selecting index 0 needs at least one item, which the model cases above supply.
                this.cboInputChannel.SelectedIndex = 0;
            }
            // A title with neither C nor A has no outputs, so every output-related page, the
            // timeout page included, is removed.
            if (!this.Text.Contains("C") && !this.Text.Contains("A"))
            {
                this.tpOutputConfig.Parent = null;
                this.tpTimeConfig.Parent = null;
                this.tpOutput.Parent = null;
                this.tpPowerOn.Parent = null;
                this.tpSafe.Parent = null;
            }
            else
            {
                // When outputs exist but inputs do not, only the output configuration page goes;
                // the timeout, output control, power-on and safe pages stay.
                if (!this.Text.Contains("I"))
                {
                    this.tpOutputConfig.Parent = null;
                }
                else
                {
                    this.cboOutputChannel.SelectedIndex = 0;
                }
            }

            // 读取当前参数。
            this.btnReadTime_Click(null, null);
            // The read handlers ignore sender and e, so calling them with nulls is enough. Each
            // shows its own error box on failure, and they run even when the output pages were
            // removed.
            this.btnReadOn_Click(null, null);
            this.btnReadSafe_Click(null, null);
            // Polling starts only after the initial reads, so the first tick cannot interleave
            // with them.
            this.timRead.Enabled = true;
        }
        /// <summary>
        /// Maps an output-control button to its channel number by reference comparison against the
        /// same 32-entry ordering used in Frm390X_Load. A button not in the list throws instead of
        /// returning a default.
        /// </summary>
        private int GetBtnDoIndex(Button btn)
        {
            Button[] Doi = new Button[] {
                this.btnDo0, this.btnDo1, this.btnDo2, this.btnDo3, this.btnDo4, this.btnDo5, this.btnDo6, this.btnDo7, this.btnDo8, this.btnDo9,
                this.btnDo10, this.btnDo11, this.btnDo12, this.btnDo13, this.btnDo14, this.btnDo15, this.btnDo16, this.btnDo17, this.btnDo18, this.btnDo19,
                this.btnDo20, this.btnDo21, this.btnDo22, this.btnDo23, this.btnDo24, this.btnDo25, this.btnDo26, this.btnDo27, this.btnDo28, this.btnDo29, this.btnDo30, this.btnDo31
            };
            for (int i = 0; i < 32; i++)
            {
                if (btn == Doi[i]) return i;
            }
            throw new Exception(this._isChinese ? "无效的控制按钮！" : "Invalid control button!");
        }
        /// <summary>
        /// Same lookup as GetBtnDoIndex, but over the power-on buttons.
        /// </summary>
        private int GetBtnOnIndex(Button btn)
        {
            Button[] On = new Button[] { this.btnOn0, this.btnOn1, this.btnOn2, this.btnOn3, this.btnOn4, this.btnOn5, this.btnOn6, this.btnOn7, this.btnOn8, this.btnOn9,
                this.btnOn10, this.btnOn11, this.btnOn12, this.btnOn13, this.btnOn14, this.btnOn15, this.btnOn16, this.btnOn17, this.btnOn18, this.btnOn19, this.btnOn20,
                this.btnOn21, this.btnOn22, this.btnOn23, this.btnOn24, this.btnOn25, this.btnOn26, this.btnOn27, this.btnOn28, this.btnOn29, this.btnOn30, this.btnOn31 };
            for (int i = 0; i < 32; i++)
            {
                if (btn == On[i]) return i;
            }
            throw new Exception(this._isChinese ? "无效的安全值按钮！" : "Invalid safety value button!");
        }
        /// <summary>
        /// Same lookup again, over the safe-value buttons.
        /// </summary>
        private int GetBtnSafeIndex(Button btn)
        {
            Button[] Safe = new Button[] { this.btnSafe0, this.btnSafe1, this.btnSafe2, this.btnSafe3, this.btnSafe4, this.btnSafe5, this.btnSafe6, this.btnSafe7, this.btnSafe8, this.btnSafe9,
                this.btnSafe10, this.btnSafe11, this.btnSafe12, this.btnSafe13, this.btnSafe14, this.btnSafe15, this.btnSafe16, this.btnSafe17, this.btnSafe18, this.btnSafe19, this.btnSafe20,
                this.btnSafe21, this.btnSafe22, this.btnSafe23, this.btnSafe24, this.btnSafe25, this.btnSafe26, this.btnSafe27, this.btnSafe28, this.btnSafe29, this.btnSafe30, this.btnSafe31 };
            for (int i = 0; i < 32; i++)
            {
                if (btn == Safe[i]) return i;
            }
            throw new Exception(this._isChinese ? "无效的安全值按钮！" : "Invalid safety value button!");
        }

        /// <summary>
        /// Reads one word from register 238 as the communication timeout. On a null result only an
        /// error box appears and numTime keeps its value. Assigning a word outside numTime's
        /// Minimum–Maximum range throws.
        /// </summary>
        private void btnReadTime_Click(object sender, EventArgs e)
        {
            ushort[] values = Modbus.ReadReg(this.DevAddr, 238, 1);
            if (values == null) MsgBoxHelper.Error(this._isChinese ? "读取通信超时值失败！" : "Failed to read the communication timeout value!");
            else this.numTime.Value = values[0];
        }
        /// <summary>
        /// Writes numTime back to register 238 as one word. The decimal-to-ushort cast drops any
        /// fraction, so 12.7 becomes 12. The success box appears only when WriteReg returns true.
        /// </summary>
        private void btnSetTime_Click(object sender, EventArgs e)
        {
            ushort[] newValues = new ushort[1];
            newValues[0] = (ushort)this.numTime.Value;
            if (!Modbus.WriteReg(this.DevAddr, 238, newValues)) MsgBoxHelper.Error(this._isChinese ? "设置通信超时值失败！" : "Failed to set the communication timeout value!");
            else MsgBoxHelper.Show(this._isChinese ? "设置通信超时值成功！" : "Setting the communication timeout value succeeded!");
        }

        /// <summary>
        /// Toggles one output channel on the device. The channel index comes from the sender's
        /// position in the Do array. The current state is read from the label color that
        /// timRead_Tick last painted, not from a fresh device read.
        /// </summary>
        private void btnDo_Click(object sender, EventArgs e)
        {
            Button[] Doi = new Button[] { this.btnDo0, this.btnDo1, this.btnDo2, this.btnDo3, this.btnDo4, this.btnDo5, this.btnDo6, this.btnDo7, this.btnDo8, this.btnDo9,
                this.btnDo10, this.btnDo11, this.btnDo12, this.btnDo13, this.btnDo14, this.btnDo15, this.btnDo16, this.btnDo17, this.btnDo18, this.btnDo19, this.btnDo20,
                this.btnDo21, this.btnDo22, this.btnDo23, this.btnDo24, this.btnDo25, this.btnDo26, this.btnDo27, this.btnDo28, this.btnDo29, this.btnDo30, this.btnDo31 };
            Label[] LDoi = new Label[] { this.lblDo0, this.lblDo1, this.lblDo2, this.lblDo3, this.lblDo4, this.lblDo5, this.lblDo6, this.lblDo7, this.lblDo8, this.lblDo9,
                this.lblDo10, this.lblDo11, this.lblDo12, this.lblDo13, this.lblDo14, this.lblDo15, this.lblDo16, this.lblDo17, this.lblDo18, this.lblDo19, this.lblDo20,
                this.lblDo21, this.lblDo22, this.lblDo23, this.lblDo24, this.lblDo25, this.lblDo26, this.lblDo27, this.lblDo28, this.lblDo29, this.lblDo30, this.lblDo31 };
            int n = 0;
            for (int i = 0; i < 32; i++)
            {
                if (Doi[i] == (Button)sender)
                {
                    n = i;
                    break;
                }
            }
            // System.Drawing.Color equality also compares known-color identity. This test matches
            // only because every red in this form is assigned as Color.Red itself, never built
            // with FromArgb.
            if (LDoi[n].ForeColor == System.Drawing.Color.Red)
            {
                // Output coils start at address 32, after the 32 input coils, so channel 5 writes
                // coil 37. Writing false opens a closed output.
                if (!Modbus.WriteCoil(this.DevAddr, 32 + n, false))
                {
                    MsgBoxHelper.Error(this._isChinese ? "设置输出状态失败！" : "Failed to set the output status!");
                }
                else
                {
                    // The label changes only after a successful write, so a failed write leaves
                    // the display showing the last known state. The next tick repaints it from the
                    // device either way.
                    LDoi[n].ForeColor = System.Drawing.Color.FromArgb(0xE0, 0xE0, 0xE0);
                }
            }
            else
            {
                // The label was not red, so the output is treated as open and the coil is written
                // true.
                if (!Modbus.WriteCoil(this.DevAddr, 32 + n, true))
                {
                    MsgBoxHelper.Error(this._isChinese ? "设置输出状态失败！" : "Failed to set the output status!");
                }
                else
                {
                    LDoi[n].ForeColor = System.Drawing.Color.Red;
                }
            }
        }
        /// <summary>
        /// Polls the device once per tick. It reads all 64 coils, then the count registers if there
        /// are any rows, then repaints the input and output labels.
        /// </summary>
        private void timRead_Tick(object sender, EventArgs e)
        {
            // 停止采集后才继续下一次采集。
            this.timRead.Enabled = false;

            // 读取所有线圈，64 个线圈中只有前 32 个是输入状态，后 32 个是输出状态。
            bool[] coils = Modbus.ReadCoil(this.DevAddr, 0, 64);
            // ErrCnt lives across ticks and counts consecutive failed coil reads. On the fifth
            // failure the error box appears and the method returns before the timer is re-enabled,
            // so polling stays off. Failures one to four fall through and re-enable the timer for
            // another try.
            if (coils == null)
            {
                if (++this.ErrCnt >= 5)
                {
                    MsgBoxHelper.Error(this._isChinese ? "连续读取5次失败，停止采集！" : "After 5 consecutive reading failures, stop collecting!");
                    return;
                }
            }
            else
            {
                // Any successful coil read resets the run. Four failures, one success and four
                // more failures therefore never stop polling.
                this.ErrCnt = 0;
                // 读取所有计数寄存器的值。
                if (this.dgvCount.Rows.Count > 0)
                {
                    // Reads one register per count row, starting at address 0, so the row count
                    // set in Frm390X_Load decides how many registers are requested. If this read
                    // fails the grid keeps its old values, and the failure does not add to ErrCnt.
                    ushort[] vs = Modbus.ReadReg(DevAddr, 0, this.dgvCount.Rows.Count);
                    if (vs != null)
                    {
                        for (int i = 0; i < vs.Length; i++)
                        {
                            // The register column uses 4xxxx holding-register numbering: address 0
                            // shows as 40001 and address 3 as 40004.
                            this.dgvCount.Rows[i].Cells[0].Value = (40001 + i).ToString();
                            this.dgvCount.Rows[i].Cells[1].Value = this._isChinese ? "只读" : "Read Only";
                            this.dgvCount.Rows[i].Cells[2].Value = vs[i].ToString();
                            // X4 pads to four upper-case hex digits, so a count of 300 shows as
                            // 012C next to 300.
                            this.dgvCount.Rows[i].Cells[3].Value = vs[i].ToString("X4");
                            this.dgvCount.Rows[i].Cells[4].Value = this._isChinese ? string.Format("输入通道 {0} 计数值", i) : string.Format("Input channel {0} count value", i);
                        }
                    }
                }

                Label[] LDis = new Label[] { this.lblDi0, this.lblDi1, this.lblDi2, this.lblDi3, this.lblDi4, this.lblDi5, this.lblDi6, this.lblDi7, this.lblDi8, this.lblDi9,
                    this.lblDi10, this.lblDi11, this.lblDi12, this.lblDi13, this.lblDi14, this.lblDi15, this.lblDi16, this.lblDi17, this.lblDi18, this.lblDi19, this.lblDi20,
                    this.lblDi21, this.lblDi22, this.lblDi23, this.lblDi24, this.lblDi25, this.lblDi26, this.lblDi27, this.lblDi28, this.lblDi29, this.lblDi30, this.lblDi31 };
                Label[] LDoi = new Label[] { this.lblDo0, this.lblDo1, this.lblDo2, this.lblDo3, this.lblDo4, this.lblDo5, this.lblDo6, this.lblDo7, this.lblDo8, this.lblDo9,
                    this.lblDo10, this.lblDo11, this.lblDo12, this.lblDo13, this.lblDo14, this.lblDo15, this.lblDo16, this.lblDo17, this.lblDo18, this.lblDo19, this.lblDo20,
                    this.lblDo21, this.lblDo22, this.lblDo23, this.lblDo24, this.lblDo25, this.lblDo26, this.lblDo27, this.lblDo28, this.lblDo29, this.lblDo30, this.lblDo31 };
                // Coils 0–31 paint the input labels and coils 32–63 paint the output labels for
                // channel i, hidden channels included. Red means on and 0xE0 gray means off;
                // btnDo_Click later reads these colors back as the current output state.
                for (int i = 0; i < 32; i++)
                {
                    if (coils[i])
                    {
                        LDis[i].ForeColor = System.Drawing.Color.Red;
                    }
                    else
                    {
                        LDis[i].ForeColor = System.Drawing.Color.FromArgb(0xE0, 0xE0, 0xE0);
                    }

                    if (coils[32 + i])
                    {
                        LDoi[i].ForeColor = System.Drawing.Color.Red;
                    }
                    else
                    {
                        LDoi[i].ForeColor = System.Drawing.Color.FromArgb(0xE0, 0xE0, 0xE0);
                    }
                }
            }
            // Reached on every path except the fifth-failure return, so the next tick is scheduled
            // only after this one has finished.
            this.timRead.Enabled = true;
        }
        /// <summary>
        /// Only flips the clicked power-on label between red and gray; nothing is sent to the
        /// device until btnWriteOn_Click reads all 32 label colors. The loop stops at the first
        /// matching button and changes nothing if the sender is not in the array.
        /// </summary>
        private void btnOn_Click(object sender, EventArgs e)
        {
            Button[] On = new Button[] { this.btnOn0, this.btnOn1, this.btnOn2, this.btnOn3, this.btnOn4, this.btnOn5, this.btnOn6, this.btnOn7, this.btnOn8, this.btnOn9, 
                this.btnOn10, this.btnOn11, this.btnOn12, this.btnOn13, this.btnOn14, this.btnOn15, this.btnOn16, this.btnOn17, this.btnOn18, this.btnOn19, this.btnOn20, 
                this.btnOn21, this.btnOn22, this.btnOn23, this.btnOn24, this.btnOn25, this.btnOn26, this.btnOn27, this.btnOn28, this.btnOn29, this.btnOn30, this.btnOn31 };

            Label[] LOn = new Label[] { this.lblOn0, this.lblOn1, this.lblOn2, this.lblOn3, this.lblOn4, this.lblOn5, this.lblOn6, this.lblOn7, this.lblOn8, this.lblOn9, 
                this.lblOn10, this.lblOn11, this.lblOn12, this.lblOn13, this.lblOn14, this.lblOn15, this.lblOn16, this.lblOn17, this.lblOn18, this.lblOn19, this.lblOn20, 
                this.lblOn21, this.lblOn22, this.lblOn23, this.lblOn24, this.lblOn25, this.lblOn26, this.lblOn27, this.lblOn28, this.lblOn29, this.lblOn30, this.lblOn31 };
            for (int i = 0; i < 32; i++)
            {
                if (On[i] == (Button)sender)
                {
                    if (LOn[i].ForeColor == System.Drawing.Color.Red)
                    {
                        LOn[i].ForeColor = System.Drawing.Color.FromArgb(0xE0, 0xE0, 0xE0);
                    }
                    else
                    {
                        LOn[i].ForeColor = System.Drawing.Color.Red;
                    }
                    break;
                }
            }
        }
        /// <summary>
        /// Reads two words starting at register 239. The first word holds channels 16–31 and the
        /// second holds channels 0–15. For example, words 0x0001 and 0x8000 give n = 0x00018000,
        /// which turns channels 15 and 16 red and the rest gray.
        /// </summary>
        private void btnReadOn_Click(object sender, EventArgs e)
        {
            ushort[] values = Modbus.ReadReg(this.DevAddr, 239, 2);
            if (values == null)
            {
                MsgBoxHelper.Error(this._isChinese ? "读取输出上电值失败！" : "Failed to read the output power-on value!");
            }
            else
            {
                Label[] LOn = new Label[] { this.lblOn0, this.lblOn1, this.lblOn2, this.lblOn3, this.lblOn4, this.lblOn5, this.lblOn6, this.lblOn7, this.lblOn8, this.lblOn9,
                    this.lblOn10, this.lblOn11, this.lblOn12, this.lblOn13, this.lblOn14, this.lblOn15, this.lblOn16, this.lblOn17, this.lblOn18, this.lblOn19, this.lblOn20,
                    this.lblOn21, this.lblOn22, this.lblOn23, this.lblOn24, this.lblOn25, this.lblOn26, this.lblOn27, this.lblOn28, this.lblOn29, this.lblOn30, this.lblOn31 };
                // Both words are ushort, so the shift and OR build a 32-bit int in which bit i is
                // channel i. A set bit 31 makes n negative, and the mask test still works because
                // 1 << 31 equals int.MinValue.
                int n = (values[0] << 16) | values[1];
                for (int i = 0; i < 32; i++)
                {
                    if ((n & (1 << i)) != 0)
                    {
                        LOn[i].ForeColor = System.Drawing.Color.Red;
                    }
                    else
                    {
                        LOn[i].ForeColor = System.Drawing.Color.FromArgb(0xE0, 0xE0, 0xE0);
                    }
                }
            }
        }
        /// <summary>
        /// Packs the power-on label colors into a 32-bit mask, setting bit i when channel i's label
        /// is red. It writes the mask as two words at register 239, in the same high-then-low order
        /// that btnReadOn_Click reads.
        /// </summary>
        private void btnWriteOn_Click(object sender, EventArgs e)
        {
            Label[] LOn = new Label[] { this.lblOn0, this.lblOn1, this.lblOn2, this.lblOn3, this.lblOn4, this.lblOn5, this.lblOn6, this.lblOn7, this.lblOn8, this.lblOn9,
                this.lblOn10, this.lblOn11, this.lblOn12, this.lblOn13, this.lblOn14, this.lblOn15, this.lblOn16, this.lblOn17, this.lblOn18, this.lblOn19, this.lblOn20,
                this.lblOn21, this.lblOn22, this.lblOn23, this.lblOn24, this.lblOn25, this.lblOn26, this.lblOn27, this.lblOn28, this.lblOn29, this.lblOn30, this.lblOn31 };
            int n = 0;
            for (int i = 0; i < 32; i++)
            {
                if (LOn[i].ForeColor == System.Drawing.Color.Red)
                {
                    // Labels of hidden channels are included too, so their bits carry whatever
                    // color the last read left on them.
                    n = n | (1 << i);
                }
            }
            ushort[] newValues = new ushort[2];
            // n >> 16 is an arithmetic shift, but the ushort cast keeps only the low 16 bits. For
            // n = 0x80000001 the shift gives 0xFFFF8000, which is stored as 0x8000, and the low
            // word becomes 0x0001.
            newValues[0] = (ushort)(n >> 16);
            newValues[1] = (ushort)n;
            if (!Modbus.WriteReg(this.DevAddr, 239, newValues))
            {
                MsgBoxHelper.Error(this._isChinese ? "设置输出上电值失败！" : "Failed to set the output power-on value!");
            }
            else
            {
                MsgBoxHelper.Show(this._isChinese ? "设置输出上电值成功！" : "Setting the output power-on value succeeded!");
            }
        }
        /// <summary>
        /// Same toggle as btnOn_Click, applied to the safe-value labels; it changes only the
        /// on-screen state and writes nothing to the device.
        /// </summary>
        private void btnSafe_Click(object sender, EventArgs e)
        {
            Button[] Safe = new Button[] { this.btnSafe0, this.btnSafe1, this.btnSafe2, this.btnSafe3, this.btnSafe4, this.btnSafe5, this.btnSafe6, this.btnSafe7, this.btnSafe8, this.btnSafe9, 
                this.btnSafe10, this.btnSafe11, this.btnSafe12, this.btnSafe13, this.btnSafe14, this.btnSafe15, this.btnSafe16, this.btnSafe17, this.btnSafe18, this.btnSafe19, this.btnSafe20, 
                this.btnSafe21, this.btnSafe22, this.btnSafe23, this.btnSafe24, this.btnSafe25, this.btnSafe26, this.btnSafe27, this.btnSafe28, this.btnSafe29, this.btnSafe30, this.btnSafe31 };

            Label[] LSafe = new Label[] { this.lblSafe0, this.lblSafe1, this.lblSafe2, this.lblSafe3, this.lblSafe4, this.lblSafe5, this.lblSafe6, this.lblSafe7, this.lblSafe8, this.lblSafe9, 
                this.lblSafe10, this.lblSafe11, this.lblSafe12, this.lblSafe13, this.lblSafe14, this.lblSafe15, this.lblSafe16, this.lblSafe17, this.lblSafe18, this.lblSafe19, this.lblSafe20, 
                this.lblSafe21, this.lblSafe22, this.lblSafe23, this.lblSafe24, this.lblSafe25, this.lblSafe26, this.lblSafe27, this.lblSafe28, this.lblSafe29, this.lblSafe30, this.lblSafe31 };
            for (int i = 0; i < 32; i++)
            {
                if (Safe[i] == (Button)sender)
                {
                    if (LSafe[i].ForeColor == System.Drawing.Color.Red)
                    {
                        LSafe[i].ForeColor = System.Drawing.Color.FromArgb(0xE0, 0xE0, 0xE0);
                    }
                    else
                    {
                        LSafe[i].ForeColor = System.Drawing.Color.Red;
                    }
                    break;
                }
            }
        }
    }
}
