/*
 * Configures serial-port transmitters through a three-level tree: a root node, one node per serial
 * port, and one node per device whose text is "model,address,baud,parity". Selecting a node closes
 * the shared MODBUS link, hides every tab and shows only the tabs for that level; port nodes open
 * the port at fixed settings, device nodes reopen it with the settings parsed from the node text
 * and read the device's identity registers. Device nodes come from a one-shot search, a
 * timer-driven address scan or manual entry, and all three build the same comma-separated text
 * that the selection handler parses back. The data tab embeds a FrmTransmitter that shares the
 * same MODBUS object, and the form is closed whenever another tab is chosen.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using 配置软件.BaseClass;
using System.IO.Ports;

namespace 配置软件.SmartTransmitters
{
    public partial class FrmSmartTransmitters : Form
    {
        /// <summary>
        /// Write-only reference to the calling form, which is made visible again when this form
        /// closes.
        /// </summary>
        private Form _mainForm = null;
        /// <summary>
        /// Read by the Load handler, so it must be set before the form is shown; it also picks
        /// which parity strings are written into and matched against node text.
        /// </summary>
        private bool _isChinese = true;

        /// <summary>
        /// Slave address of the selected device node, used for the identity read and for the
        /// parameter write.
        /// </summary>
        private int DevAddr = 1;
        private string DevModel = "";
        /// <summary>
        /// Single link shared by this form and the embedded data form; every tree selection closes
        /// it and reconfigures it.
        /// </summary>
        private MODBUS Modbus = new MODBUS();

        /// <summary>
        /// Consecutive misses at the current scan address; two misses move the scan on.
        /// </summary>
        private int SearchCnt = 0;
        /// <summary>
        /// Address the next timer tick will probe; starts at the numeric box value and stops the
        /// scan once it passes 255.
        /// </summary>
        private int StartAddr = 1;

        /// <summary>
        /// Embedded data form; null or disposed means the next visit to the data tab builds a new
        /// one.
        /// </summary>
        private Form FrmData = null;


        public FrmSmartTransmitters()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Setter only; nothing in this form reads the value back except the closing handler.
        /// </summary>
        public Form MainForm
        {
            set { this._mainForm = value; }
        }

        public bool IsChinese
        {
            get { return _isChinese; }
            set { this._isChinese = value; }
        }

        private void FrmSmartTransmitters_Load(object sender, EventArgs e)
        {
            this.Text = _isChinese ? "智能变送器系列" : "Smart transmitters";
            tc1.TabPages[0].Text = _isChinese ? "信息" : "Message";
            tc1.TabPages[1].Text = _isChinese ? "串口" : "Serial port";
            tc1.TabPages[2].Text = _isChinese ? "通信参数" : "Communication parameter";
            tc1.TabPages[3].Text = _isChinese ? "数据区" : "Data area";

            label1.Text = _isChinese ? "操作说明:" : "Operating instructions:";
            label2.Text = _isChinese ? "1、在左侧“串口”右击选择刷新"  : "1. Right-click Serial Port on the left and choose Refresh";
            label3.Text = _isChinese ? "2、选择连接模块的串口号" : "2. Select the serial port number for connecting the module" ;
            label201.Text = _isChinese ? "串口号:" : "Serial port number:";
            label202.Text = _isChinese ? "起始地址:" : "Starting address:";
            label203.Text = _isChinese ? "扫描地址:" : "Scan address:";
            label204.Text = _isChinese ? "(十进制)" : "(decimal)";
            label205.Text = _isChinese ? "(十六进制)" : "(hexadecimal)";

            label206.Text = _isChinese ? "说明:" : "Instructions:";
            label207.Text = _isChinese ? "1、当前串口仅连一台模块时可使用一键搜索" : "1. If the current serial port is connected to only one module, you can use one-click search";
            label208.Text = _isChinese ? "2、当前串口连接多台模块时仅能使用开始搜索" : "2. When the current serial port is connected to multiple modules, you can only use start search";
            label209.Text = _isChinese ? "3、同一串口请勿连接地址相同的模块" : "3. Do not connect modules with the same address to the same serial port";

            label210.Text = _isChinese ? "模块型号:" : "Module model:";
            label211.Text = _isChinese ? "地址：" : "Address:";
            label212.Text = _isChinese ? "波特率：" : "Baud rate:";
            label213.Text = _isChinese ? "校验方式：" : "Check method:";

            label214.Text = _isChinese ? "1、选择已知的模块型号及通信参数" : "1. Select the known module model and communication parameters";
            label215.Text = _isChinese ? "2、点击新增模块按钮" : "2. Click the Add Module button";
            label216.Text = _isChinese ? "3、未知的模块请使用模块搜索" : "3. Please use module search for unknown modules";

            gbModuleSearch.Text = _isChinese ? "模块搜索" : "Module search";
            gbModuleAdd.Text = _isChinese ? "新增模块" : "Add module";
            btnQuick.Text = _isChinese ? "一键搜索" : "One-click search";
            btnStart.Text = _isChinese ? "开始搜索" : "Start search";
            btnStop.Text = _isChinese ? "停止搜索" : "Stop search";

            btnAdd.Text = _isChinese ? "新增模块" : "Add module";
            lblModel.Text = _isChinese ? "模块型号:" : "Module model:";
            label301.Text = _isChinese ? "地址：" : "Address:";
            label302.Text = _isChinese ? "(十进制)" : "(decimal)";
            label303.Text = _isChinese ? "(十六进制)" : "(hexadecimal)";
            label304.Text = _isChinese ? "波特率：" : "Baud rate:";
            label305.Text = _isChinese ? "校验方式：" : "Check method:";
            label306.Text = _isChinese ? "识别码：" : "Identification code:";
            label307.Text = _isChinese ? "固件版本：" : "Firmware version:";

            label309.Text = _isChinese ? "地址：" : "Address:";
            label310.Text = _isChinese ? "波特率：" : "Baud rate:";
            label311.Text = _isChinese ? "校验方式：" : "Check method:";
            gbCurrPara.Text = _isChinese ? "当前参数" : "Current parameter";
            gbParaSet.Text = _isChinese ? "通讯参数及模块类型设置" : "Communication parameters and module type Settings";
            btnSetCom.Text = _isChinese ? "设定" : "Settings";

            // The parity lists are rebuilt in the order None, Odd, Even so a list index equals the
            // parity code used in SearchModule and btnSetCom_Click.
            cboModel.Items.Clear();
            cboModel.Items.Add(_isChinese ? "变送器" : "Transmitter");
            string[] cs = _isChinese ? new string[] { "无校验", "奇校验", "偶校验" } : new string[] { "None", "Odd", "Even" };
            cboParity.Items.Clear();
            cboParity.Items.AddRange(cs);

            cboDevParity.Items.Clear();
            cboDevParity.Items.AddRange(cs);

            // Tabs are hidden by detaching them from the TabControl and shown by setting Parent
            // back to tc1, so only the info tab is visible at start.
            tpInfo.Parent = this.tc1;
            tpPort.Parent = null;
            tpCom.Parent = null;
            tpData.Parent = null;

            cboModel.SelectedIndex = 0;
            // Index 4 in the baud list is 19200.
            cboBaud.SelectedIndex = 4;
            cboParity.SelectedIndex = 0;

            cboDevBaud.SelectedIndex = 4;
            cboDevParity.SelectedIndex = 0;

            tvPort.Nodes.Clear();
            tvPort.Nodes.Add(_isChinese ? "串口" : "Serial port");
            tvPort.Nodes[0].ContextMenuStrip = this.cmsRefresh;
            string[] ports = SerialPort.GetPortNames();
            // "COMn" ports are listed in numeric order COM0 to COM255 rather than the order
            // GetPortNames gives, and "COMn" names outside that range are left out; names not of
            // the form "COMn" (such as Mono's /dev/tty... names) follow in the order given.
            for(int i=0;i<256;i++)
            {
                foreach (string port in ports)
                {
                    string comname = "COM" + i;
                    if (comname == port)
                    {
                        tvPort.Nodes[0].Nodes.Add(port);
                    }
                }
            }
            foreach (string port in ports)
                if (!System.Text.RegularExpressions.Regex.IsMatch(port, "^COM[0-9]+$"))
                    tvPort.Nodes[0].Nodes.Add(port);
            tvPort.ExpandAll();
            this.WindowState = FormWindowState.Maximized;
        }

        /// <summary>
        /// Rebuilds the port list the same way as the Load handler, dropping any device nodes found
        /// or added earlier.
        /// </summary>
        private void tsmRefresh_Click(object sender, EventArgs e)
        {
            tvPort.Nodes.Clear();
            tvPort.Nodes.Add(_isChinese ? "串口" : "Serial port");
            tvPort.Nodes[0].ContextMenuStrip = this.cmsRefresh;
            string[] ports = SerialPort.GetPortNames();
            for (int i = 0; i < 256; i++)
            {
                foreach (string port in ports)
                {
                    string comname = "COM" + i;
                    if (comname == port)
                    {
                        tvPort.Nodes[0].Nodes.Add(port);
                    }
                }
            }
            foreach (string port in ports)
                if (!System.Text.RegularExpressions.Regex.IsMatch(port, "^COM[0-9]+$"))
                    tvPort.Nodes[0].Nodes.Add(port);
            tvPort.ExpandAll();
            // Selecting the root raises AfterSelect, which closes the port and shows only the info
            // tab.
            tvPort.SelectedNode = tvPort.Nodes[0];
        }

        private void tvPort_AfterSelect(object sender, TreeViewEventArgs e)
        {
            // The port is closed first because each branch below changes its settings before
            // opening it again.
            this.Modbus.Close();

            tpData.Parent = null;
            tpInfo.Parent = null;
            tpPort.Parent = null;
            tpCom.Parent = null;

            if (tvPort.SelectedNode.Level == 0)
            {
                tpInfo.Parent = this.tc1;
            }
            else if (tvPort.SelectedNode.Level == 1)
            {
                txtPort.Text = tvPort.SelectedNode.Text;
                // The port tab holds the search and add groups, so their buttons act on this port
                // node.
                tpPort.Parent = this.tc1;

                Modbus.UartPort.PortName = tvPort.SelectedNode.Text;
                // A port node is opened at 4800 baud, 8 data bits, no parity and one stop bit.
                Modbus.UartPort.BaudRate = 4800;
                Modbus.UartPort.DataBits = 8;
                Modbus.UartPort.Parity = Parity.None;
                Modbus.UartPort.StopBits = StopBits.One;
                if (!Modbus.Open())
                {
                    MsgBoxHelper.Error(_isChinese ? "打开串口失败！" : "Failed to open the serial port!");  
                }
            }
            else if (tvPort.SelectedNode.Level == 2)
            {
                // Node text splits into model, decimal address, baud rate and parity text, for
                // example "Transmitter,3,19200,None" gives address 3 shown as hex "03".
                string[] tmp = tvPort.SelectedNode.Text.Split(',');
                lblModel.Text = tmp[0];
                DevModel = lblModel.Text;
                // Tabs are reattached in this order so the parameter tab comes before the data
                // tab.
                tpCom.Parent = this.tc1;

                // The data tab caption carries the model name, which tpData_Enter compares to
                // decide which data form to build.
                tpData.Text = lblModel.Text;
                tpData.Parent = this.tc1;

                txtDevAddrDec.Text = tmp[1];
                DevAddr = Convert.ToInt32(txtDevAddrDec.Text);
                txtDevAddrHex.Text = DevAddr.ToString("X2");

                // DataBits and StopBits are not set here, so they keep whatever values the port
                // object already has.
                Modbus.UartPort.PortName = tvPort.SelectedNode.Parent.Text;
                txtDevBaud.Text = tmp[2];
                Modbus.UartPort.BaudRate = Convert.ToInt32(txtDevBaud.Text);
                string[] cs = _isChinese ? new string[] { "无校验", "奇校验", "偶校验" } : new string[] { "None", "Odd", "Even" };
                // Parity text is matched against the strings of the current language; text such as
                // "Err" from a search falls to the error branch, which returns with the port still
                // closed.
                if (tmp[3] == cs[0])
                {
                    txtDevParity.Text = cs[0];
                    Modbus.UartPort.Parity = Parity.None;
                }
                else if (tmp[3] == cs[1])
                {
                    txtDevParity.Text = cs[1];
                    Modbus.UartPort.Parity = Parity.Odd;
                }
                else if (tmp[3] == cs[2])
                {
                    txtDevParity.Text = cs[2];
                    Modbus.UartPort.Parity = Parity.Even;
                }
                else
                {
                    txtDevParity.Text = "";
                    MsgBoxHelper.Error(_isChinese ? "校验方式错误！" : "Check method error!"); 
                    return;
                }

                if (!Modbus.Open())
                {
                    MsgBoxHelper.Error(_isChinese ? "打开串口失败！" : "Failed to open the serial port!"); 
                }
                // Reads 6 registers starting at register 6; a null result means no valid reply.
                ushort[] regs = Modbus.ReadReg(DevAddr, 6, 6);
                if (regs == null)
                {
                    MsgBoxHelper.Error(_isChinese ? "获取模块基础信息失败！" : "Failed to obtain basic module information!"); 
                    return;
                }
                else
                {
                    // The ID joins regs[0] in decimal, the high and low bytes of regs[1] as two
                    // digits each, a dash and regs[2] as four digits: regs[0]=21, regs[1]=0x0C05,
                    // regs[2]=7 gives "211205-0007".
                    txtCode.Text = regs[4].ToString("X4");
                    txtId.Text = regs[0].ToString();
                    txtId.Text += (regs[1] >> 8).ToString("D2");
                    txtId.Text += (regs[1] & 0xFF).ToString("D2");
                    txtId.Text += "-";
                    txtId.Text += regs[2].ToString("D4");
                   

                    // The high and low bytes of regs[5] become the version in hex, so 0x0102 shows
                    // as "01.02".
                    txtDevVersion.Text = (regs[5] >> 8).ToString("X2") + ".";
                    txtDevVersion.Text += (regs[5] & 0xFF).ToString("X2");
                }

            }
        }

        /// <summary>
        /// Returns a node text in the same format that tvPort_AfterSelect parses, or null when
        /// Search gets no answer at addr.
        /// </summary>
        private string SearchModule(int addr)
        {
            string[] bauds = new string[8] { "1200", "2400", "4800", "9600", "19200", "38400", "57600", "115200" };
            string[] cs = _isChinese ? new string[] { "无校验", "奇校验", "偶校验" } : new string[] { "None", "Odd", "Even" };
            ushort[] arr = Modbus.Search(addr);
            if (arr == null)
                return null;
            string str = _isChinese ? "变送器," : "Transmitter,";
            str += arr[0].ToString() + ",";
            // arr[1] is a baud index into the same eight rates as the baud lists; arr=[3,4,0]
            // gives "Transmitter,3,19200,None", and an index above 7 becomes "Err".
            if (arr[1] <= 7)
                str += (bauds[arr[1]] + ",");
            else
                str += "Err,";
            // arr[2] is a parity index in None, Odd, Even order; values above 2 become "Err".
            if (arr[2] <= 2)
                str += cs[arr[2]];
            else
                str += "Err";
            return str;
        }

        /// <summary>
        /// Passes address 0 instead of a scan address; the on-screen note limits this to a port
        /// with a single module.
        /// </summary>
        private void btnQuick_Click(object sender, EventArgs e)
        {
            // Existing device nodes are removed first, so a failed search leaves the port with
            // none.
            tvPort.SelectedNode.Nodes.Clear();
            string str = SearchModule(0);
            if (str == null)
            {
                MsgBoxHelper.Error(_isChinese ? "未搜索到设备！" : "No device found!");
                return;
            }
            tvPort.SelectedNode.Nodes.Add(str);
            tvPort.SelectedNode.Expand();
        }

        /// <summary>
        /// Buttons are swapped and the tree is disabled so the selected node stays the port node
        /// that timSearch_Tick adds results to.
        /// </summary>
        private void btnStart_Click(object sender, EventArgs e)
        {
            btnQuick.Enabled = false;
            btnStart.Enabled = false;
            btnStop.Enabled = true;
            // The scan itself runs in timSearch_Tick, one address every 200 ms.
            timSearch.Enabled = true;
            tvPort.Enabled = false;
            tvPort.SelectedNode.Nodes.Clear();
            SearchCnt = 0;
            StartAddr = (int)numStartAddr.Value;
        }

        /// <summary>
        /// Also called by timSearch_Tick when the scan passes address 255, restoring the buttons
        /// and the tree.
        /// </summary>
        private void btnStop_Click(object sender, EventArgs e)
        {
            btnQuick.Enabled = true;
            btnStart.Enabled = true;
            btnStop.Enabled = false;
            timSearch.Enabled = false;
            tvPort.Enabled = true;
        }

        private void timSearch_Tick(object sender, EventArgs e)
        {
            // The timer is stopped during the search and enabled again at the end, so the 200 ms
            // wait counts from when this probe finished.
            timSearch.Enabled = false;
            string str = SearchModule(StartAddr);
            if (str == null)
            {
                // A miss keeps the same address for one more try: at address 5 the first miss sets
                // SearchCnt to 1, the second resets it to 0 and moves to 6.
                if (++SearchCnt >= 2)
                {
                    SearchCnt = 0;
                    StartAddr++;
                }
            }
            else
            {
                tvPort.SelectedNode.Nodes.Add(str);
                tvPort.SelectedNode.Expand();
                // A hit moves on at once without a second try.
                StartAddr++;
            }
            if (StartAddr > 255)
            {
                btnStop_Click(null, null);
                return;
            }
            // The boxes show the address the next tick will probe, in decimal and in two-digit
            // hex.
            txtScanDec.Text = StartAddr.ToString();
            txtScanHex.Text = StartAddr.ToString("X2");
            timSearch.Enabled = true;
        }

        /// <summary>
        /// Writes three registers from 0x0201: new address, baud index and parity index, the
        /// indexes matching the list order used by SearchModule.
        /// </summary>
        private void btnSetCom_Click(object sender, EventArgs e)
        {
            ushort[] arr = new ushort[3];
            arr[0] = (ushort)numDevAddr.Value;
            arr[1] = (ushort)cboDevBaud.SelectedIndex;
            arr[2] = (ushort)cboDevParity.SelectedIndex;

            // The write goes to the current DevAddr; the device node keeps its old text, which is
            // why the message asks the user to search again.
            if (!Modbus.WriteReg(DevAddr, 0x0201, arr))
            {
                MsgBoxHelper.Error(_isChinese ? "设置通信参数失败！" : "Failed to set communication parameters!"); 
                return;
            }

            if (_isChinese)
                MsgBoxHelper.Show("通信参数修改成功，请重新搜索模块！"); 
            else
                MsgBoxHelper.Show("Communication parameters modified successfully, please re-search the module!"); 
        }

        /// <summary>
        /// Entering the tab again while the embedded form is still alive leaves it as it is.
        /// </summary>
        private void tpData_Enter(object sender, EventArgs e)
        {
            if (FrmData != null)
            {
                if (!FrmData.IsDisposed)
                {
                    return;
                }
            }
            // A data form is only built when the tab caption equals the transmitter model text;
            // other captions leave the panel empty.
            if (tpData.Text == (_isChinese ? "变送器" : "Transmitter"))
            {
                FrmData = new FrmTransmitter();
                FrmData.Text = tpData.Text;
                (FrmData as FrmTransmitter).Modbus = Modbus;
                (FrmData as FrmTransmitter).DevAddr = Convert.ToInt32(txtDevAddrDec.Text);
            }
            if (FrmData != null)
            {
                if (!FrmData.IsDisposed)
                {
                    FrmData.Text = tpData.Text;
                    FrmData.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
                    // The form becomes a borderless child control filling plData instead of a
                    // separate window.
                    FrmData.TopLevel = false;
                    FrmData.Size = plData.Size;
                    FrmData.Dock = System.Windows.Forms.DockStyle.Fill;
                    FrmData.Parent = plData;
                    // The language flag is passed to the embedded form through Tag.
                    FrmData.Tag = _isChinese;
                    FrmData.Show();
                }
            }
        }

        /// <summary>
        /// Leaving the data tab closes the embedded form, so the next visit to it builds a fresh
        /// one for the device selected at that time.
        /// </summary>
        private void tc1_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (tc1.SelectedTab != tpData)
            {
                if (FrmData != null)
                {
                    if (!FrmData.IsDisposed)
                        FrmData.Close();
                }
            }
        }

        /// <summary>
        /// Builds node text from the list selections in the same "model,address,baud,parity" format
        /// as SearchModule, adding it under the selected port node without contacting the device.
        /// </summary>
        private void btnAdd_Click(object sender, EventArgs e)
        {
            string str = "";
            str += cboModel.Text + ",";
            str += numAddr.Value.ToString() + "," + cboBaud.Text + "," + cboParity.Text;
            tvPort.SelectedNode.Nodes.Add(str);
            tvPort.SelectedNode.Expand();
        }

        /// <summary>
        /// Closes the shared port before the form goes away and shows the calling form again if one
        /// was given.
        /// </summary>
        private void FrmSmartTransmitters_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (Modbus != null)
            {
                if (Modbus.UartPort != null)
                    Modbus.Close();
            }
            if (_mainForm != null)
                _mainForm.Visible = true;
        }
    }
}
