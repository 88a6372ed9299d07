namespace 配置软件.DataAcquisition
{
    partial class FrmDataAcquisition
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.panel1 = new System.Windows.Forms.Panel();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.tvPort = new System.Windows.Forms.TreeView();
            this.tc1 = new System.Windows.Forms.TabControl();
            this.tpInfo = new System.Windows.Forms.TabPage();
            this.label114 = new System.Windows.Forms.Label();
            this.label109 = new System.Windows.Forms.Label();
            this.label103 = new System.Windows.Forms.Label();
            this.label106 = new System.Windows.Forms.Label();
            this.label108 = new System.Windows.Forms.Label();
            this.label105 = new System.Windows.Forms.Label();
            this.label104 = new System.Windows.Forms.Label();
            this.label107 = new System.Windows.Forms.Label();
            this.label32 = new System.Windows.Forms.Label();
            this.label29 = new System.Windows.Forms.Label();
            this.label28 = new System.Windows.Forms.Label();
            this.label102 = new System.Windows.Forms.Label();
            this.label25 = new System.Windows.Forms.Label();
            this.label22 = new System.Windows.Forms.Label();
            this.label24 = new System.Windows.Forms.Label();
            this.label20 = new System.Windows.Forms.Label();
            this.label19 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label101 = new System.Windows.Forms.Label();
            this.tpPort = new System.Windows.Forms.TabPage();
            this.gbModuleAdd = new System.Windows.Forms.GroupBox();
            this.label216 = new System.Windows.Forms.Label();
            this.label215 = new System.Windows.Forms.Label();
            this.label214 = new System.Windows.Forms.Label();
            this.numAddr = new System.Windows.Forms.NumericUpDown();
            this.btnAdd = new System.Windows.Forms.Button();
            this.label211 = new System.Windows.Forms.Label();
            this.cboParity = new System.Windows.Forms.ComboBox();
            this.label213 = new System.Windows.Forms.Label();
            this.cboBaud = new System.Windows.Forms.ComboBox();
            this.label212 = new System.Windows.Forms.Label();
            this.label210 = new System.Windows.Forms.Label();
            this.cboModel = new System.Windows.Forms.ComboBox();
            this.gbModuleSearch = new System.Windows.Forms.GroupBox();
            this.btnStopQuick = new System.Windows.Forms.Button();
            this.label209 = new System.Windows.Forms.Label();
            this.label208 = new System.Windows.Forms.Label();
            this.label207 = new System.Windows.Forms.Label();
            this.label206 = new System.Windows.Forms.Label();
            this.numStartAddr = new System.Windows.Forms.NumericUpDown();
            this.btnStop = new System.Windows.Forms.Button();
            this.label202 = new System.Windows.Forms.Label();
            this.btnStart = new System.Windows.Forms.Button();
            this.txtScanDec = new System.Windows.Forms.TextBox();
            this.btnQuick = new System.Windows.Forms.Button();
            this.label203 = new System.Windows.Forms.Label();
            this.label205 = new System.Windows.Forms.Label();
            this.txtScanHex = new System.Windows.Forms.TextBox();
            this.label204 = new System.Windows.Forms.Label();
            this.label201 = new System.Windows.Forms.Label();
            this.txtPort = new System.Windows.Forms.TextBox();
            this.tpCom = new System.Windows.Forms.TabPage();
            this.lblModel = new System.Windows.Forms.Label();
            this.gbCurrPara = new System.Windows.Forms.GroupBox();
            this.label303 = new System.Windows.Forms.Label();
            this.label302 = new System.Windows.Forms.Label();
            this.txtDevAddrHex = new System.Windows.Forms.TextBox();
            this.txtDevVersion = new System.Windows.Forms.TextBox();
            this.label306 = new System.Windows.Forms.Label();
            this.txtDevParity = new System.Windows.Forms.TextBox();
            this.txtDevBaud = new System.Windows.Forms.TextBox();
            this.txtDevAddrDec = new System.Windows.Forms.TextBox();
            this.label301 = new System.Windows.Forms.Label();
            this.label305 = new System.Windows.Forms.Label();
            this.label304 = new System.Windows.Forms.Label();
            this.gbParaSet = new System.Windows.Forms.GroupBox();
            this.numDevAddr = new System.Windows.Forms.NumericUpDown();
            this.btnSetCom = new System.Windows.Forms.Button();
            this.label307 = new System.Windows.Forms.Label();
            this.cboDevParity = new System.Windows.Forms.ComboBox();
            this.label309 = new System.Windows.Forms.Label();
            this.cboDevBaud = new System.Windows.Forms.ComboBox();
            this.label308 = new System.Windows.Forms.Label();
            this.tpData = new System.Windows.Forms.TabPage();
            this.plData = new System.Windows.Forms.Panel();
            this.tpTool = new System.Windows.Forms.TabPage();
            this.gbFloat = new System.Windows.Forms.GroupBox();
            this.lblFloatMode = new System.Windows.Forms.Label();
            this.cboFloatMode = new System.Windows.Forms.ComboBox();
            this.btnFloatToByte = new System.Windows.Forms.Button();
            this.btnByteToFloat = new System.Windows.Forms.Button();
            this.lblByte4 = new System.Windows.Forms.Label();
            this.txtByte4 = new System.Windows.Forms.TextBox();
            this.lblByte2 = new System.Windows.Forms.Label();
            this.txtByte2 = new System.Windows.Forms.TextBox();
            this.lblByte3 = new System.Windows.Forms.Label();
            this.txtByte3 = new System.Windows.Forms.TextBox();
            this.lblByte1 = new System.Windows.Forms.Label();
            this.txtByte1 = new System.Windows.Forms.TextBox();
            this.lblFloat = new System.Windows.Forms.Label();
            this.txtFloat = new System.Windows.Forms.TextBox();
            this.cmsRefresh = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.tsmRefresh = new System.Windows.Forms.ToolStripMenuItem();
            this.timSearch = new System.Windows.Forms.Timer(this.components);
            this.timQuick = new System.Windows.Forms.Timer(this.components);
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.tc1.SuspendLayout();
            this.tpInfo.SuspendLayout();
            this.tpPort.SuspendLayout();
            this.gbModuleAdd.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numAddr)).BeginInit();
            this.gbModuleSearch.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numStartAddr)).BeginInit();
            this.tpCom.SuspendLayout();
            this.gbCurrPara.SuspendLayout();
            this.gbParaSet.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numDevAddr)).BeginInit();
            this.tpData.SuspendLayout();
            this.tpTool.SuspendLayout();
            this.gbFloat.SuspendLayout();
            this.cmsRefresh.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel1.Controls.Add(this.splitContainer1);
            this.panel1.Location = new System.Drawing.Point(11, 11);
            this.panel1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(872, 476);
            this.panel1.TabIndex = 0;
            // 
            // splitContainer1
            // 
            this.splitContainer1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.splitContainer1.Location = new System.Drawing.Point(0, 0);
            this.splitContainer1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.splitContainer1.Name = "splitContainer1";
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.tvPort);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.tc1);
            this.splitContainer1.Size = new System.Drawing.Size(872, 476);
            this.splitContainer1.SplitterDistance = 126;
            this.splitContainer1.SplitterWidth = 3;
            this.splitContainer1.TabIndex = 0;
            // 
            // tvPort
            // 
            this.tvPort.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tvPort.HideSelection = false;
            this.tvPort.Location = new System.Drawing.Point(9, 8);
            this.tvPort.Margin = new System.Windows.Forms.Padding(9, 8, 9, 8);
            this.tvPort.Name = "tvPort";
            this.tvPort.Size = new System.Drawing.Size(110, 452);
            this.tvPort.TabIndex = 1;
            this.tvPort.DrawNode += new System.Windows.Forms.DrawTreeNodeEventHandler(this.tvPort_DrawNode);
            this.tvPort.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.tvPort_AfterSelect);
            this.tvPort.NodeMouseClick += new System.Windows.Forms.TreeNodeMouseClickEventHandler(this.tvPort_NodeMouseClick);
            this.tvPort.Enter += new System.EventHandler(this.tvPort_Enter);
            this.tvPort.Leave += new System.EventHandler(this.tvPort_Leave);
            // 
            // tc1
            // 
            this.tc1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tc1.Controls.Add(this.tpInfo);
            this.tc1.Controls.Add(this.tpPort);
            this.tc1.Controls.Add(this.tpCom);
            this.tc1.Controls.Add(this.tpData);
            this.tc1.Controls.Add(this.tpTool);
            this.tc1.Location = new System.Drawing.Point(9, 8);
            this.tc1.Margin = new System.Windows.Forms.Padding(9, 8, 9, 8);
            this.tc1.Name = "tc1";
            this.tc1.SelectedIndex = 0;
            this.tc1.Size = new System.Drawing.Size(725, 450);
            this.tc1.TabIndex = 2;
            this.tc1.SelectedIndexChanged += new System.EventHandler(this.tc1_SelectedIndexChanged);
            // 
            // tpInfo
            // 
            this.tpInfo.Controls.Add(this.label114);
            this.tpInfo.Controls.Add(this.label109);
            this.tpInfo.Controls.Add(this.label103);
            this.tpInfo.Controls.Add(this.label106);
            this.tpInfo.Controls.Add(this.label108);
            this.tpInfo.Controls.Add(this.label105);
            this.tpInfo.Controls.Add(this.label104);
            this.tpInfo.Controls.Add(this.label107);
            this.tpInfo.Controls.Add(this.label32);
            this.tpInfo.Controls.Add(this.label29);
            this.tpInfo.Controls.Add(this.label28);
            this.tpInfo.Controls.Add(this.label102);
            this.tpInfo.Controls.Add(this.label25);
            this.tpInfo.Controls.Add(this.label22);
            this.tpInfo.Controls.Add(this.label24);
            this.tpInfo.Controls.Add(this.label20);
            this.tpInfo.Controls.Add(this.label19);
            this.tpInfo.Controls.Add(this.label8);
            this.tpInfo.Controls.Add(this.label7);
            this.tpInfo.Controls.Add(this.label3);
            this.tpInfo.Controls.Add(this.label1);
            this.tpInfo.Controls.Add(this.label2);
            this.tpInfo.Controls.Add(this.label101);
            this.tpInfo.Location = new System.Drawing.Point(4, 22);
            this.tpInfo.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.tpInfo.Name = "tpInfo";
            this.tpInfo.Padding = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.tpInfo.Size = new System.Drawing.Size(717, 424);
            this.tpInfo.TabIndex = 0;
            this.tpInfo.Text = "信息";
            this.tpInfo.UseVisualStyleBackColor = true;
            // 
            // label109
            // 
            this.label109.AutoSize = true;
            this.label109.Location = new System.Drawing.Point(116, 197);
            this.label109.Name = "label109";
            this.label109.Size = new System.Drawing.Size(59, 12);
            this.label109.TabIndex = 36;
            this.label109.Text = "710XC系列";
            // 
            // label103
            // 
            this.label103.AutoSize = true;
            this.label103.Location = new System.Drawing.Point(116, 46);
            this.label103.Name = "label103";
            this.label103.Size = new System.Drawing.Size(59, 12);
            this.label103.TabIndex = 35;
            this.label103.Text = "310XC系列";
            // 
            // label106
            // 
            this.label106.AutoSize = true;
            this.label106.Location = new System.Drawing.Point(23, 93);
            this.label106.Name = "label106";
            this.label106.Size = new System.Drawing.Size(59, 12);
            this.label106.TabIndex = 34;
            this.label106.Text = "340XC系列";
            // 
            // label108
            // 
            this.label108.AutoSize = true;
            this.label108.Location = new System.Drawing.Point(23, 197);
            this.label108.Name = "label108";
            this.label108.Size = new System.Drawing.Size(53, 12);
            this.label108.TabIndex = 33;
            this.label108.Text = "74XX系列";
            // 
            // label105
            // 
            this.label105.AutoSize = true;
            this.label105.Location = new System.Drawing.Point(116, 70);
            this.label105.Name = "label105";
            this.label105.Size = new System.Drawing.Size(65, 12);
            this.label105.TabIndex = 31;
            this.label105.Text = "330XP1系列";
            // 
            // label104
            // 
            this.label104.AutoSize = true;
            this.label104.Location = new System.Drawing.Point(23, 70);
            this.label104.Name = "label104";
            this.label104.Size = new System.Drawing.Size(59, 12);
            this.label104.TabIndex = 28;
            this.label104.Text = "330XC系列";
            // 
            // label107
            // 
            this.label107.AutoSize = true;
            this.label107.Location = new System.Drawing.Point(23, 114);
            this.label107.Name = "label107";
            this.label107.Size = new System.Drawing.Size(53, 12);
            this.label107.TabIndex = 27;
            this.label107.Text = "39XX系列";
            // 
            // label32
            // 
            this.label32.AutoSize = true;
            this.label32.Location = new System.Drawing.Point(67, 138);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(35, 12);
            this.label32.TabIndex = 26;
            this.label32.Text = "4015S";
            // 
            // label29
            // 
            this.label29.AutoSize = true;
            this.label29.Location = new System.Drawing.Point(23, 165);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(29, 12);
            this.label29.TabIndex = 25;
            this.label29.Text = "4117";
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.Location = new System.Drawing.Point(363, 138);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(29, 12);
            this.label28.TabIndex = 24;
            this.label28.Text = "4069";
            // 
            // label102
            // 
            this.label102.AutoSize = true;
            this.label102.Location = new System.Drawing.Point(23, 46);
            this.label102.Name = "label102";
            this.label102.Size = new System.Drawing.Size(53, 12);
            this.label102.TabIndex = 19;
            this.label102.Text = "300X系列";
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Location = new System.Drawing.Point(270, 138);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(29, 12);
            this.label25.TabIndex = 18;
            this.label25.Text = "4027";
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Location = new System.Drawing.Point(316, 138);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(29, 12);
            this.label22.TabIndex = 17;
            this.label22.Text = "4055";
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Location = new System.Drawing.Point(171, 138);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(35, 12);
            this.label24.TabIndex = 16;
            this.label24.Text = "4018P";
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(119, 138);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(35, 12);
            this.label20.TabIndex = 14;
            this.label20.Text = "4017P";
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(409, 138);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(29, 12);
            this.label19.TabIndex = 13;
            this.label19.Text = "4075";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(224, 138);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(29, 12);
            this.label8.TabIndex = 12;
            this.label8.Text = "4024";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(23, 138);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(29, 12);
            this.label7.TabIndex = 11;
            this.label7.Text = "4015";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(23, 296);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(143, 12);
            this.label3.TabIndex = 10;
            this.label3.Text = "2、选择连接模块的串口号";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(23, 251);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(59, 12);
            this.label1.TabIndex = 9;
            this.label1.Text = "操作说明:";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(23, 274);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(179, 12);
            this.label2.TabIndex = 8;
            this.label2.Text = "1、在左侧“串口”右击选择刷新";
            // 
            // label101
            // 
            this.label101.AutoSize = true;
            this.label101.Location = new System.Drawing.Point(23, 20);
            this.label101.Name = "label101";
            this.label101.Size = new System.Drawing.Size(71, 12);
            this.label101.TabIndex = 4;
            this.label101.Text = "支持的模块:";
            // 
            // tpPort
            // 
            this.tpPort.Controls.Add(this.gbModuleAdd);
            this.tpPort.Controls.Add(this.gbModuleSearch);
            this.tpPort.Controls.Add(this.label201);
            this.tpPort.Controls.Add(this.txtPort);
            this.tpPort.Location = new System.Drawing.Point(4, 22);
            this.tpPort.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.tpPort.Name = "tpPort";
            this.tpPort.Padding = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.tpPort.Size = new System.Drawing.Size(717, 424);
            this.tpPort.TabIndex = 1;
            this.tpPort.Text = "串口";
            this.tpPort.UseVisualStyleBackColor = true;
            // 
            // gbModuleAdd
            // 
            this.gbModuleAdd.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gbModuleAdd.Controls.Add(this.label216);
            this.gbModuleAdd.Controls.Add(this.label215);
            this.gbModuleAdd.Controls.Add(this.label214);
            this.gbModuleAdd.Controls.Add(this.numAddr);
            this.gbModuleAdd.Controls.Add(this.btnAdd);
            this.gbModuleAdd.Controls.Add(this.label211);
            this.gbModuleAdd.Controls.Add(this.cboParity);
            this.gbModuleAdd.Controls.Add(this.label213);
            this.gbModuleAdd.Controls.Add(this.cboBaud);
            this.gbModuleAdd.Controls.Add(this.label212);
            this.gbModuleAdd.Controls.Add(this.label210);
            this.gbModuleAdd.Controls.Add(this.cboModel);
            this.gbModuleAdd.Location = new System.Drawing.Point(34, 258);
            this.gbModuleAdd.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.gbModuleAdd.Name = "gbModuleAdd";
            this.gbModuleAdd.Padding = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.gbModuleAdd.Size = new System.Drawing.Size(677, 145);
            this.gbModuleAdd.TabIndex = 29;
            this.gbModuleAdd.TabStop = false;
            this.gbModuleAdd.Text = "新增模块";
            // 
            // label216
            // 
            this.label216.AutoSize = true;
            this.label216.Location = new System.Drawing.Point(238, 62);
            this.label216.Name = "label216";
            this.label216.Size = new System.Drawing.Size(167, 12);
            this.label216.TabIndex = 26;
            this.label216.Text = "3、未知的模块请使用模块搜索";
            // 
            // label215
            // 
            this.label215.AutoSize = true;
            this.label215.Location = new System.Drawing.Point(238, 43);
            this.label215.Name = "label215";
            this.label215.Size = new System.Drawing.Size(119, 12);
            this.label215.TabIndex = 25;
            this.label215.Text = "2、点击新增模块按钮";
            // 
            // label214
            // 
            this.label214.AutoSize = true;
            this.label214.Location = new System.Drawing.Point(238, 24);
            this.label214.Name = "label214";
            this.label214.Size = new System.Drawing.Size(227, 12);
            this.label214.TabIndex = 24;
            this.label214.Text = "1、选择或输入已知的模块型号及通信参数";
            // 
            // numAddr
            // 
            this.numAddr.Location = new System.Drawing.Point(112, 49);
            this.numAddr.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.numAddr.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.numAddr.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numAddr.Name = "numAddr";
            this.numAddr.Size = new System.Drawing.Size(86, 21);
            this.numAddr.TabIndex = 23;
            this.numAddr.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // btnAdd
            // 
            this.btnAdd.Location = new System.Drawing.Point(241, 108);
            this.btnAdd.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(103, 20);
            this.btnAdd.TabIndex = 14;
            this.btnAdd.Text = "新增模块";
            this.btnAdd.UseVisualStyleBackColor = true;
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // label211
            // 
            this.label211.AutoSize = true;
            this.label211.Location = new System.Drawing.Point(11, 54);
            this.label211.Name = "label211";
            this.label211.Size = new System.Drawing.Size(41, 12);
            this.label211.TabIndex = 21;
            this.label211.Text = "地址：";
            // 
            // cboParity
            // 
            this.cboParity.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboParity.FormattingEnabled = true;
            this.cboParity.Items.AddRange(new object[] {
            "无校验",
            "奇校验",
            "偶校验"});
            this.cboParity.Location = new System.Drawing.Point(112, 109);
            this.cboParity.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.cboParity.Name = "cboParity";
            this.cboParity.Size = new System.Drawing.Size(86, 20);
            this.cboParity.TabIndex = 20;
            // 
            // label213
            // 
            this.label213.AutoSize = true;
            this.label213.Location = new System.Drawing.Point(11, 112);
            this.label213.Name = "label213";
            this.label213.Size = new System.Drawing.Size(65, 12);
            this.label213.TabIndex = 19;
            this.label213.Text = "校验方式：";
            // 
            // cboBaud
            // 
            this.cboBaud.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboBaud.FormattingEnabled = true;
            this.cboBaud.IntegralHeight = false;
            this.cboBaud.Items.AddRange(new object[] {
            "1200",
            "2400",
            "4800",
            "9600",
            "19200",
            "38400",
            "57600",
            "115200"});
            this.cboBaud.Location = new System.Drawing.Point(112, 78);
            this.cboBaud.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.cboBaud.Name = "cboBaud";
            this.cboBaud.Size = new System.Drawing.Size(86, 20);
            this.cboBaud.TabIndex = 18;
            // 
            // label212
            // 
            this.label212.AutoSize = true;
            this.label212.Location = new System.Drawing.Point(11, 80);
            this.label212.Name = "label212";
            this.label212.Size = new System.Drawing.Size(53, 12);
            this.label212.TabIndex = 17;
            this.label212.Text = "波特率：";
            // 
            // label210
            // 
            this.label210.AutoSize = true;
            this.label210.Location = new System.Drawing.Point(11, 28);
            this.label210.Name = "label210";
            this.label210.Size = new System.Drawing.Size(59, 12);
            this.label210.TabIndex = 14;
            this.label210.Text = "模块型号:";
            // 
            // cboModel
            // 
            this.cboModel.DropDownHeight = 100;
            this.cboModel.FormattingEnabled = true;
            this.cboModel.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.cboModel.IntegralHeight = false;
            this.cboModel.Items.AddRange(new object[] {
            "3001C",
            "3902C",
            "3904I",
            "4015",
            "4017P",
            "4018P",
            "4024",
            "4027",
            "4055",
            "4069",
            "4075",
            "7411"});
            this.cboModel.Location = new System.Drawing.Point(112, 22);
            this.cboModel.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.cboModel.Name = "cboModel";
            this.cboModel.Size = new System.Drawing.Size(86, 20);
            this.cboModel.TabIndex = 16;
            this.cboModel.TextChanged += new System.EventHandler(this.cboModel_TextChanged);
            // 
            // gbModuleSearch
            // 
            this.gbModuleSearch.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gbModuleSearch.Controls.Add(this.btnStopQuick);
            this.gbModuleSearch.Controls.Add(this.label209);
            this.gbModuleSearch.Controls.Add(this.label208);
            this.gbModuleSearch.Controls.Add(this.label207);
            this.gbModuleSearch.Controls.Add(this.label206);
            this.gbModuleSearch.Controls.Add(this.numStartAddr);
            this.gbModuleSearch.Controls.Add(this.btnStop);
            this.gbModuleSearch.Controls.Add(this.label202);
            this.gbModuleSearch.Controls.Add(this.btnStart);
            this.gbModuleSearch.Controls.Add(this.txtScanDec);
            this.gbModuleSearch.Controls.Add(this.btnQuick);
            this.gbModuleSearch.Controls.Add(this.label203);
            this.gbModuleSearch.Controls.Add(this.label205);
            this.gbModuleSearch.Controls.Add(this.txtScanHex);
            this.gbModuleSearch.Controls.Add(this.label204);
            this.gbModuleSearch.Location = new System.Drawing.Point(34, 57);
            this.gbModuleSearch.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.gbModuleSearch.Name = "gbModuleSearch";
            this.gbModuleSearch.Padding = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.gbModuleSearch.Size = new System.Drawing.Size(677, 179);
            this.gbModuleSearch.TabIndex = 28;
            this.gbModuleSearch.TabStop = false;
            this.gbModuleSearch.Text = "模块搜索";
            // 
            // btnStopQuick
            // 
            this.btnStopQuick.Enabled = false;
            this.btnStopQuick.Location = new System.Drawing.Point(427, 22);
            this.btnStopQuick.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btnStopQuick.Name = "btnStopQuick";
            this.btnStopQuick.Size = new System.Drawing.Size(124, 20);
            this.btnStopQuick.TabIndex = 29;
            this.btnStopQuick.Text = "停止一键搜索";
            this.btnStopQuick.UseVisualStyleBackColor = true;
            this.btnStopQuick.Click += new System.EventHandler(this.btnStopQuick_Click);
            // 
            // label209
            // 
            this.label209.AutoSize = true;
            this.label209.Location = new System.Drawing.Point(110, 151);
            this.label209.Name = "label209";
            this.label209.Size = new System.Drawing.Size(203, 12);
            this.label209.TabIndex = 28;
            this.label209.Text = "3、同一串口请勿连接地址相同的模块";
            // 
            // label208
            // 
            this.label208.AutoSize = true;
            this.label208.Location = new System.Drawing.Point(110, 133);
            this.label208.Name = "label208";
            this.label208.Size = new System.Drawing.Size(251, 12);
            this.label208.TabIndex = 27;
            this.label208.Text = "2、当前串口连接多台模块时仅能使用开始搜索";
            // 
            // label207
            // 
            this.label207.AutoSize = true;
            this.label207.Location = new System.Drawing.Point(110, 115);
            this.label207.Name = "label207";
            this.label207.Size = new System.Drawing.Size(239, 12);
            this.label207.TabIndex = 26;
            this.label207.Text = "1、当前串口仅连一台模块时可使用一键搜索";
            // 
            // label206
            // 
            this.label206.AutoSize = true;
            this.label206.Location = new System.Drawing.Point(17, 113);
            this.label206.Name = "label206";
            this.label206.Size = new System.Drawing.Size(35, 12);
            this.label206.TabIndex = 24;
            this.label206.Text = "说明:";
            // 
            // numStartAddr
            // 
            this.numStartAddr.Location = new System.Drawing.Point(112, 25);
            this.numStartAddr.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.numStartAddr.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.numStartAddr.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numStartAddr.Name = "numStartAddr";
            this.numStartAddr.Size = new System.Drawing.Size(62, 21);
            this.numStartAddr.TabIndex = 22;
            this.numStartAddr.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // btnStop
            // 
            this.btnStop.Enabled = false;
            this.btnStop.Location = new System.Drawing.Point(429, 52);
            this.btnStop.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btnStop.Name = "btnStop";
            this.btnStop.Size = new System.Drawing.Size(123, 20);
            this.btnStop.TabIndex = 13;
            this.btnStop.Text = "停止轮询搜索";
            this.btnStop.UseVisualStyleBackColor = true;
            this.btnStop.Click += new System.EventHandler(this.btnStop_Click);
            // 
            // label202
            // 
            this.label202.AutoSize = true;
            this.label202.Location = new System.Drawing.Point(9, 26);
            this.label202.Name = "label202";
            this.label202.Size = new System.Drawing.Size(59, 12);
            this.label202.TabIndex = 3;
            this.label202.Text = "起始地址:";
            // 
            // btnStart
            // 
            this.btnStart.Location = new System.Drawing.Point(279, 52);
            this.btnStart.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btnStart.Name = "btnStart";
            this.btnStart.Size = new System.Drawing.Size(126, 20);
            this.btnStart.TabIndex = 12;
            this.btnStart.Text = "开始轮询搜索";
            this.btnStart.UseVisualStyleBackColor = true;
            this.btnStart.Click += new System.EventHandler(this.btnStart_Click);
            // 
            // txtScanDec
            // 
            this.txtScanDec.Location = new System.Drawing.Point(112, 56);
            this.txtScanDec.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtScanDec.Name = "txtScanDec";
            this.txtScanDec.ReadOnly = true;
            this.txtScanDec.Size = new System.Drawing.Size(62, 21);
            this.txtScanDec.TabIndex = 6;
            this.txtScanDec.Text = "1";
            // 
            // btnQuick
            // 
            this.btnQuick.Location = new System.Drawing.Point(279, 22);
            this.btnQuick.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btnQuick.Name = "btnQuick";
            this.btnQuick.Size = new System.Drawing.Size(124, 20);
            this.btnQuick.TabIndex = 11;
            this.btnQuick.Text = "开始一键搜索";
            this.btnQuick.UseVisualStyleBackColor = true;
            this.btnQuick.Click += new System.EventHandler(this.btnQuick_Click);
            // 
            // label203
            // 
            this.label203.AutoSize = true;
            this.label203.Location = new System.Drawing.Point(9, 56);
            this.label203.Name = "label203";
            this.label203.Size = new System.Drawing.Size(59, 12);
            this.label203.TabIndex = 7;
            this.label203.Text = "扫描地址:";
            // 
            // label205
            // 
            this.label205.AutoSize = true;
            this.label205.Location = new System.Drawing.Point(179, 88);
            this.label205.Name = "label205";
            this.label205.Size = new System.Drawing.Size(65, 12);
            this.label205.TabIndex = 10;
            this.label205.Text = "(十六进制)";
            // 
            // txtScanHex
            // 
            this.txtScanHex.Location = new System.Drawing.Point(112, 85);
            this.txtScanHex.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtScanHex.Name = "txtScanHex";
            this.txtScanHex.ReadOnly = true;
            this.txtScanHex.Size = new System.Drawing.Size(62, 21);
            this.txtScanHex.TabIndex = 8;
            this.txtScanHex.Text = "01";
            // 
            // label204
            // 
            this.label204.AutoSize = true;
            this.label204.Location = new System.Drawing.Point(179, 58);
            this.label204.Name = "label204";
            this.label204.Size = new System.Drawing.Size(53, 12);
            this.label204.TabIndex = 9;
            this.label204.Text = "(十进制)";
            // 
            // label201
            // 
            this.label201.AutoSize = true;
            this.label201.Location = new System.Drawing.Point(37, 23);
            this.label201.Name = "label201";
            this.label201.Size = new System.Drawing.Size(47, 12);
            this.label201.TabIndex = 25;
            this.label201.Text = "串口号:";
            // 
            // txtPort
            // 
            this.txtPort.Location = new System.Drawing.Point(147, 21);
            this.txtPort.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtPort.Name = "txtPort";
            this.txtPort.ReadOnly = true;
            this.txtPort.Size = new System.Drawing.Size(86, 21);
            this.txtPort.TabIndex = 26;
            // 
            // tpCom
            // 
            this.tpCom.Controls.Add(this.lblModel);
            this.tpCom.Controls.Add(this.gbCurrPara);
            this.tpCom.Controls.Add(this.gbParaSet);
            this.tpCom.Location = new System.Drawing.Point(4, 22);
            this.tpCom.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.tpCom.Name = "tpCom";
            this.tpCom.Padding = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.tpCom.Size = new System.Drawing.Size(717, 424);
            this.tpCom.TabIndex = 2;
            this.tpCom.Text = "通信参数";
            this.tpCom.UseVisualStyleBackColor = true;
            // 
            // lblModel
            // 
            this.lblModel.AutoSize = true;
            this.lblModel.Location = new System.Drawing.Point(46, 23);
            this.lblModel.Name = "lblModel";
            this.lblModel.Size = new System.Drawing.Size(29, 12);
            this.lblModel.TabIndex = 18;
            this.lblModel.Text = "型号";
            // 
            // gbCurrPara
            // 
            this.gbCurrPara.Controls.Add(this.label303);
            this.gbCurrPara.Controls.Add(this.label302);
            this.gbCurrPara.Controls.Add(this.txtDevAddrHex);
            this.gbCurrPara.Controls.Add(this.txtDevVersion);
            this.gbCurrPara.Controls.Add(this.label306);
            this.gbCurrPara.Controls.Add(this.txtDevParity);
            this.gbCurrPara.Controls.Add(this.txtDevBaud);
            this.gbCurrPara.Controls.Add(this.txtDevAddrDec);
            this.gbCurrPara.Controls.Add(this.label301);
            this.gbCurrPara.Controls.Add(this.label305);
            this.gbCurrPara.Controls.Add(this.label304);
            this.gbCurrPara.Location = new System.Drawing.Point(34, 50);
            this.gbCurrPara.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.gbCurrPara.Name = "gbCurrPara";
            this.gbCurrPara.Padding = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.gbCurrPara.Size = new System.Drawing.Size(639, 136);
            this.gbCurrPara.TabIndex = 17;
            this.gbCurrPara.TabStop = false;
            this.gbCurrPara.Text = "当前参数";
            // 
            // label303
            // 
            this.label303.AutoSize = true;
            this.label303.Location = new System.Drawing.Point(295, 27);
            this.label303.Name = "label303";
            this.label303.Size = new System.Drawing.Size(65, 12);
            this.label303.TabIndex = 20;
            this.label303.Text = "(十六进制)";
            // 
            // label302
            // 
            this.label302.AutoSize = true;
            this.label302.Location = new System.Drawing.Point(181, 27);
            this.label302.Name = "label302";
            this.label302.Size = new System.Drawing.Size(53, 12);
            this.label302.TabIndex = 19;
            this.label302.Text = "(十进制)";
            // 
            // txtDevAddrHex
            // 
            this.txtDevAddrHex.Location = new System.Drawing.Point(239, 24);
            this.txtDevAddrHex.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtDevAddrHex.Name = "txtDevAddrHex";
            this.txtDevAddrHex.ReadOnly = true;
            this.txtDevAddrHex.Size = new System.Drawing.Size(51, 21);
            this.txtDevAddrHex.TabIndex = 18;
            // 
            // txtDevVersion
            // 
            this.txtDevVersion.Location = new System.Drawing.Point(125, 106);
            this.txtDevVersion.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtDevVersion.Name = "txtDevVersion";
            this.txtDevVersion.ReadOnly = true;
            this.txtDevVersion.Size = new System.Drawing.Size(223, 21);
            this.txtDevVersion.TabIndex = 17;
            // 
            // label306
            // 
            this.label306.AutoSize = true;
            this.label306.Location = new System.Drawing.Point(24, 106);
            this.label306.Name = "label306";
            this.label306.Size = new System.Drawing.Size(65, 12);
            this.label306.TabIndex = 16;
            this.label306.Text = "固件版本：";
            // 
            // txtDevParity
            // 
            this.txtDevParity.Location = new System.Drawing.Point(125, 79);
            this.txtDevParity.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtDevParity.Name = "txtDevParity";
            this.txtDevParity.ReadOnly = true;
            this.txtDevParity.Size = new System.Drawing.Size(223, 21);
            this.txtDevParity.TabIndex = 15;
            // 
            // txtDevBaud
            // 
            this.txtDevBaud.Location = new System.Drawing.Point(125, 52);
            this.txtDevBaud.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtDevBaud.Name = "txtDevBaud";
            this.txtDevBaud.ReadOnly = true;
            this.txtDevBaud.Size = new System.Drawing.Size(223, 21);
            this.txtDevBaud.TabIndex = 14;
            // 
            // txtDevAddrDec
            // 
            this.txtDevAddrDec.Location = new System.Drawing.Point(125, 24);
            this.txtDevAddrDec.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtDevAddrDec.Name = "txtDevAddrDec";
            this.txtDevAddrDec.ReadOnly = true;
            this.txtDevAddrDec.Size = new System.Drawing.Size(51, 21);
            this.txtDevAddrDec.TabIndex = 13;
            // 
            // label301
            // 
            this.label301.AutoSize = true;
            this.label301.Location = new System.Drawing.Point(24, 24);
            this.label301.Name = "label301";
            this.label301.Size = new System.Drawing.Size(41, 12);
            this.label301.TabIndex = 12;
            this.label301.Text = "地址：";
            // 
            // label305
            // 
            this.label305.AutoSize = true;
            this.label305.Location = new System.Drawing.Point(24, 78);
            this.label305.Name = "label305";
            this.label305.Size = new System.Drawing.Size(65, 12);
            this.label305.TabIndex = 10;
            this.label305.Text = "校验方式：";
            // 
            // label304
            // 
            this.label304.AutoSize = true;
            this.label304.Location = new System.Drawing.Point(24, 52);
            this.label304.Name = "label304";
            this.label304.Size = new System.Drawing.Size(53, 12);
            this.label304.TabIndex = 8;
            this.label304.Text = "波特率：";
            // 
            // gbParaSet
            // 
            this.gbParaSet.Controls.Add(this.numDevAddr);
            this.gbParaSet.Controls.Add(this.btnSetCom);
            this.gbParaSet.Controls.Add(this.label307);
            this.gbParaSet.Controls.Add(this.cboDevParity);
            this.gbParaSet.Controls.Add(this.label309);
            this.gbParaSet.Controls.Add(this.cboDevBaud);
            this.gbParaSet.Controls.Add(this.label308);
            this.gbParaSet.Location = new System.Drawing.Point(34, 208);
            this.gbParaSet.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.gbParaSet.Name = "gbParaSet";
            this.gbParaSet.Padding = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.gbParaSet.Size = new System.Drawing.Size(641, 113);
            this.gbParaSet.TabIndex = 16;
            this.gbParaSet.TabStop = false;
            this.gbParaSet.Text = "通讯参数设置";
            // 
            // numDevAddr
            // 
            this.numDevAddr.Location = new System.Drawing.Point(125, 20);
            this.numDevAddr.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.numDevAddr.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.numDevAddr.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numDevAddr.Name = "numDevAddr";
            this.numDevAddr.Size = new System.Drawing.Size(61, 21);
            this.numDevAddr.TabIndex = 23;
            this.numDevAddr.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // btnSetCom
            // 
            this.btnSetCom.Location = new System.Drawing.Point(219, 74);
            this.btnSetCom.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btnSetCom.Name = "btnSetCom";
            this.btnSetCom.Size = new System.Drawing.Size(81, 25);
            this.btnSetCom.TabIndex = 10;
            this.btnSetCom.Text = "设定";
            this.btnSetCom.UseVisualStyleBackColor = true;
            this.btnSetCom.Click += new System.EventHandler(this.btnSetCom_Click);
            // 
            // label307
            // 
            this.label307.AutoSize = true;
            this.label307.Location = new System.Drawing.Point(27, 22);
            this.label307.Name = "label307";
            this.label307.Size = new System.Drawing.Size(41, 12);
            this.label307.TabIndex = 12;
            this.label307.Text = "地址：";
            // 
            // cboDevParity
            // 
            this.cboDevParity.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboDevParity.FormattingEnabled = true;
            this.cboDevParity.Items.AddRange(new object[] {
            "无校验",
            "奇校验",
            "偶校验"});
            this.cboDevParity.Location = new System.Drawing.Point(125, 78);
            this.cboDevParity.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.cboDevParity.Name = "cboDevParity";
            this.cboDevParity.Size = new System.Drawing.Size(61, 20);
            this.cboDevParity.TabIndex = 11;
            // 
            // label309
            // 
            this.label309.AutoSize = true;
            this.label309.Location = new System.Drawing.Point(27, 80);
            this.label309.Name = "label309";
            this.label309.Size = new System.Drawing.Size(65, 12);
            this.label309.TabIndex = 10;
            this.label309.Text = "校验方式：";
            // 
            // cboDevBaud
            // 
            this.cboDevBaud.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboDevBaud.FormattingEnabled = true;
            this.cboDevBaud.IntegralHeight = false;
            this.cboDevBaud.Items.AddRange(new object[] {
            "1200",
            "2400",
            "4800",
            "9600",
            "19200",
            "38400",
            "57600",
            "115200"});
            this.cboDevBaud.Location = new System.Drawing.Point(125, 47);
            this.cboDevBaud.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.cboDevBaud.Name = "cboDevBaud";
            this.cboDevBaud.Size = new System.Drawing.Size(61, 20);
            this.cboDevBaud.TabIndex = 9;
            // 
            // label308
            // 
            this.label308.AutoSize = true;
            this.label308.Location = new System.Drawing.Point(27, 50);
            this.label308.Name = "label308";
            this.label308.Size = new System.Drawing.Size(53, 12);
            this.label308.TabIndex = 8;
            this.label308.Text = "波特率：";
            // 
            // tpData
            // 
            this.tpData.Controls.Add(this.plData);
            this.tpData.Location = new System.Drawing.Point(4, 22);
            this.tpData.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.tpData.Name = "tpData";
            this.tpData.Padding = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.tpData.Size = new System.Drawing.Size(717, 424);
            this.tpData.TabIndex = 3;
            this.tpData.Text = "数据区";
            this.tpData.UseVisualStyleBackColor = true;
            this.tpData.Enter += new System.EventHandler(this.tpData_Enter);
            this.tpData.Leave += new System.EventHandler(this.tpData_Leave);
            this.tpData.ParentChanged += new System.EventHandler(this.tpData_ParentChanged);
            // 
            // plData
            // 
            this.plData.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.plData.Location = new System.Drawing.Point(11, 11);
            this.plData.Margin = new System.Windows.Forms.Padding(9, 8, 9, 8);
            this.plData.Name = "plData";
            this.plData.Size = new System.Drawing.Size(647, 425);
            this.plData.TabIndex = 0;
            // 
            // tpTool
            // 
            this.tpTool.Controls.Add(this.gbFloat);
            this.tpTool.Location = new System.Drawing.Point(4, 22);
            this.tpTool.Name = "tpTool";
            this.tpTool.Padding = new System.Windows.Forms.Padding(3);
            this.tpTool.Size = new System.Drawing.Size(717, 424);
            this.tpTool.TabIndex = 4;
            this.tpTool.Text = "小工具";
            this.tpTool.UseVisualStyleBackColor = true;
            // 
            // gbFloat
            // 
            this.gbFloat.Controls.Add(this.lblFloatMode);
            this.gbFloat.Controls.Add(this.cboFloatMode);
            this.gbFloat.Controls.Add(this.btnFloatToByte);
            this.gbFloat.Controls.Add(this.btnByteToFloat);
            this.gbFloat.Controls.Add(this.lblByte4);
            this.gbFloat.Controls.Add(this.txtByte4);
            this.gbFloat.Controls.Add(this.lblByte2);
            this.gbFloat.Controls.Add(this.txtByte2);
            this.gbFloat.Controls.Add(this.lblByte3);
            this.gbFloat.Controls.Add(this.txtByte3);
            this.gbFloat.Controls.Add(this.lblByte1);
            this.gbFloat.Controls.Add(this.txtByte1);
            this.gbFloat.Controls.Add(this.lblFloat);
            this.gbFloat.Controls.Add(this.txtFloat);
            this.gbFloat.Location = new System.Drawing.Point(19, 22);
            this.gbFloat.Name = "gbFloat";
            this.gbFloat.Size = new System.Drawing.Size(676, 173);
            this.gbFloat.TabIndex = 0;
            this.gbFloat.TabStop = false;
            this.gbFloat.Text = "单精度浮点数转换";
            // 
            // lblFloatMode
            // 
            this.lblFloatMode.AutoSize = true;
            this.lblFloatMode.Location = new System.Drawing.Point(22, 129);
            this.lblFloatMode.Name = "lblFloatMode";
            this.lblFloatMode.Size = new System.Drawing.Size(29, 12);
            this.lblFloatMode.TabIndex = 13;
            this.lblFloatMode.Text = "模式";
            // 
            // cboFloatMode
            // 
            this.cboFloatMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboFloatMode.FormattingEnabled = true;
            this.cboFloatMode.Items.AddRange(new object[] {
            "ABCD",
            "CDAB",
            "BADC",
            "DCBA"});
            this.cboFloatMode.Location = new System.Drawing.Point(77, 126);
            this.cboFloatMode.Name = "cboFloatMode";
            this.cboFloatMode.Size = new System.Drawing.Size(64, 20);
            this.cboFloatMode.TabIndex = 12;
            // 
            // btnFloatToByte
            // 
            this.btnFloatToByte.Location = new System.Drawing.Point(293, 126);
            this.btnFloatToByte.Name = "btnFloatToByte";
            this.btnFloatToByte.Size = new System.Drawing.Size(101, 23);
            this.btnFloatToByte.TabIndex = 11;
            this.btnFloatToByte.Text = "浮点转字节";
            this.btnFloatToByte.UseVisualStyleBackColor = true;
            this.btnFloatToByte.Click += new System.EventHandler(this.btnFloatToByte_Click);
            // 
            // btnByteToFloat
            // 
            this.btnByteToFloat.Location = new System.Drawing.Point(167, 126);
            this.btnByteToFloat.Name = "btnByteToFloat";
            this.btnByteToFloat.Size = new System.Drawing.Size(101, 23);
            this.btnByteToFloat.TabIndex = 10;
            this.btnByteToFloat.Text = "字节转浮点";
            this.btnByteToFloat.UseVisualStyleBackColor = true;
            this.btnByteToFloat.Click += new System.EventHandler(this.btnByteToFloat_Click);
            // 
            // lblByte4
            // 
            this.lblByte4.AutoSize = true;
            this.lblByte4.Location = new System.Drawing.Point(433, 37);
            this.lblByte4.Name = "lblByte4";
            this.lblByte4.Size = new System.Drawing.Size(35, 12);
            this.lblByte4.TabIndex = 9;
            this.lblByte4.Text = "字节4";
            // 
            // txtByte4
            // 
            this.txtByte4.Location = new System.Drawing.Point(474, 33);
            this.txtByte4.Name = "txtByte4";
            this.txtByte4.Size = new System.Drawing.Size(64, 21);
            this.txtByte4.TabIndex = 8;
            // 
            // lblByte2
            // 
            this.lblByte2.AutoSize = true;
            this.lblByte2.Location = new System.Drawing.Point(178, 37);
            this.lblByte2.Name = "lblByte2";
            this.lblByte2.Size = new System.Drawing.Size(35, 12);
            this.lblByte2.TabIndex = 7;
            this.lblByte2.Text = "字节2";
            // 
            // txtByte2
            // 
            this.txtByte2.Location = new System.Drawing.Point(219, 33);
            this.txtByte2.Name = "txtByte2";
            this.txtByte2.Size = new System.Drawing.Size(64, 21);
            this.txtByte2.TabIndex = 6;
            // 
            // lblByte3
            // 
            this.lblByte3.AutoSize = true;
            this.lblByte3.Location = new System.Drawing.Point(307, 37);
            this.lblByte3.Name = "lblByte3";
            this.lblByte3.Size = new System.Drawing.Size(35, 12);
            this.lblByte3.TabIndex = 5;
            this.lblByte3.Text = "字节3";
            // 
            // txtByte3
            // 
            this.txtByte3.Location = new System.Drawing.Point(348, 33);
            this.txtByte3.Name = "txtByte3";
            this.txtByte3.Size = new System.Drawing.Size(64, 21);
            this.txtByte3.TabIndex = 4;
            // 
            // lblByte1
            // 
            this.lblByte1.AutoSize = true;
            this.lblByte1.Location = new System.Drawing.Point(22, 37);
            this.lblByte1.Name = "lblByte1";
            this.lblByte1.Size = new System.Drawing.Size(35, 12);
            this.lblByte1.TabIndex = 3;
            this.lblByte1.Text = "字节1";
            // 
            // txtByte1
            // 
            this.txtByte1.Location = new System.Drawing.Point(77, 33);
            this.txtByte1.Name = "txtByte1";
            this.txtByte1.Size = new System.Drawing.Size(64, 21);
            this.txtByte1.TabIndex = 2;
            // 
            // lblFloat
            // 
            this.lblFloat.AutoSize = true;
            this.lblFloat.Location = new System.Drawing.Point(22, 77);
            this.lblFloat.Name = "lblFloat";
            this.lblFloat.Size = new System.Drawing.Size(41, 12);
            this.lblFloat.TabIndex = 1;
            this.lblFloat.Text = "浮点数";
            // 
            // txtFloat
            // 
            this.txtFloat.Location = new System.Drawing.Point(77, 73);
            this.txtFloat.Name = "txtFloat";
            this.txtFloat.Size = new System.Drawing.Size(206, 21);
            this.txtFloat.TabIndex = 0;
            // 
            // cmsRefresh
            // 
            this.cmsRefresh.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmRefresh});
            this.cmsRefresh.Name = "cmsRefresh";
            this.cmsRefresh.Size = new System.Drawing.Size(101, 26);
            // 
            // tsmRefresh
            // 
            this.tsmRefresh.Name = "tsmRefresh";
            this.tsmRefresh.Size = new System.Drawing.Size(100, 22);
            this.tsmRefresh.Text = "刷新";
            this.tsmRefresh.Click += new System.EventHandler(this.tsmRefresh_Click);
            // 
            // timSearch
            // 
            this.timSearch.Tick += new System.EventHandler(this.timSearch_Tick);
            // 
            // timQuick
            // 
            this.timQuick.Interval = 500;
            this.timQuick.Tick += new System.EventHandler(this.timQuick_Tick);
            // 
            // label114
            // 
            this.label114.AutoSize = true;
            this.label114.Location = new System.Drawing.Point(224, 46);
            this.label114.Name = "label114";
            this.label114.Size = new System.Drawing.Size(59, 12);
            this.label114.TabIndex = 37;
            this.label114.Text = "310XV系列";
            // 
            // FrmDataAcquisition
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(893, 498);
            this.Controls.Add(this.panel1);
            this.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.Name = "FrmDataAcquisition";
            this.Text = "数据采集模块配置软件";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmDataAcquisition_FormClosing);
            this.Load += new System.EventHandler(this.FrmDataAcquisition_Load);
            this.panel1.ResumeLayout(false);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            this.tc1.ResumeLayout(false);
            this.tpInfo.ResumeLayout(false);
            this.tpInfo.PerformLayout();
            this.tpPort.ResumeLayout(false);
            this.tpPort.PerformLayout();
            this.gbModuleAdd.ResumeLayout(false);
            this.gbModuleAdd.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numAddr)).EndInit();
            this.gbModuleSearch.ResumeLayout(false);
            this.gbModuleSearch.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numStartAddr)).EndInit();
            this.tpCom.ResumeLayout(false);
            this.tpCom.PerformLayout();
            this.gbCurrPara.ResumeLayout(false);
            this.gbCurrPara.PerformLayout();
            this.gbParaSet.ResumeLayout(false);
            this.gbParaSet.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numDevAddr)).EndInit();
            this.tpData.ResumeLayout(false);
            this.tpTool.ResumeLayout(false);
            this.gbFloat.ResumeLayout(false);
            this.gbFloat.PerformLayout();
            this.cmsRefresh.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.TreeView tvPort;
        private System.Windows.Forms.TabControl tc1;
        private System.Windows.Forms.TabPage tpInfo;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label101;
        private System.Windows.Forms.TabPage tpPort;
        private System.Windows.Forms.GroupBox gbModuleAdd;
        private System.Windows.Forms.Label label215;
        private System.Windows.Forms.Label label214;
        private System.Windows.Forms.NumericUpDown numAddr;
        private System.Windows.Forms.Button btnAdd;
        private System.Windows.Forms.Label label211;
        private System.Windows.Forms.ComboBox cboParity;
        private System.Windows.Forms.Label label213;
        private System.Windows.Forms.ComboBox cboBaud;
        private System.Windows.Forms.Label label212;
        private System.Windows.Forms.Label label210;
        private System.Windows.Forms.ComboBox cboModel;
        private System.Windows.Forms.GroupBox gbModuleSearch;
        private System.Windows.Forms.NumericUpDown numStartAddr;
        private System.Windows.Forms.Button btnStop;
        private System.Windows.Forms.Label label202;
        private System.Windows.Forms.Button btnStart;
        private System.Windows.Forms.TextBox txtScanDec;
        private System.Windows.Forms.Button btnQuick;
        private System.Windows.Forms.Label label203;
        private System.Windows.Forms.Label label205;
        private System.Windows.Forms.TextBox txtScanHex;
        private System.Windows.Forms.Label label204;
        private System.Windows.Forms.Label label201;
        private System.Windows.Forms.TextBox txtPort;
        private System.Windows.Forms.TabPage tpCom;
        private System.Windows.Forms.Label lblModel;
        private System.Windows.Forms.GroupBox gbCurrPara;
        private System.Windows.Forms.Label label303;
        private System.Windows.Forms.Label label302;
        private System.Windows.Forms.TextBox txtDevAddrHex;
        private System.Windows.Forms.TextBox txtDevVersion;
        private System.Windows.Forms.Label label306;
        private System.Windows.Forms.TextBox txtDevParity;
        private System.Windows.Forms.TextBox txtDevBaud;
        private System.Windows.Forms.TextBox txtDevAddrDec;
        private System.Windows.Forms.Label label301;
        private System.Windows.Forms.Label label305;
        private System.Windows.Forms.Label label304;
        private System.Windows.Forms.GroupBox gbParaSet;
        private System.Windows.Forms.NumericUpDown numDevAddr;
        private System.Windows.Forms.Button btnSetCom;
        private System.Windows.Forms.Label label307;
        private System.Windows.Forms.ComboBox cboDevParity;
        private System.Windows.Forms.Label label309;
        private System.Windows.Forms.ComboBox cboDevBaud;
        private System.Windows.Forms.Label label308;
        private System.Windows.Forms.TabPage tpData;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.ContextMenuStrip cmsRefresh;
        private System.Windows.Forms.ToolStripMenuItem tsmRefresh;
        private System.Windows.Forms.Panel plData;
        private System.Windows.Forms.Timer timSearch;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.Label label206;
        private System.Windows.Forms.Label label207;
        private System.Windows.Forms.Label label208;
        private System.Windows.Forms.Label label209;
        private System.Windows.Forms.Label label216;
        private System.Windows.Forms.Label label102;
        private System.Windows.Forms.Label label28;
        private System.Windows.Forms.Label label29;
        private System.Windows.Forms.Label label32;
        private System.Windows.Forms.Label label107;
        private System.Windows.Forms.Label label105;
        private System.Windows.Forms.Label label104;
        private System.Windows.Forms.Label label108;
        private System.Windows.Forms.Button btnStopQuick;
        private System.Windows.Forms.Timer timQuick;
        private System.Windows.Forms.Label label106;
        private System.Windows.Forms.Label label103;
        private System.Windows.Forms.Label label109;
        private System.Windows.Forms.TabPage tpTool;
        private System.Windows.Forms.GroupBox gbFloat;
        private System.Windows.Forms.Label lblByte1;
        private System.Windows.Forms.TextBox txtByte1;
        private System.Windows.Forms.Label lblFloat;
        private System.Windows.Forms.TextBox txtFloat;
        private System.Windows.Forms.Label lblByte4;
        private System.Windows.Forms.TextBox txtByte4;
        private System.Windows.Forms.Label lblByte2;
        private System.Windows.Forms.TextBox txtByte2;
        private System.Windows.Forms.Label lblByte3;
        private System.Windows.Forms.TextBox txtByte3;
        private System.Windows.Forms.Button btnFloatToByte;
        private System.Windows.Forms.Button btnByteToFloat;
        private System.Windows.Forms.Label lblFloatMode;
        private System.Windows.Forms.ComboBox cboFloatMode;
        private System.Windows.Forms.Label label114;
    }
}
