/*
 * Runs the configuration window for serial data-acquisition modules. It shows a tree of serial
 * ports on the left and a set of tab pages that changes with the tree level the user selects. All
 * serial traffic goes through one shared MODBUS instance: selecting a port opens it, and the
 * search timers call SearchModule to add module child nodes. Each module node's text has the form
 * "MODEL(ADDR#,BAUD,PARITY)", which SearchModule and btnAdd_Click build and tvPort_AfterSelect
 * parses back to reconfigure the port and check the device. The data tab hosts a per-model child
 * form that is given the same Modbus object, and the tool tab converts floats to bytes in four
 * byte orders.
 */
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.IO.Ports;
using System.Text;
using System.Windows.Forms;
using 配置软件.BaseClass;

namespace 配置软件.DataAcquisition
{
    public partial class FrmDataAcquisition : Form
    {
        /// <summary>
        /// Form made visible again when this window closes. It is set only through the write-only
        /// MainForm property.
        /// </summary>
        private Form _mainForm = null;
        /// <summary>
        /// Chooses Chinese or English texts. It must be set before Load runs. It also picks the
        /// parity names written into node text, so nodes must be parsed under the same language
        /// they were built with.
        /// </summary>
        private bool _isChinese = true;
        /// <summary>
        /// Modbus address of the module node last selected, parsed from the node text. It is used
        /// for the model read and for btnSetCom_Click.
        /// </summary>
        private int DevAddr = 1;
        private string DevModel = "";
        /// <summary>
        /// The single connection for the whole window. Each embedded data form receives this same
        /// instance, so closing or reconfiguring it here also affects that form.
        /// </summary>
        private MODBUS Modbus = new MODBUS();
        /// <summary>
        /// Per-model data form currently embedded in plData. It is null or disposed when none is
        /// shown.
        /// </summary>
        private Form FrmData = null;
        /// <summary>
        /// Consecutive failed probes at StartAddr during a polling search. It is reset to zero
        /// whenever the address advances after two misses.
        /// </summary>
        private int SearchCnt = 0;
        /// <summary>
        /// Next address probed by timSearch_Tick. It starts at numStartAddr and the search stops
        /// once it passes 255.
        /// </summary>
        private int StartAddr = 1;

        public FrmDataAcquisition()
        {
            InitializeComponent();
        }

        public Form MainForm
        {
            set { _mainForm = value; }
        }

        public bool IsChinese
        {
            get { return _isChinese; }
            set { _isChinese = value; }
        }

        /// <summary>
        /// Reads 5 registers at 65280 from Addr and formats them as node text, returning null when
        /// ReadReg returns null. For example, buf = {5, 3, 0, 0x3001, 0x4300} with Chinese texts
        /// gives "3001C(5#,9600,无校验)".
        /// </summary>
        private string SearchModule(int Addr)
        {
            // Same list and order as cboBaud and cboDevBaud, so a register value is the index into
            // this table. btnSetCom_Click writes the combo index back in the same way.
            string[] Baud = { "1200", "2400", "4800", "9600", "19200", "38400", "57600", "115200" };
            // These strings must match the ones tvPort_AfterSelect searches for, which also depend
            // on _isChinese.
            string[] Parity = _isChinese ? new string[] { "无校验", "奇校验", "偶校验" } : new string[] { "None", "Odd", "Even" };
            ushort[] buf = Modbus.ReadReg(Addr, 65280, 5);
            if (buf == null)
            {
                return null;
            }
            else
            {
                string res = "";
                // First part of the model: buf[3] as four uppercase hex digits, e.g. 0x3001
                // becomes "3001".
                res += buf[3].ToString("X4");
                // Each byte of buf[4], high byte first, is appended as a character only if it is
                // 'A'–'Z' (65–90) or '0'–'9' (48–57). For example, 0x4300 adds "C" and drops the
                // zero byte, and 0x5031 adds "P1".
                if ((buf[4] / 256 >= 65 && buf[4] / 256 <= 90) || ((buf[4] / 256 >= 48) && (buf[4] / 256 <= 57)))
                {
                    res += ((char)(buf[4] / 256)).ToString();
                }
                if ((buf[4] % 256 >= 65 && buf[4] % 256 <= 90) || ((buf[4] % 256 >= 48) && (buf[4] % 256 <= 57)))
                {
                    res += ((char)(buf[4] % 256)).ToString();
                }
                // The address shown comes from the module's own register buf[0], not from Addr.
                // With the quick search probing address 0, this is how the node gets the module's
                // real address.
                res += "(" + buf[0].ToString() + "#,";
                // An index beyond the table gives "Err" instead of an IndexOutOfRangeException.
                // The same applies to parity below.
                if (buf[1] <= 7)
                {
                    res += Baud[buf[1]] + ",";
                }
                else
                {
                    res += "Err,";
                }
                if (buf[2] <= 2)
                {
                    res += Parity[buf[2]] + ")";
                }
                else
                {
                    res += "Err)";
                }
                return res;
            }
        }

        /// <summary>
        /// Applies the language to every visible text, shows only the Info and Tool tabs, sets
        /// default combo selections and builds the port tree.
        /// </summary>
        private void FrmDataAcquisition_Load(object sender, EventArgs e)
        {
            this.Text = _isChinese ? "数据采集模块系列" : "Data acquisition modules";
            tpInfo.Text = _isChinese ? "信息" : "Information";
            tpPort.Text = _isChinese ? "串口" : "Serial port";
            tpCom.Text = _isChinese ? "通信参数" : "Comm Para";
            tpData.Text = _isChinese ? "数据区" : "Data area";

            cboParity.Items.Clear();
            cboParity.Items.Add(_isChinese ? "无校验" : "None");
            cboParity.Items.Add(_isChinese ? "奇校验" : "Odd");
            cboParity.Items.Add(_isChinese ? "偶校验" : "Even");

            cboDevParity.Items.Clear();
            cboDevParity.Items.Add(_isChinese ? "无校验" : "None");
            cboDevParity.Items.Add(_isChinese ? "奇校验" : "Odd");
            cboDevParity.Items.Add(_isChinese ? "偶校验" : "Even");

            label101.Text = _isChinese ? "支持的模块:" : "Supported modules:";
            label102.Text = _isChinese ? "300X系列" : "300X Series";
            label103.Text = _isChinese ? "310XC系列" : "310XC series";
            label114.Text = _isChinese ? "310XV系列" : "310XV series";
            label104.Text = _isChinese ? "330XC系列" : "330XC series";
            label105.Text = _isChinese ? "330XP1系列" : "330XP1 series";
            label106.Text = _isChinese ? "340XC系列" : "340XC series";
            label107.Text = _isChinese ? "39XX系列" : "39XX Series";
            label108.Text = _isChinese ? "74XX系列" : "74XX Series";
            label109.Text = _isChinese ? "710XC系列" : "710XC Series";

            label1.Text = _isChinese ? "操作说明:" : "Operating instructions:";
            label2.Text = _isChinese ? "1、在左侧“串口”右击选择刷新" : "1. Right-click Serial Port on the left and choose Refresh";
            label3.Text = _isChinese ? "2、选择连接模块的串口号" : "2. Select the serial port number for connecting the module";

            label201.Text = _isChinese ? "串口号:" : "Serial port:";
            label202.Text = _isChinese ? "起始地址:" : "Starting address:";
            label203.Text = _isChinese ? "扫描地址:" : "Scan address:";
            label204.Text = _isChinese ? "(十进制)" : "(decimal)";
            label205.Text = _isChinese ? "(十六进制)" : "(hexadecimal)";
            label206.Text = _isChinese ? "说明:" : "Instructions:";
            label207.Text = _isChinese ? "1、当前串口仅连一台模块时可使用一键搜索" : "1. If the current serial port is connected to only one module, you can use one-click search.";
            label208.Text = _isChinese ? "2、当前串口连接多台模块时仅能使用开始搜索" : "2. When the current serial port is connected to multiple modules, you can only use start search.";
            label209.Text = _isChinese ? "3、同一串口请勿连接地址相同的模块" : "3. Do not connect modules with the same address to the same serial port.";

            label210.Text = _isChinese ? "模块型号:" : "Module model:";
            label211.Text = _isChinese ? "地址：" : "Address:";
            label212.Text = _isChinese ? "波特率：" : "Baud rate:";
            label213.Text = _isChinese ? "校验方式：" : "Check method:";
            label214.Text = _isChinese ? "1、选择或输入已知的模块型号及通信参数" : "1. Select or enter the known module model and communication parameters.";
            label215.Text = _isChinese ? "2、点击新增模块按钮" : "2. Click the Add Module button.";
            label216.Text = _isChinese ? "3、未知的模块请使用模块搜索" : "3. Please use module search for unknown modules.";

            lblModel.Text = _isChinese ? "模块型号:" : "Module model:";
            label301.Text = _isChinese ? "地址：" : "Address:";
            label302.Text = _isChinese ? "(十进制)" : "(decimal)";
            label303.Text = _isChinese ? "(十六进制)" : "(hexadecimal)";
            label304.Text = _isChinese ? "波特率：" : "Baud rate:";
            label305.Text = _isChinese ? "校验方式：" : "Check method:";
            label306.Text = _isChinese ? "固件版本：" : "Firmware version:";
            label307.Text = _isChinese ? "地址：" : "Address:";
            label308.Text = _isChinese ? "波特率：" : "Baud rate:";
            label309.Text = _isChinese ? "校验方式：" : "Check method:";

            gbModuleSearch.Text = _isChinese ? "模块搜索" : "Module search";
            gbModuleAdd.Text = _isChinese ? "新增模块" : "Add module";
            gbCurrPara.Text = _isChinese ? "当前参数" : "Current parameter";
            gbParaSet.Text = _isChinese ? "通讯参数设置" : "Communication parameter setting";
            btnQuick.Text = _isChinese ? "开始一键搜索" : "Start a one-click search";
            btnStopQuick.Text = _isChinese ? "停止一键搜索" : "Stop one-click search";
            btnStart.Text = _isChinese ? "开始轮询搜索" : "Start polling your search";
            btnStop.Text = _isChinese ? "停止轮询搜索" : "Stop polling search";
            btnAdd.Text = _isChinese ? "新增模块" : "Add module";
            btnSetCom.Text = _isChinese ? "设定" : "Setting";

            tpTool.Text = _isChinese ? "小工具" : "Tool";
            gbFloat.Text = _isChinese ? "单精度浮点转换" : "Float conversion";
            lblByte1.Text = _isChinese ? "字节1" : "Byte1";
            lblByte2.Text = _isChinese ? "字节2" : "Byte2";
            lblByte3.Text = _isChinese ? "字节3" : "Byte3";
            lblByte4.Text = _isChinese ? "字节4" : "Byte4";
            lblFloat.Text = "Float";
            lblFloatMode.Text = _isChinese ? "模式" : "Mode";
            btnByteToFloat.Text = _isChinese ? "字节转浮点" : "Byte to float";
            btnFloatToByte.Text = _isChinese ? "浮点转字节" : "Float to byte";

            // Setting Parent to null takes a page out of tc1 without disposing it, and setting it
            // to tc1 appends it at the end. The order of these assignments therefore decides the
            // tab order.
            tpInfo.Parent = tc1;
            tpPort.Parent = null;
            tpCom.Parent = null;
            tpData.Parent = null;
            tpTool.Parent = tc1;

            // Index 3 of both baud lists is 9600 and index 0 of both parity lists is no parity.
            cboModel.SelectedIndex = 0;
            cboBaud.SelectedIndex = 3;
            cboParity.SelectedIndex = 0;
            cboDevBaud.SelectedIndex = 3;
            cboDevParity.SelectedIndex = 0;

            // Only the root node carries the context menu, whose Refresh item rebuilds this list
            // through tsmRefresh_Click.
            tvPort.Nodes.Clear();
            tvPort.Nodes.Add(_isChinese ? "串口" : "Serial port");
            tvPort.Nodes[0].ContextMenuStrip = cmsRefresh;
            // Ports are added in numeric order COM0..COM255 instead of the order GetPortNames
            // returns, so COM10 comes after COM9, not after COM1. "COMn" names outside that range
            // are never listed. Names not of the form "COMn" (Mono on Linux gives /dev/tty...
            // names) follow in the order GetPortNames returns them.
            string[] si = SerialPort.GetPortNames();
            for (int i = 0; i < 256; i++)
            {
                foreach (string s in si)
                {
                    string ss = "COM" + i.ToString();
                    if (ss == s)
                    {
                        tvPort.Nodes[0].Nodes.Add(s);
                    }
                }
            }
            foreach (string s in si.Where(n => !System.Text.RegularExpressions.Regex.IsMatch(n, "^COM[0-9]+$")))
            {
                tvPort.Nodes[0].Nodes.Add(s);
            }
            tvPort.ExpandAll();
            this.WindowState = FormWindowState.Maximized;
        }

        /// <summary>
        /// Rebuilds the port list the same way Load does, then selects the new root node.
        /// </summary>
        private void tsmRefresh_Click(object sender, EventArgs e)
        {
            tvPort.Nodes.Clear();
            tvPort.Nodes.Add(_isChinese ? "串口" : "Serial port");
            tvPort.Nodes[0].ContextMenuStrip = cmsRefresh;
            string[] si = SerialPort.GetPortNames();
            for (int i = 0; i < 256; i++)
            {
                foreach (string s in si)
                {
                    string ss = "COM" + i.ToString();
                    if (ss == s)
                    {
                        tvPort.Nodes[0].Nodes.Add(s);
                    }
                }
            }
            foreach (string s in si.Where(n => !System.Text.RegularExpressions.Regex.IsMatch(n, "^COM[0-9]+$")))
            {
                tvPort.Nodes[0].Nodes.Add(s);
            }
            tvPort.ExpandAll();
            // Selecting the root runs tvPort_AfterSelect. That handler closes the port and leaves
            // only the Info and Tool tabs, so any open search or module view is reset.
            tvPort.SelectedNode = tvPort.Nodes[0];
        }

        /// <summary>
        /// Central state switch driven by the tree level: 0 is the root, 1 is a port and 2 is a
        /// module node. Every selection first closes the port and removes all tabs, then re-adds
        /// the ones for that level. A module selection also reconfigures and reopens the port
        /// before checking the device.
        /// </summary>
        private void tvPort_AfterSelect(object sender, TreeViewEventArgs e)
        {
            // Closing first lets the port be reopened below under another name, baud rate or
            // parity.
            Modbus.Close();
            // Removing tpData raises tpData_ParentChanged, which closes any embedded data form
            // before the connection is reconfigured.
            tpData.Parent = null;
            tpInfo.Parent = null;
            tpPort.Parent = null;
            tpCom.Parent = null;
            tpTool.Parent = null;
            if (tvPort.SelectedNode.Level == 0)
            {
                tpInfo.Parent = tc1;
            }
            else if (tvPort.SelectedNode.Level == 1)
            {
                txtPort.Text = tvPort.SelectedNode.Text;
                tpPort.Parent = tc1;
                // A port node always opens at 9600 8N1. Module nodes take the port name from their
                // parent node and override the baud rate and parity further down.
                Modbus.UartPort.PortName = tvPort.SelectedNode.Text;
                Modbus.UartPort.BaudRate = 9600;
                Modbus.UartPort.DataBits = 8;
                Modbus.UartPort.Parity = Parity.None;
                Modbus.UartPort.StopBits = StopBits.One;
                if (!Modbus.Open())
                {
                    MsgBoxHelper.Error(_isChinese ? "打开串口失败！" : "Failed to open serial port!");
                    // Re-selecting the root re-enters this handler, which leaves the Info page
                    // showing instead of a search page on a port that is not open.
                    tvPort.SelectedNode = tvPort.Nodes[0];
                }
            }
            else if (tvPort.SelectedNode.Level == 2)
            {
                // Parses node text such as "3001C(5#,9600,无校验)". This yields model "3001C" (text
                // before "("), address "5" (text before "#,"), baud "9600" (text before the next
                // ","), and the rest "无校验)" for the parity match.
                string str = tvPort.SelectedNode.Text;
                lblModel.Text = str.Substring(0, str.IndexOf("("));
                DevModel = lblModel.Text;
                tpCom.Parent = tc1;
                // tpData_Enter switches on this tab text to choose which data form to create.
                tpData.Text = lblModel.Text;
                tpData.Parent = tc1;
                str = str.Substring(str.IndexOf("(") + 1);
                txtDevAddrDec.Text = str.Substring(0, str.IndexOf("#,"));    //txtDevAddrDec
                DevAddr = Convert.ToInt32(txtDevAddrDec.Text);
                txtDevAddrHex.Text = DevAddr.ToString("X2");                //txtDevAddrHex
                str = str.Substring(str.IndexOf("#,") + 2);
                txtDevBaud.Text = str.Substring(0, str.IndexOf(","));       //txtDevBaud
                // Port name comes from the parent port node. Data bits and stop bits keep the
                // values the shared UartPort already holds.
                Modbus.UartPort.PortName = tvPort.SelectedNode.Parent.Text;
                Modbus.UartPort.BaudRate = Convert.ToInt32(txtDevBaud.Text);
                string[] ParityNames = _isChinese ? new string[] { "无校验", "奇校验", "偶校验" } : new string[] { "None", "Odd", "Even" };
                // Parity is found by substring search in the remaining text, in the order none,
                // odd, even, using the current language's names. A node whose parity word is in
                // the other language reaches the error branch and returns with the port closed and
                // without the Tool tab.
                if (str.IndexOf(ParityNames[0]) >= 0)
                {
                    txtDevParity.Text = ParityNames[0];      //txtDevParity
                    Modbus.UartPort.Parity = Parity.None;
                }
                else if (str.IndexOf(ParityNames[1]) >= 0)
                {
                    txtDevParity.Text = ParityNames[1];      //txtDevParity
                    Modbus.UartPort.Parity = Parity.Odd;
                }
                else if (str.IndexOf(ParityNames[2]) >= 0)
                {
                    txtDevParity.Text = ParityNames[2];      //txtDevParity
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
                    MsgBoxHelper.Error(_isChinese ? "打开串口失败！" : "Failed to open serial port!");
                }
                // Reads 4 registers at 210 from DevAddr. buf[0] and buf[1] are rebuilt into a
                // model string with the same hex-plus-letter rules as SearchModule, and buf[2]
                // supplies the firmware version.
                ushort[] buf = Modbus.ReadReg(DevAddr, 210, 4);
                if (buf == null)
                {
                    MsgBoxHelper.Error(_isChinese ? "获取设备型号失败！" : "Failed to obtain device model!");
                    return;
                }
                string s = "";
                s += buf[0].ToString("X4");
                if ((buf[1] / 256 >= 65 && buf[1] / 256 <= 90) || ((buf[1] / 256 >= 48) && (buf[1] / 256 <= 57)))
                {
                    s += ((char)(buf[1] / 256)).ToString();
                }
                if ((buf[1] % 256 >= 65 && buf[1] % 256 <= 90) || ((buf[1] % 256 >= 48) && (buf[1] % 256 <= 57)))
                {
                    s += ((char)(buf[1] % 256)).ToString();
                }
                // A node added by hand with the wrong model is rejected here. The Com and Data
                // tabs stay shown, but the Tool tab is not re-added.
                if (s != lblModel.Text)
                {
                    MsgBoxHelper.Error(_isChinese ? "设备型号不匹配！" : "Device model does not match!");
                    return;
                }
                // Shows the version as high byte "." low byte in hex, e.g. 0x0102 becomes "01.02".
                txtDevVersion.Text = (buf[2] / 256).ToString("X2") + "." + (buf[2] % 256).ToString("X2");
            }
            // Re-added last so the Tool tab stays rightmost. None of the early returns above reach
            // this line.
            tpTool.Parent = tc1;
        }

        private void tvPort_NodeMouseClick(object sender, TreeNodeMouseClickEventArgs e)
        {

        }

        /// <summary>
        /// Starts the one-click search under the selected port node. The tree is disabled so the
        /// selection, which is where results are added, cannot change while timQuick runs. timQuick
        /// probes every 500 ms.
        /// </summary>
        private void btnQuick_Click(object sender, EventArgs e)
        {
            tvPort.SelectedNode.Nodes.Clear();
            btnQuick.Enabled = false;
            btnStopQuick.Enabled = true;
            btnStart.Enabled = false;
            timQuick.Enabled = true;
            tvPort.Enabled = false;
        }

        private void btnStopQuick_Click(object sender, EventArgs e)
        {
            timQuick.Enabled = false;
            btnQuick.Enabled = true;
            btnStart.Enabled = true;
            btnStopQuick.Enabled = false;
            tvPort.Enabled = true;
        }

        private void timQuick_Tick(object sender, EventArgs e)
        {
            // Probes address 0. The node then shows whatever address the replying module reports
            // in its own register. The on-screen instructions limit this mode to a single module
            // per port.
            string s = SearchModule(0);
            // With no reply the timer keeps running, so the probe repeats until a module answers
            // or btnStopQuick_Click stops it.
            if (s == null) return;
            tvPort.SelectedNode.Nodes.Add(s);
            tvPort.SelectedNode.Expand();
            // The first reply ends the search and restores the same control states that
            // btnStopQuick_Click sets.
            timQuick.Enabled = false;
            btnQuick.Enabled = true;
            btnStopQuick.Enabled = false;
            btnStart.Enabled = true;
            tvPort.Enabled = true;
        }

        /// <summary>
        /// Starts the polling search from numStartAddr under the selected port node. timSearch has
        /// no interval set in the designer, so the WinForms default of 100 ms applies between
        /// ticks.
        /// </summary>
        private void btnStart_Click(object sender, EventArgs e)
        {
            btnQuick.Enabled = false;
            btnStart.Enabled = false;
            btnStop.Enabled = true;
            timSearch.Enabled = true;
            tvPort.Enabled = false;
            tvPort.SelectedNode.Nodes.Clear();
            SearchCnt = 0;
            StartAddr = (int)numStartAddr.Value;
        }

        private void timSearch_Tick(object sender, EventArgs e)
        {
            // The timer is off during the probe and switched back on only at the end. The next
            // wait therefore counts from the end of this probe, and the stop path leaves it off.
            timSearch.Enabled = false;
            string s = SearchModule(StartAddr);
            // Each address gets up to two probes. Two consecutive misses move to the next address,
            // while a reply moves on at once. For example, starting at 1 with nothing there, ticks
            // 1 and 2 miss and StartAddr becomes 2.
            if (s == null)
            {
                SearchCnt++;
                if (SearchCnt >= 2)
                {
                    SearchCnt = 0;
                    StartAddr++;
                }
            }
            else
            {
                tvPort.SelectedNode.Nodes.Add(s);
                tvPort.SelectedNode.Expand();
                StartAddr++;
            }
            // After address 255 the search ends through btnStop_Click. The displayed scan address
            // stays at the last one probed.
            if (StartAddr > 255)
            {
                btnStop_Click(null, null);
                return;
            }
            // Shows the address the next tick will probe, in decimal and as two hex digits.
            txtScanDec.Text = StartAddr.ToString();
            txtScanHex.Text = StartAddr.ToString("X2");
            timSearch.Enabled = true;
        }

        private void btnStop_Click(object sender, EventArgs e)
        {
            btnQuick.Enabled = true;
            btnStart.Enabled = true;
            btnStop.Enabled = false;
            timSearch.Enabled = false;
            tvPort.Enabled = true;
        }

        /// <summary>
        /// Adds a module node from the user's entries, in the same text format SearchModule
        /// produces, without contacting the device. The model is checked against the device only
        /// when the node is selected. For example, model 4015 at address 3, 9600, no parity gives
        /// "4015(3#,9600,无校验)".
        /// </summary>
        private void btnAdd_Click(object sender, EventArgs e)
        {
            string str = "";
            str += cboModel.Text + "(";
            str += numAddr.Value.ToString() + "#," + cboBaud.Text + "," + cboParity.Text + ")";
            tvPort.SelectedNode.Nodes.Add(str);
            tvPort.SelectedNode.Expand();
        }

        /// <summary>
        /// Writes three registers starting at 214 to the current DevAddr: new address, baud index
        /// and parity index. The indices follow the same tables SearchModule reads back. The node
        /// text is not updated, so the module has to be searched for again under its new settings.
        /// </summary>
        private void btnSetCom_Click(object sender, EventArgs e)
        {
            ushort[] buf = new ushort[] { 0, 0, 0 };
            buf[0] = (ushort)numDevAddr.Value;
            buf[1] = (ushort)cboDevBaud.SelectedIndex;
            buf[2] = (ushort)cboDevParity.SelectedIndex;
            if (Modbus.WriteReg(DevAddr, 214, buf))
            {
                MsgBoxHelper.Show(_isChinese ? "通知" : "Notification", _isChinese ? "通信参数修改成功，请重新搜索模块！" : "Communication parameters modified successfully, please re-search the module!");
            }
            else
            {
                MsgBoxHelper.Error(_isChinese ? "通信参数修改失败！" : "Communication parameter modification failed!");
            }
        }

        /// <summary>
        /// Creates the data form for the model in tpData.Text unless a live one is already
        /// embedded. Each form gets the shared Modbus, the address from txtDevAddrDec and the
        /// language. An unlisted model leaves FrmData null and the tab empty.
        /// </summary>
        private void tpData_Enter(object sender, EventArgs e)
        {
            if (FrmData != null && !FrmData.IsDisposed) return;
            switch (tpData.Text)
            {
                case "3001C":
                case "3001V":
                case "3001S":
                    FrmData = new DataAcquisition.Frm3001X();
                    FrmData.Text = tpData.Text;
                    (FrmData as Frm3001X).Modbus = Modbus;
                    (FrmData as Frm3001X).DevAddr = Convert.ToInt32(txtDevAddrDec.Text);
                    (FrmData as Frm3001X).IsChinese = _isChinese;
                    break;
                case "3002C":
                case "3002V":
                case "3002S":
                    FrmData = new DataAcquisition.Frm3002X();
                    (FrmData as Frm3002X).Modbus = Modbus;
                    (FrmData as Frm3002X).DevAddr = Convert.ToInt32(txtDevAddrDec.Text);
                    (FrmData as Frm3002X).IsChinese = _isChinese;
                    break;
                case "3004C":
                case "3004V":
                case "3004S":
                    FrmData = new DataAcquisition.Frm3004X();
                    (FrmData as Frm3004X).Modbus = Modbus;
                    (FrmData as Frm3004X).DevAddr = Convert.ToInt32(txtDevAddrDec.Text);
                    (FrmData as Frm3004X).IsChinese = _isChinese;
                    break;
                case "3008C":
                case "3008V":
                case "3008S":
                    FrmData = new DataAcquisition.Frm3008X();
                    (FrmData as Frm3008X).Modbus = Modbus;
                    (FrmData as Frm3008X).DevAddr = Convert.ToInt32(txtDevAddrDec.Text);
                    (FrmData as Frm3008X).IsChinese = _isChinese;
                    break;
                case "3101C":
                case "3102C":
                case "3104C":
                case "3108C":
                    FrmData = new DataAcquisition.Frm310XC();
                    (FrmData as Frm310XC).Modbus = Modbus;
                    (FrmData as Frm310XC).DevAddr = Convert.ToInt32(txtDevAddrDec.Text);
                    (FrmData as Frm310XC).IsChinese = _isChinese;
                    break;
                case "3101V":
                case "3102V":
                case "3104V":
                case "3108V":
                    FrmData = new DataAcquisition.Frm310XV();
                    (FrmData as Frm310XV).Modbus = Modbus;
                    (FrmData as Frm310XV).DevAddr = Convert.ToInt32(txtDevAddrDec.Text);
                    (FrmData as Frm310XV).IsChinese = _isChinese;
                    break;
                case "7101C":
                case "7102C":
                case "7104C":
                    FrmData = new DataAcquisition.Frm7104C();
                    (FrmData as Frm7104C).Modbus = Modbus;
                    (FrmData as Frm7104C).DevAddr = Convert.ToInt32(txtDevAddrDec.Text);
                    (FrmData as Frm7104C).IsChinese = _isChinese;
                    break;
                case "3301C":
                case "3302C":
                case "3304C":
                    FrmData = new DataAcquisition.Frm3300C();
                    (FrmData as Frm3300C).Modbus = Modbus;
                    (FrmData as Frm3300C).DevAddr = Convert.ToInt32(txtDevAddrDec.Text);
                    (FrmData as Frm3300C).IsChinese = _isChinese;
                    break;
                case "3404C":
                    FrmData = new DataAcquisition.Frm3404C();
                    (FrmData as Frm3404C).Modbus = Modbus;
                    (FrmData as Frm3404C).DevAddr = Convert.ToInt32(txtDevAddrDec.Text);
                    (FrmData as Frm3404C).IsChinese = _isChinese;
                    break;
                case "3408C":
                    FrmData = new DataAcquisition.Frm3408C();
                    (FrmData as Frm3408C).Modbus = Modbus;
                    (FrmData as Frm3408C).DevAddr = Convert.ToInt32(txtDevAddrDec.Text);
                    (FrmData as Frm3408C).IsChinese = _isChinese;
                    break;
                case "3301P1":
                case "3302P1":
                    FrmData = new DataAcquisition.Frm3300P1();
                    (FrmData as Frm3300P1).Modbus = Modbus;
                    (FrmData as Frm3300P1).DevAddr = Convert.ToInt32(txtDevAddrDec.Text);
                    (FrmData as Frm3300P1).IsChinese = _isChinese;
                    break;
                case "3901C":
                case "3902C":
                case "3904C":
                case "3908C":
                case "3912C":
                case "3916C":
                case "3932C":
                case "3901A":
                case "3902A":
                case "3904A":
                case "3908A":
                case "3912A":
                case "3916A":
                case "3932A":
                case "3901I":
                case "3902I":
                case "3904I":
                case "3908I":
                case "3912I":
                case "3916I":
                case "3932I":
                case "3901IC":
                case "3902IC":
                case "3904IC":
                case "3908IC":
                case "3912IC":
                case "3916IC":
                case "3932IC":
                case "3901IA":
                case "3902IA":
                case "3904IA":
                case "3908IA":
                case "3912IA":
                case "3916IA":
                case "3932IA":
                case "3901SC":
                case "3902SC":
                case "3904SC":
                case "3908SC":
                case "3916SC":
                    FrmData = new DataAcquisition.Frm390X();
                    (FrmData as Frm390X).Modbus = Modbus;
                    (FrmData as Frm390X).DevAddr = Convert.ToInt32(txtDevAddrDec.Text);
                    (FrmData as Frm390X).IsChinese = _isChinese;
                    break;
                case "4015":
                    FrmData = new DataAcquisition.Frm4015();
                    (FrmData as Frm4015).Modbus = Modbus;
                    (FrmData as Frm4015).DevAddr = Convert.ToInt32(txtDevAddrDec.Text);
                    (FrmData as Frm4015).IsChinese = _isChinese;
                    break;
                case "4015S":
                    FrmData = new DataAcquisition.Frm4015S();
                    (FrmData as Frm4015S).Modbus = Modbus;
                    (FrmData as Frm4015S).DevAddr = Convert.ToInt32(txtDevAddrDec.Text);
                    (FrmData as Frm4015S).IsChinese = _isChinese;
                    break;
                case "4017P":
                    FrmData = new DataAcquisition.Frm4017P();
                    (FrmData as Frm4017P).Modbus = Modbus;
                    (FrmData as Frm4017P).DevAddr = Convert.ToInt32(txtDevAddrDec.Text);
                    (FrmData as Frm4017P).IsChinese = _isChinese;
                    break;
                case "4018P":
                    FrmData = new DataAcquisition.Frm4018P();
                    (FrmData as Frm4018P).Modbus = Modbus;
                    (FrmData as Frm4018P).DevAddr = Convert.ToInt32(txtDevAddrDec.Text);
                    (FrmData as Frm4018P).IsChinese = _isChinese;
                    break;
                case "4024":
                    FrmData = new DataAcquisition.Frm4024();
                    (FrmData as Frm4024).Modbus = Modbus;
                    (FrmData as Frm4024).DevAddr = Convert.ToInt32(txtDevAddrDec.Text);
                    (FrmData as Frm4024).IsChinese = _isChinese;
                    break;
                case "4027":
                    FrmData = new DataAcquisition.Frm4027();
                    (FrmData as Frm4027).Modbus = Modbus;
                    (FrmData as Frm4027).DevAddr = Convert.ToInt32(txtDevAddrDec.Text);
                    (FrmData as Frm4027).IsChinese = _isChinese;
                    break;
                case "4055":
                    FrmData = new DataAcquisition.Frm4055();
                    (FrmData as Frm4055).Modbus = Modbus;
                    (FrmData as Frm4055).DevAddr = Convert.ToInt32(txtDevAddrDec.Text);
                    (FrmData as Frm4055).IsChinese = _isChinese;
                    break;
                case "4069":
                    FrmData = new DataAcquisition.Frm4069();
                    (FrmData as Frm4069).Modbus = Modbus;
                    (FrmData as Frm4069).DevAddr = Convert.ToInt32(txtDevAddrDec.Text);
                    (FrmData as Frm4069).IsChinese = _isChinese;
                    break;
                case "4075":
                    FrmData = new DataAcquisition.Frm4075();
                    (FrmData as Frm4075).Modbus = Modbus;
                    (FrmData as Frm4075).DevAddr = Convert.ToInt32(txtDevAddrDec.Text);
                    (FrmData as Frm4075).IsChinese = _isChinese;
                    break;
                case "4117":
                    FrmData = new DataAcquisition.Frm4117();
                    (FrmData as Frm4117).Modbus = Modbus;
                    (FrmData as Frm4117).DevAddr = Convert.ToInt32(txtDevAddrDec.Text);
                    (FrmData as Frm4117).IsChinese = _isChinese;
                    break;
                case "7411":
                case "7421":
                case "7422":
                case "7423":
                case "7424":
                case "7431":
                case "7432":
                case "7433":
                    FrmData = new DataAcquisition.Frm74XX();
                    (FrmData as Frm74XX).Modbus = Modbus;
                    (FrmData as Frm74XX).DevAddr = Convert.ToInt32(txtDevAddrDec.Text);
                    (FrmData as Frm74XX).IsChinese = _isChinese;
                    break;
                default:
                    FrmData = null;
                    break;
            }
            // TopLevel must be false before the form is given a panel as Parent, because WinForms
            // refuses to add a top-level control to another control.
            if (FrmData != null && !FrmData.IsDisposed)
            {
                FrmData.Text = tpData.Text;
                FrmData.FormBorderStyle = FormBorderStyle.None;
                FrmData.TopLevel = false;
                FrmData.Size = plData.Size;
                FrmData.Dock = DockStyle.Fill;
                FrmData.Parent = plData;
                FrmData.Show();
            }
        }

        /// <summary>
        /// Removing tpData from tc1, as tvPort_AfterSelect does, closes the embedded form. The next
        /// tpData_Enter then builds a fresh one for the new node.
        /// </summary>
        private void tpData_ParentChanged(object sender, EventArgs e)
        {
            if (tpData.Parent == null)
            {
                if (FrmData != null && !FrmData.IsDisposed)
                {
                    FrmData.Close();
                }
            }
        }

        private void tpData_Leave(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Switching to any other tab also closes the embedded form. Closing a modeless shown form
        /// disposes it, so returning to the Data tab recreates it through tpData_Enter.
        /// </summary>
        private void tc1_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (tc1.SelectedTab != tpData)
            {
                if (FrmData != null && !FrmData.IsDisposed)
                {
                    FrmData.Close();
                }
            }
        }

        private void tvPort_Enter(object sender, EventArgs e)
        {
            // Normal drawing is used while the tree has focus.
            tvPort.DrawMode = TreeViewDrawMode.Normal;

        }

        private void tvPort_Leave(object sender, EventArgs e)
        {
            // Owner drawing is used when focus leaves, so tvPort_DrawNode paints the selected node
            // with its own highlight.
            tvPort.DrawMode = TreeViewDrawMode.OwnerDrawText;

        }

        /// <summary>
        /// Paints the selected node white text on CornflowerBlue. Any other state, including a
        /// selected state with extra flags set, falls back to default drawing. The text rectangle
        /// is 10 px wider than e.Bounds.
        /// </summary>
        private void tvPort_DrawNode(object sender, DrawTreeNodeEventArgs e)
        {
            e.Graphics.FillRectangle(Brushes.White, e.Node.Bounds);
            if (e.State == TreeNodeStates.Selected)     //设置已选定节点状态  
            {
                e.Graphics.FillRectangle(Brushes.CornflowerBlue, new Rectangle(e.Node.Bounds.Left, e.Node.Bounds.Top, e.Node.Bounds.Width, e.Node.Bounds.Height));
                StringFormat drawFormat = new StringFormat();
                drawFormat.Alignment = StringAlignment.Near;
                RectangleF rect = new RectangleF(e.Bounds.X, e.Bounds.Y, e.Bounds.Width + 10, e.Bounds.Height);
                e.Graphics.DrawString(e.Node.Text, tvPort.Font, Brushes.White, rect, drawFormat);
            }
            else
            {
                e.DrawDefault = true;
            }
        }

        private void cboModel_TextChanged(object sender, EventArgs e)
        {
            // Upper-casing typed models lets them match the upper-case case labels in tpData_Enter
            // and the model check in tvPort_AfterSelect. Assigning Text resets the caret, so the
            // next line moves it back to the end.
            cboModel.Text = cboModel.Text.ToUpper();
            cboModel.Select(cboModel.Text.Length, 0);
        }

        /// <summary>
        /// Closes the shared port if one exists and shows the main form again.
        /// </summary>
        private void FrmDataAcquisition_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (Modbus != null)
            {
                if (Modbus.UartPort != null)
                {
                    Modbus.Close();
                }
            }
            if (_mainForm != null)
            {
                _mainForm.Visible = true;
            }
        }

        /// <summary>
        /// Converts the float text in the current culture and takes its bytes in machine order,
        /// where buf[0] is least significant on a little-endian machine. For 1.0f = 0x3F800000:
        /// ABCD shows 3F 80 00 00, CDAB shows 00 00 3F 80, BADC shows 80 3F 00 00 and DCBA shows 00
        /// 00 80 3F.
        /// </summary>
        private void btnFloatToByte_Click(object sender, EventArgs e)
        {
            float f;
            try
            {
                f = Convert.ToSingle(txtFloat.Text);
            }
            catch
            {
                MsgBoxHelper.Error(_isChinese ? "请输入正确的值！" : "Please input true value!");
                return;
            }
            byte[] buf = BitConverter.GetBytes(f);
            switch (cboFloatMode.SelectedIndex)
            {
                case 0:
                    txtByte1.Text = buf[3].ToString("X2");
                    txtByte2.Text = buf[2].ToString("X2");
                    txtByte3.Text = buf[1].ToString("X2");
                    txtByte4.Text = buf[0].ToString("X2");
                    break;
                case 1:
                    txtByte1.Text = buf[1].ToString("X2");
                    txtByte2.Text = buf[0].ToString("X2");
                    txtByte3.Text = buf[3].ToString("X2");
                    txtByte4.Text = buf[2].ToString("X2");
                    break;
                case 2:
                    txtByte1.Text = buf[2].ToString("X2");
                    txtByte2.Text = buf[3].ToString("X2");
                    txtByte3.Text = buf[0].ToString("X2");
                    txtByte4.Text = buf[1].ToString("X2");
                    break;
                case 3:
                    txtByte1.Text = buf[0].ToString("X2");
                    txtByte2.Text = buf[1].ToString("X2");
                    txtByte3.Text = buf[2].ToString("X2");
                    txtByte4.Text = buf[3].ToString("X2");
                    break;
                default:
                    // No mode is selected at startup, because neither the designer nor Load sets
                    // SelectedIndex. Index -1 lands here, which selects ABCD and uses its order.
                    cboFloatMode.SelectedIndex = 0;
                    txtByte1.Text = buf[3].ToString("X2");
                    txtByte2.Text = buf[2].ToString("X2");
                    txtByte3.Text = buf[1].ToString("X2");
                    txtByte4.Text = buf[0].ToString("X2");
                    break;
            }
        }

        /// <summary>
        /// Inverse of btnFloatToByte_Click. Each box is parsed as one hex byte and placed back into
        /// machine order according to the mode, so the same four boxes and mode round-trip the
        /// value. Text that is not hex or exceeds FF shows the error message instead.
        /// </summary>
        private void btnByteToFloat_Click(object sender, EventArgs e)
        {
            byte b1, b2, b3, b4;
            try
            {
                b1 = Convert.ToByte(txtByte1.Text, 16);
                b2 = Convert.ToByte(txtByte2.Text, 16);
                b3 = Convert.ToByte(txtByte3.Text, 16);
                b4 = Convert.ToByte(txtByte4.Text, 16);
            }
            catch
            {
                MsgBoxHelper.Error(_isChinese ? "请输入正确的值！" : "Please input true value!");
                return;
            }
            byte[] buf = new byte[4];
            float f = 0;
            switch (cboFloatMode.SelectedIndex)
            {
                case 0:
                    buf[0] = b4;
                    buf[1] = b3;
                    buf[2] = b2;
                    buf[3] = b1;
                    f = BitConverter.ToSingle(buf, 0);
                    break;
                case 1:
                    buf[2] = b4;
                    buf[3] = b3;
                    buf[0] = b2;
                    buf[1] = b1;
                    f = BitConverter.ToSingle(buf, 0);
                    break;
                case 2:
                    buf[1] = b4;
                    buf[0] = b3;
                    buf[3] = b2;
                    buf[2] = b1;
                    f = BitConverter.ToSingle(buf, 0);
                    break;
                case 3:
                    buf[3] = b4;
                    buf[2] = b3;
                    buf[1] = b2;
                    buf[0] = b1;
                    f = BitConverter.ToSingle(buf, 0);
                    break;
                default:
                    cboFloatMode.SelectedIndex = 0;
                    buf[0] = b4;
                    buf[1] = b3;
                    buf[2] = b2;
                    buf[3] = b1;
                    f = BitConverter.ToSingle(buf, 0);
                    break;
            }
            // Shown with the current culture's default float formatting, which may differ from the
            // exact input text.
            txtFloat.Text = f.ToString();
        }
    }
}
