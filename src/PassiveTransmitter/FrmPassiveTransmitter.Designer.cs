namespace 配置软件.PassiveTransmitter
{
    partial class FrmPassiveTransmitter
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.gbIn1 = new System.Windows.Forms.GroupBox();
            this.txtIn1Scale = new System.Windows.Forms.TextBox();
            this.label106 = new System.Windows.Forms.Label();
            this.txtIn1ColdScale = new System.Windows.Forms.TextBox();
            this.label104 = new System.Windows.Forms.Label();
            this.txtIn1ColdOffset = new System.Windows.Forms.TextBox();
            this.label105 = new System.Windows.Forms.Label();
            this.label102 = new System.Windows.Forms.Label();
            this.txtIn1Offset = new System.Windows.Forms.TextBox();
            this.label107 = new System.Windows.Forms.Label();
            this.cboIn1ColdMode = new System.Windows.Forms.ComboBox();
            this.btnIn1Set = new System.Windows.Forms.Button();
            this.btnIn1Read = new System.Windows.Forms.Button();
            this.label101 = new System.Windows.Forms.Label();
            this.cboIn1Type = new System.Windows.Forms.ComboBox();
            this.txtIn1RangeHi = new System.Windows.Forms.TextBox();
            this.label108 = new System.Windows.Forms.Label();
            this.label109 = new System.Windows.Forms.Label();
            this.txtIn1RangeLo = new System.Windows.Forms.TextBox();
            this.txtIn1Damping = new System.Windows.Forms.TextBox();
            this.label103 = new System.Windows.Forms.Label();
            this.gbOut1 = new System.Windows.Forms.GroupBox();
            this.btnOut1Set = new System.Windows.Forms.Button();
            this.btnOut1Read = new System.Windows.Forms.Button();
            this.txtOut1RangeLo = new System.Windows.Forms.TextBox();
            this.txtOut1RangeHi = new System.Windows.Forms.TextBox();
            this.label201 = new System.Windows.Forms.Label();
            this.label202 = new System.Windows.Forms.Label();
            this.cboOut1Type = new System.Windows.Forms.ComboBox();
            this.label203 = new System.Windows.Forms.Label();
            this.gbOut1Alm = new System.Windows.Forms.GroupBox();
            this.label207 = new System.Windows.Forms.Label();
            this.txtOut1AlmB = new System.Windows.Forms.TextBox();
            this.txtOut1AlmD = new System.Windows.Forms.TextBox();
            this.txtOut1AlmU = new System.Windows.Forms.TextBox();
            this.label204 = new System.Windows.Forms.Label();
            this.txtOut1AlmS = new System.Windows.Forms.TextBox();
            this.label206 = new System.Windows.Forms.Label();
            this.label205 = new System.Windows.Forms.Label();
            this.gbInxCorrCold = new System.Windows.Forms.GroupBox();
            this.label403 = new System.Windows.Forms.Label();
            this.label404 = new System.Windows.Forms.Label();
            this.label402 = new System.Windows.Forms.Label();
            this.label401 = new System.Windows.Forms.Label();
            this.btnInxCorrCold = new System.Windows.Forms.Button();
            this.txtInxCorrColdVal = new System.Windows.Forms.TextBox();
            this.cboUartPort = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.btnConnect = new System.Windows.Forms.Button();
            this.gbOutxCorr = new System.Windows.Forms.GroupBox();
            this.label507 = new System.Windows.Forms.Label();
            this.label506 = new System.Windows.Forms.Label();
            this.label505 = new System.Windows.Forms.Label();
            this.label504 = new System.Windows.Forms.Label();
            this.label503 = new System.Windows.Forms.Label();
            this.label502 = new System.Windows.Forms.Label();
            this.label501 = new System.Windows.Forms.Label();
            this.gbOutxCorrTest = new System.Windows.Forms.GroupBox();
            this.txtOutxCorrVal = new System.Windows.Forms.TextBox();
            this.btnOutxCorrTest = new System.Windows.Forms.Button();
            this.btnOutxCorrReturn = new System.Windows.Forms.Button();
            this.btnOutxCorr = new System.Windows.Forms.Button();
            this.txtOutxCorrValHi = new System.Windows.Forms.TextBox();
            this.rdoOutxCorrRangeLow = new System.Windows.Forms.RadioButton();
            this.txtOutxCorrValLo = new System.Windows.Forms.TextBox();
            this.rdoOutxCorrRangeHig = new System.Windows.Forms.RadioButton();
            this.timRead = new System.Windows.Forms.Timer(this.components);
            this.btnDisconnect = new System.Windows.Forms.Button();
            this.gbCorr = new System.Windows.Forms.GroupBox();
            this.gbIn1Monitor = new System.Windows.Forms.GroupBox();
            this.lblIn1ReadState = new System.Windows.Forms.Label();
            this.btnIn1Stop = new System.Windows.Forms.Button();
            this.txtIn1State = new System.Windows.Forms.TextBox();
            this.label303 = new System.Windows.Forms.Label();
            this.btnIn1Start = new System.Windows.Forms.Button();
            this.txtIn1Cold = new System.Windows.Forms.TextBox();
            this.label304 = new System.Windows.Forms.Label();
            this.txtIn1Raw = new System.Windows.Forms.TextBox();
            this.label301 = new System.Windows.Forms.Label();
            this.txtIn1Val = new System.Windows.Forms.TextBox();
            this.label302 = new System.Windows.Forms.Label();
            this.txtVer = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.txtInOutCode = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.txtCorrDate = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.gbIn1.SuspendLayout();
            this.gbOut1.SuspendLayout();
            this.gbOut1Alm.SuspendLayout();
            this.gbInxCorrCold.SuspendLayout();
            this.gbOutxCorr.SuspendLayout();
            this.gbOutxCorrTest.SuspendLayout();
            this.gbCorr.SuspendLayout();
            this.gbIn1Monitor.SuspendLayout();
            this.SuspendLayout();
            // 
            // gbIn1
            // 
            this.gbIn1.Controls.Add(this.txtIn1Scale);
            this.gbIn1.Controls.Add(this.label106);
            this.gbIn1.Controls.Add(this.txtIn1ColdScale);
            this.gbIn1.Controls.Add(this.label104);
            this.gbIn1.Controls.Add(this.txtIn1ColdOffset);
            this.gbIn1.Controls.Add(this.label105);
            this.gbIn1.Controls.Add(this.label102);
            this.gbIn1.Controls.Add(this.txtIn1Offset);
            this.gbIn1.Controls.Add(this.label107);
            this.gbIn1.Controls.Add(this.cboIn1ColdMode);
            this.gbIn1.Controls.Add(this.btnIn1Set);
            this.gbIn1.Controls.Add(this.btnIn1Read);
            this.gbIn1.Controls.Add(this.label101);
            this.gbIn1.Controls.Add(this.cboIn1Type);
            this.gbIn1.Controls.Add(this.txtIn1RangeHi);
            this.gbIn1.Controls.Add(this.label108);
            this.gbIn1.Controls.Add(this.label109);
            this.gbIn1.Controls.Add(this.txtIn1RangeLo);
            this.gbIn1.Controls.Add(this.txtIn1Damping);
            this.gbIn1.Controls.Add(this.label103);
            this.gbIn1.Location = new System.Drawing.Point(19, 17);
            this.gbIn1.Name = "gbIn1";
            this.gbIn1.Size = new System.Drawing.Size(433, 179);
            this.gbIn1.TabIndex = 4;
            this.gbIn1.TabStop = false;
            this.gbIn1.Text = "输入通道参数";
            // 
            // txtIn1Scale
            // 
            this.txtIn1Scale.Location = new System.Drawing.Point(113, 102);
            this.txtIn1Scale.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.txtIn1Scale.MaxLength = 0;
            this.txtIn1Scale.Name = "txtIn1Scale";
            this.txtIn1Scale.Size = new System.Drawing.Size(56, 21);
            this.txtIn1Scale.TabIndex = 156;
            // 
            // label106
            // 
            this.label106.AutoSize = true;
            this.label106.Location = new System.Drawing.Point(6, 104);
            this.label106.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label106.Name = "label106";
            this.label106.Size = new System.Drawing.Size(59, 12);
            this.label106.TabIndex = 157;
            this.label106.Text = "测量比例:";
            // 
            // txtIn1ColdScale
            // 
            this.txtIn1ColdScale.Location = new System.Drawing.Point(113, 77);
            this.txtIn1ColdScale.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.txtIn1ColdScale.MaxLength = 0;
            this.txtIn1ColdScale.Name = "txtIn1ColdScale";
            this.txtIn1ColdScale.Size = new System.Drawing.Size(56, 21);
            this.txtIn1ColdScale.TabIndex = 155;
            // 
            // label104
            // 
            this.label104.AutoSize = true;
            this.label104.Location = new System.Drawing.Point(7, 80);
            this.label104.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label104.Name = "label104";
            this.label104.Size = new System.Drawing.Size(59, 12);
            this.label104.TabIndex = 154;
            this.label104.Text = "冷端比例:";
            // 
            // txtIn1ColdOffset
            // 
            this.txtIn1ColdOffset.Location = new System.Drawing.Point(367, 75);
            this.txtIn1ColdOffset.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.txtIn1ColdOffset.MaxLength = 0;
            this.txtIn1ColdOffset.Name = "txtIn1ColdOffset";
            this.txtIn1ColdOffset.Size = new System.Drawing.Size(56, 21);
            this.txtIn1ColdOffset.TabIndex = 153;
            // 
            // label105
            // 
            this.label105.AutoSize = true;
            this.label105.Location = new System.Drawing.Point(255, 81);
            this.label105.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label105.Name = "label105";
            this.label105.Size = new System.Drawing.Size(59, 12);
            this.label105.TabIndex = 152;
            this.label105.Text = "冷端偏移:";
            // 
            // label102
            // 
            this.label102.AutoSize = true;
            this.label102.Location = new System.Drawing.Point(7, 54);
            this.label102.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label102.Name = "label102";
            this.label102.Size = new System.Drawing.Size(59, 12);
            this.label102.TabIndex = 151;
            this.label102.Text = "冷端模式:";
            // 
            // txtIn1Offset
            // 
            this.txtIn1Offset.Location = new System.Drawing.Point(367, 100);
            this.txtIn1Offset.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.txtIn1Offset.MaxLength = 0;
            this.txtIn1Offset.Name = "txtIn1Offset";
            this.txtIn1Offset.Size = new System.Drawing.Size(56, 21);
            this.txtIn1Offset.TabIndex = 141;
            // 
            // label107
            // 
            this.label107.AutoSize = true;
            this.label107.Location = new System.Drawing.Point(255, 106);
            this.label107.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label107.Name = "label107";
            this.label107.Size = new System.Drawing.Size(59, 12);
            this.label107.TabIndex = 145;
            this.label107.Text = "测量偏移:";
            // 
            // cboIn1ColdMode
            // 
            this.cboIn1ColdMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboIn1ColdMode.FormattingEnabled = true;
            this.cboIn1ColdMode.IntegralHeight = false;
            this.cboIn1ColdMode.Items.AddRange(new object[] {
            "内部PN结",
            "外部PN结",
            "内部PT1000",
            "外部PT1000"});
            this.cboIn1ColdMode.Location = new System.Drawing.Point(113, 50);
            this.cboIn1ColdMode.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.cboIn1ColdMode.Name = "cboIn1ColdMode";
            this.cboIn1ColdMode.Size = new System.Drawing.Size(111, 20);
            this.cboIn1ColdMode.TabIndex = 150;
            // 
            // btnIn1Set
            // 
            this.btnIn1Set.Location = new System.Drawing.Point(276, 149);
            this.btnIn1Set.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.btnIn1Set.Name = "btnIn1Set";
            this.btnIn1Set.Size = new System.Drawing.Size(83, 23);
            this.btnIn1Set.TabIndex = 149;
            this.btnIn1Set.Text = "设置";
            this.btnIn1Set.UseVisualStyleBackColor = true;
            this.btnIn1Set.Click += new System.EventHandler(this.btnIn1Set_Click);
            // 
            // btnIn1Read
            // 
            this.btnIn1Read.Location = new System.Drawing.Point(43, 150);
            this.btnIn1Read.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.btnIn1Read.Name = "btnIn1Read";
            this.btnIn1Read.Size = new System.Drawing.Size(83, 22);
            this.btnIn1Read.TabIndex = 148;
            this.btnIn1Read.Text = "读取";
            this.btnIn1Read.UseVisualStyleBackColor = true;
            this.btnIn1Read.Click += new System.EventHandler(this.btnIn1Read_Click);
            // 
            // label101
            // 
            this.label101.AutoSize = true;
            this.label101.Location = new System.Drawing.Point(7, 26);
            this.label101.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label101.Name = "label101";
            this.label101.Size = new System.Drawing.Size(47, 12);
            this.label101.TabIndex = 139;
            this.label101.Text = "分度号:";
            // 
            // cboIn1Type
            // 
            this.cboIn1Type.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboIn1Type.FormattingEnabled = true;
            this.cboIn1Type.IntegralHeight = false;
            this.cboIn1Type.Items.AddRange(new object[] {
            "Pt100(-200℃---850℃)",
            "Cu50(-50℃---150℃)",
            "Cu100(-50℃---150℃)",
            "Ni100(-60℃---180℃)",
            "Ni500(-60℃---180℃)",
            "Ni1000(-60℃---150℃)",
            "Pt500(-200℃---250℃)",
            "Pt1000(-200℃---250℃)",
            "R3000(0Ω-3000Ω)",
            "R5000(0Ω-5000Ω)",
            "B型(300℃---1820℃)",
            "E型(-100℃---1000℃)",
            "J型(-100℃---1200℃)",
            "K型(-180℃---1372℃)",
            "N型(-180℃---1300℃)",
            "R型(-50℃---1760℃)",
            "S型(-50℃---1760℃)",
            "T型(-200℃---400℃)",
            "100mV(-100mV---100mV)",
            "10V(0---10V)",
            "20mA(0---20mA)"});
            this.cboIn1Type.Location = new System.Drawing.Point(113, 23);
            this.cboIn1Type.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.cboIn1Type.Name = "cboIn1Type";
            this.cboIn1Type.Size = new System.Drawing.Size(310, 20);
            this.cboIn1Type.TabIndex = 138;
            // 
            // txtIn1RangeHi
            // 
            this.txtIn1RangeHi.Location = new System.Drawing.Point(367, 124);
            this.txtIn1RangeHi.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.txtIn1RangeHi.MaxLength = 0;
            this.txtIn1RangeHi.Name = "txtIn1RangeHi";
            this.txtIn1RangeHi.Size = new System.Drawing.Size(56, 21);
            this.txtIn1RangeHi.TabIndex = 140;
            // 
            // label108
            // 
            this.label108.AutoSize = true;
            this.label108.Location = new System.Drawing.Point(7, 128);
            this.label108.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label108.Name = "label108";
            this.label108.Size = new System.Drawing.Size(59, 12);
            this.label108.TabIndex = 142;
            this.label108.Text = "量程下限:";
            // 
            // label109
            // 
            this.label109.AutoSize = true;
            this.label109.Location = new System.Drawing.Point(253, 130);
            this.label109.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label109.Name = "label109";
            this.label109.Size = new System.Drawing.Size(59, 12);
            this.label109.TabIndex = 143;
            this.label109.Text = "量程上限:";
            // 
            // txtIn1RangeLo
            // 
            this.txtIn1RangeLo.Location = new System.Drawing.Point(114, 126);
            this.txtIn1RangeLo.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.txtIn1RangeLo.MaxLength = 0;
            this.txtIn1RangeLo.Name = "txtIn1RangeLo";
            this.txtIn1RangeLo.Size = new System.Drawing.Size(56, 21);
            this.txtIn1RangeLo.TabIndex = 144;
            // 
            // txtIn1Damping
            // 
            this.txtIn1Damping.Location = new System.Drawing.Point(367, 51);
            this.txtIn1Damping.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.txtIn1Damping.MaxLength = 0;
            this.txtIn1Damping.Name = "txtIn1Damping";
            this.txtIn1Damping.Size = new System.Drawing.Size(56, 21);
            this.txtIn1Damping.TabIndex = 146;
            // 
            // label103
            // 
            this.label103.AutoSize = true;
            this.label103.Location = new System.Drawing.Point(255, 56);
            this.label103.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label103.Name = "label103";
            this.label103.Size = new System.Drawing.Size(35, 12);
            this.label103.TabIndex = 147;
            this.label103.Text = "阻尼:";
            // 
            // gbOut1
            // 
            this.gbOut1.Controls.Add(this.btnOut1Set);
            this.gbOut1.Controls.Add(this.btnOut1Read);
            this.gbOut1.Controls.Add(this.txtOut1RangeLo);
            this.gbOut1.Controls.Add(this.txtOut1RangeHi);
            this.gbOut1.Controls.Add(this.label201);
            this.gbOut1.Controls.Add(this.label202);
            this.gbOut1.Controls.Add(this.cboOut1Type);
            this.gbOut1.Controls.Add(this.label203);
            this.gbOut1.Controls.Add(this.gbOut1Alm);
            this.gbOut1.Location = new System.Drawing.Point(19, 214);
            this.gbOut1.Name = "gbOut1";
            this.gbOut1.Size = new System.Drawing.Size(433, 186);
            this.gbOut1.TabIndex = 13;
            this.gbOut1.TabStop = false;
            this.gbOut1.Text = "输出通道参数";
            // 
            // btnOut1Set
            // 
            this.btnOut1Set.Location = new System.Drawing.Point(276, 154);
            this.btnOut1Set.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.btnOut1Set.Name = "btnOut1Set";
            this.btnOut1Set.Size = new System.Drawing.Size(83, 23);
            this.btnOut1Set.TabIndex = 151;
            this.btnOut1Set.Text = "设置";
            this.btnOut1Set.UseVisualStyleBackColor = true;
            this.btnOut1Set.Click += new System.EventHandler(this.btnOut1Set_Click);
            // 
            // btnOut1Read
            // 
            this.btnOut1Read.Location = new System.Drawing.Point(43, 155);
            this.btnOut1Read.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.btnOut1Read.Name = "btnOut1Read";
            this.btnOut1Read.Size = new System.Drawing.Size(83, 22);
            this.btnOut1Read.TabIndex = 150;
            this.btnOut1Read.Text = "读取";
            this.btnOut1Read.UseVisualStyleBackColor = true;
            this.btnOut1Read.Click += new System.EventHandler(this.btnOut1Read_Click);
            // 
            // txtOut1RangeLo
            // 
            this.txtOut1RangeLo.Location = new System.Drawing.Point(113, 51);
            this.txtOut1RangeLo.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.txtOut1RangeLo.MaxLength = 0;
            this.txtOut1RangeLo.Name = "txtOut1RangeLo";
            this.txtOut1RangeLo.Size = new System.Drawing.Size(56, 21);
            this.txtOut1RangeLo.TabIndex = 154;
            // 
            // txtOut1RangeHi
            // 
            this.txtOut1RangeHi.Location = new System.Drawing.Point(336, 53);
            this.txtOut1RangeHi.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.txtOut1RangeHi.MaxLength = 0;
            this.txtOut1RangeHi.Name = "txtOut1RangeHi";
            this.txtOut1RangeHi.Size = new System.Drawing.Size(56, 21);
            this.txtOut1RangeHi.TabIndex = 157;
            // 
            // label201
            // 
            this.label201.AutoSize = true;
            this.label201.Location = new System.Drawing.Point(9, 24);
            this.label201.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label201.Name = "label201";
            this.label201.Size = new System.Drawing.Size(59, 12);
            this.label201.TabIndex = 154;
            this.label201.Text = "输出类型:";
            // 
            // label202
            // 
            this.label202.AutoSize = true;
            this.label202.Location = new System.Drawing.Point(9, 53);
            this.label202.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label202.Name = "label202";
            this.label202.Size = new System.Drawing.Size(59, 12);
            this.label202.TabIndex = 155;
            this.label202.Text = "输出下限:";
            // 
            // cboOut1Type
            // 
            this.cboOut1Type.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboOut1Type.FormattingEnabled = true;
            this.cboOut1Type.Items.AddRange(new object[] {
            "电流(3.9~22mA)"});
            this.cboOut1Type.Location = new System.Drawing.Point(113, 20);
            this.cboOut1Type.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.cboOut1Type.Name = "cboOut1Type";
            this.cboOut1Type.Size = new System.Drawing.Size(184, 20);
            this.cboOut1Type.TabIndex = 163;
            // 
            // label203
            // 
            this.label203.AutoSize = true;
            this.label203.Location = new System.Drawing.Point(222, 53);
            this.label203.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label203.Name = "label203";
            this.label203.Size = new System.Drawing.Size(59, 12);
            this.label203.TabIndex = 156;
            this.label203.Text = "输出上限:";
            // 
            // gbOut1Alm
            // 
            this.gbOut1Alm.Controls.Add(this.label207);
            this.gbOut1Alm.Controls.Add(this.txtOut1AlmB);
            this.gbOut1Alm.Controls.Add(this.txtOut1AlmD);
            this.gbOut1Alm.Controls.Add(this.txtOut1AlmU);
            this.gbOut1Alm.Controls.Add(this.label204);
            this.gbOut1Alm.Controls.Add(this.txtOut1AlmS);
            this.gbOut1Alm.Controls.Add(this.label206);
            this.gbOut1Alm.Controls.Add(this.label205);
            this.gbOut1Alm.Location = new System.Drawing.Point(5, 76);
            this.gbOut1Alm.Name = "gbOut1Alm";
            this.gbOut1Alm.Size = new System.Drawing.Size(417, 73);
            this.gbOut1Alm.TabIndex = 3;
            this.gbOut1Alm.TabStop = false;
            this.gbOut1Alm.Text = "报警输出";
            // 
            // label207
            // 
            this.label207.AutoSize = true;
            this.label207.Location = new System.Drawing.Point(221, 47);
            this.label207.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label207.Name = "label207";
            this.label207.Size = new System.Drawing.Size(35, 12);
            this.label207.TabIndex = 153;
            this.label207.Text = "断线:";
            // 
            // txtOut1AlmB
            // 
            this.txtOut1AlmB.Location = new System.Drawing.Point(333, 45);
            this.txtOut1AlmB.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.txtOut1AlmB.MaxLength = 0;
            this.txtOut1AlmB.Name = "txtOut1AlmB";
            this.txtOut1AlmB.Size = new System.Drawing.Size(56, 21);
            this.txtOut1AlmB.TabIndex = 152;
            // 
            // txtOut1AlmD
            // 
            this.txtOut1AlmD.Location = new System.Drawing.Point(108, 18);
            this.txtOut1AlmD.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.txtOut1AlmD.MaxLength = 0;
            this.txtOut1AlmD.Name = "txtOut1AlmD";
            this.txtOut1AlmD.Size = new System.Drawing.Size(56, 21);
            this.txtOut1AlmD.TabIndex = 146;
            // 
            // txtOut1AlmU
            // 
            this.txtOut1AlmU.Location = new System.Drawing.Point(333, 20);
            this.txtOut1AlmU.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.txtOut1AlmU.MaxLength = 0;
            this.txtOut1AlmU.Name = "txtOut1AlmU";
            this.txtOut1AlmU.Size = new System.Drawing.Size(56, 21);
            this.txtOut1AlmU.TabIndex = 150;
            // 
            // label204
            // 
            this.label204.AutoSize = true;
            this.label204.Location = new System.Drawing.Point(8, 22);
            this.label204.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label204.Name = "label204";
            this.label204.Size = new System.Drawing.Size(35, 12);
            this.label204.TabIndex = 148;
            this.label204.Text = "下限:";
            // 
            // txtOut1AlmS
            // 
            this.txtOut1AlmS.Location = new System.Drawing.Point(108, 43);
            this.txtOut1AlmS.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.txtOut1AlmS.MaxLength = 0;
            this.txtOut1AlmS.Name = "txtOut1AlmS";
            this.txtOut1AlmS.Size = new System.Drawing.Size(56, 21);
            this.txtOut1AlmS.TabIndex = 147;
            // 
            // label206
            // 
            this.label206.AutoSize = true;
            this.label206.Location = new System.Drawing.Point(8, 49);
            this.label206.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label206.Name = "label206";
            this.label206.Size = new System.Drawing.Size(35, 12);
            this.label206.TabIndex = 151;
            this.label206.Text = "短路:";
            // 
            // label205
            // 
            this.label205.AutoSize = true;
            this.label205.Location = new System.Drawing.Point(221, 22);
            this.label205.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label205.Name = "label205";
            this.label205.Size = new System.Drawing.Size(35, 12);
            this.label205.TabIndex = 149;
            this.label205.Text = "上限:";
            // 
            // gbInxCorrCold
            // 
            this.gbInxCorrCold.Controls.Add(this.label403);
            this.gbInxCorrCold.Controls.Add(this.label404);
            this.gbInxCorrCold.Controls.Add(this.label402);
            this.gbInxCorrCold.Controls.Add(this.label401);
            this.gbInxCorrCold.Controls.Add(this.btnInxCorrCold);
            this.gbInxCorrCold.Controls.Add(this.txtInxCorrColdVal);
            this.gbInxCorrCold.Location = new System.Drawing.Point(457, 214);
            this.gbInxCorrCold.Name = "gbInxCorrCold";
            this.gbInxCorrCold.Size = new System.Drawing.Size(222, 186);
            this.gbInxCorrCold.TabIndex = 189;
            this.gbInxCorrCold.TabStop = false;
            this.gbInxCorrCold.Text = "冷端校准 ";
            // 
            // label403
            // 
            this.label403.AutoSize = true;
            this.label403.Location = new System.Drawing.Point(11, 80);
            this.label403.Name = "label403";
            this.label403.Size = new System.Drawing.Size(95, 12);
            this.label403.TabIndex = 198;
            this.label403.Text = "3、点击冷端校准";
            // 
            // label404
            // 
            this.label404.AutoSize = true;
            this.label404.Location = new System.Drawing.Point(11, 114);
            this.label404.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label404.Name = "label404";
            this.label404.Size = new System.Drawing.Size(59, 12);
            this.label404.TabIndex = 197;
            this.label404.Text = "冷端温度:";
            // 
            // label402
            // 
            this.label402.AutoSize = true;
            this.label402.Location = new System.Drawing.Point(11, 51);
            this.label402.Name = "label402";
            this.label402.Size = new System.Drawing.Size(119, 12);
            this.label402.TabIndex = 193;
            this.label402.Text = "2、输入当前环境温度";
            // 
            // label401
            // 
            this.label401.AutoSize = true;
            this.label401.Location = new System.Drawing.Point(11, 22);
            this.label401.Name = "label401";
            this.label401.Size = new System.Drawing.Size(143, 12);
            this.label401.TabIndex = 192;
            this.label401.Text = "1、精确测量当前环境温度";
            // 
            // btnInxCorrCold
            // 
            this.btnInxCorrCold.Location = new System.Drawing.Point(13, 151);
            this.btnInxCorrCold.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.btnInxCorrCold.Name = "btnInxCorrCold";
            this.btnInxCorrCold.Size = new System.Drawing.Size(143, 25);
            this.btnInxCorrCold.TabIndex = 191;
            this.btnInxCorrCold.Text = "校准冷端";
            this.btnInxCorrCold.UseVisualStyleBackColor = true;
            this.btnInxCorrCold.Click += new System.EventHandler(this.btnInxCorrCold_Click);
            // 
            // txtInxCorrColdVal
            // 
            this.txtInxCorrColdVal.Location = new System.Drawing.Point(133, 112);
            this.txtInxCorrColdVal.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.txtInxCorrColdVal.MaxLength = 0;
            this.txtInxCorrColdVal.Name = "txtInxCorrColdVal";
            this.txtInxCorrColdVal.Size = new System.Drawing.Size(78, 21);
            this.txtInxCorrColdVal.TabIndex = 190;
            // 
            // cboUartPort
            // 
            this.cboUartPort.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboUartPort.FormattingEnabled = true;
            this.cboUartPort.Location = new System.Drawing.Point(95, 14);
            this.cboUartPort.Margin = new System.Windows.Forms.Padding(5, 3, 5, 3);
            this.cboUartPort.Name = "cboUartPort";
            this.cboUartPort.Size = new System.Drawing.Size(99, 20);
            this.cboUartPort.TabIndex = 16;
            this.cboUartPort.DropDown += new System.EventHandler(this.cboUartPort_DropDown);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(22, 17);
            this.label1.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(47, 12);
            this.label1.TabIndex = 15;
            this.label1.Text = "串口号:";
            // 
            // btnConnect
            // 
            this.btnConnect.Location = new System.Drawing.Point(207, 11);
            this.btnConnect.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.btnConnect.Name = "btnConnect";
            this.btnConnect.Size = new System.Drawing.Size(77, 24);
            this.btnConnect.TabIndex = 17;
            this.btnConnect.Text = "连接";
            this.btnConnect.UseVisualStyleBackColor = true;
            this.btnConnect.Click += new System.EventHandler(this.btnConnect_Click);
            // 
            // gbOutxCorr
            // 
            this.gbOutxCorr.Controls.Add(this.label507);
            this.gbOutxCorr.Controls.Add(this.label506);
            this.gbOutxCorr.Controls.Add(this.label505);
            this.gbOutxCorr.Controls.Add(this.label504);
            this.gbOutxCorr.Controls.Add(this.label503);
            this.gbOutxCorr.Controls.Add(this.label502);
            this.gbOutxCorr.Controls.Add(this.label501);
            this.gbOutxCorr.Controls.Add(this.gbOutxCorrTest);
            this.gbOutxCorr.Controls.Add(this.btnOutxCorrReturn);
            this.gbOutxCorr.Controls.Add(this.btnOutxCorr);
            this.gbOutxCorr.Controls.Add(this.txtOutxCorrValHi);
            this.gbOutxCorr.Controls.Add(this.rdoOutxCorrRangeLow);
            this.gbOutxCorr.Controls.Add(this.txtOutxCorrValLo);
            this.gbOutxCorr.Controls.Add(this.rdoOutxCorrRangeHig);
            this.gbOutxCorr.Location = new System.Drawing.Point(693, 17);
            this.gbOutxCorr.Name = "gbOutxCorr";
            this.gbOutxCorr.Size = new System.Drawing.Size(347, 385);
            this.gbOutxCorr.TabIndex = 18;
            this.gbOutxCorr.TabStop = false;
            this.gbOutxCorr.Text = "输出通道校准";
            // 
            // label507
            // 
            this.label507.AutoSize = true;
            this.label507.Location = new System.Drawing.Point(20, 167);
            this.label507.Name = "label507";
            this.label507.Size = new System.Drawing.Size(233, 12);
            this.label507.TabIndex = 253;
            this.label507.Text = "注意事项：校准时请使用专用隔离型编程线";
            // 
            // label506
            // 
            this.label506.AutoSize = true;
            this.label506.Location = new System.Drawing.Point(19, 144);
            this.label506.Name = "label506";
            this.label506.Size = new System.Drawing.Size(95, 12);
            this.label506.TabIndex = 252;
            this.label506.Text = "6、点击退出校准";
            // 
            // label505
            // 
            this.label505.AutoSize = true;
            this.label505.Location = new System.Drawing.Point(19, 121);
            this.label505.Name = "label505";
            this.label505.Size = new System.Drawing.Size(275, 12);
            this.label505.TabIndex = 251;
            this.label505.Text = "5、点击测试按钮，并判断实际电流与测试电流误差";
            // 
            // label504
            // 
            this.label504.AutoSize = true;
            this.label504.Location = new System.Drawing.Point(19, 100);
            this.label504.Name = "label504";
            this.label504.Size = new System.Drawing.Size(191, 12);
            this.label504.TabIndex = 250;
            this.label504.Text = "4、在测试框中输入想验证的电流值";
            // 
            // label503
            // 
            this.label503.AutoSize = true;
            this.label503.Location = new System.Drawing.Point(19, 76);
            this.label503.Name = "label503";
            this.label503.Size = new System.Drawing.Size(95, 12);
            this.label503.TabIndex = 249;
            this.label503.Text = "3、点击数值校准";
            // 
            // label502
            // 
            this.label502.AutoSize = true;
            this.label502.Location = new System.Drawing.Point(19, 53);
            this.label502.Name = "label502";
            this.label502.Size = new System.Drawing.Size(167, 12);
            this.label502.TabIndex = 248;
            this.label502.Text = "2、点击20mA并输入实际电流值";
            // 
            // label501
            // 
            this.label501.AutoSize = true;
            this.label501.Location = new System.Drawing.Point(19, 32);
            this.label501.Name = "label501";
            this.label501.Size = new System.Drawing.Size(161, 12);
            this.label501.TabIndex = 247;
            this.label501.Text = "1、点击4mA并输入实际电流直";
            // 
            // gbOutxCorrTest
            // 
            this.gbOutxCorrTest.Controls.Add(this.txtOutxCorrVal);
            this.gbOutxCorrTest.Controls.Add(this.btnOutxCorrTest);
            this.gbOutxCorrTest.Location = new System.Drawing.Point(16, 270);
            this.gbOutxCorrTest.Name = "gbOutxCorrTest";
            this.gbOutxCorrTest.Size = new System.Drawing.Size(317, 51);
            this.gbOutxCorrTest.TabIndex = 246;
            this.gbOutxCorrTest.TabStop = false;
            this.gbOutxCorrTest.Text = "测试";
            // 
            // txtOutxCorrVal
            // 
            this.txtOutxCorrVal.Location = new System.Drawing.Point(12, 19);
            this.txtOutxCorrVal.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.txtOutxCorrVal.MaxLength = 0;
            this.txtOutxCorrVal.Name = "txtOutxCorrVal";
            this.txtOutxCorrVal.Size = new System.Drawing.Size(71, 21);
            this.txtOutxCorrVal.TabIndex = 247;
            // 
            // btnOutxCorrTest
            // 
            this.btnOutxCorrTest.Location = new System.Drawing.Point(111, 17);
            this.btnOutxCorrTest.Name = "btnOutxCorrTest";
            this.btnOutxCorrTest.Size = new System.Drawing.Size(69, 23);
            this.btnOutxCorrTest.TabIndex = 1;
            this.btnOutxCorrTest.Text = "测试";
            this.btnOutxCorrTest.UseVisualStyleBackColor = true;
            this.btnOutxCorrTest.Click += new System.EventHandler(this.btnOutxCorrTest_Click);
            // 
            // btnOutxCorrReturn
            // 
            this.btnOutxCorrReturn.Location = new System.Drawing.Point(249, 203);
            this.btnOutxCorrReturn.Name = "btnOutxCorrReturn";
            this.btnOutxCorrReturn.Size = new System.Drawing.Size(84, 20);
            this.btnOutxCorrReturn.TabIndex = 7;
            this.btnOutxCorrReturn.Text = "退出校准";
            this.btnOutxCorrReturn.UseVisualStyleBackColor = true;
            this.btnOutxCorrReturn.Click += new System.EventHandler(this.btnOutxCorrReturn_Click);
            // 
            // btnOutxCorr
            // 
            this.btnOutxCorr.Location = new System.Drawing.Point(249, 241);
            this.btnOutxCorr.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.btnOutxCorr.Name = "btnOutxCorr";
            this.btnOutxCorr.Size = new System.Drawing.Size(85, 18);
            this.btnOutxCorr.TabIndex = 167;
            this.btnOutxCorr.Text = "数值校准";
            this.btnOutxCorr.UseVisualStyleBackColor = true;
            this.btnOutxCorr.Click += new System.EventHandler(this.btnOutxCorr_Click);
            // 
            // txtOutxCorrValHi
            // 
            this.txtOutxCorrValHi.Location = new System.Drawing.Point(127, 238);
            this.txtOutxCorrValHi.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.txtOutxCorrValHi.MaxLength = 0;
            this.txtOutxCorrValHi.Name = "txtOutxCorrValHi";
            this.txtOutxCorrValHi.Size = new System.Drawing.Size(69, 21);
            this.txtOutxCorrValHi.TabIndex = 225;
            // 
            // rdoOutxCorrRangeLow
            // 
            this.rdoOutxCorrRangeLow.AutoSize = true;
            this.rdoOutxCorrRangeLow.Location = new System.Drawing.Point(28, 203);
            this.rdoOutxCorrRangeLow.Name = "rdoOutxCorrRangeLow";
            this.rdoOutxCorrRangeLow.Size = new System.Drawing.Size(65, 16);
            this.rdoOutxCorrRangeLow.TabIndex = 0;
            this.rdoOutxCorrRangeLow.Text = "输出4mA";
            this.rdoOutxCorrRangeLow.UseVisualStyleBackColor = true;
            this.rdoOutxCorrRangeLow.Click += new System.EventHandler(this.rdoOutxCorrRangeLow_Click);
            // 
            // txtOutxCorrValLo
            // 
            this.txtOutxCorrValLo.Location = new System.Drawing.Point(28, 238);
            this.txtOutxCorrValLo.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.txtOutxCorrValLo.MaxLength = 0;
            this.txtOutxCorrValLo.Name = "txtOutxCorrValLo";
            this.txtOutxCorrValLo.Size = new System.Drawing.Size(71, 21);
            this.txtOutxCorrValLo.TabIndex = 224;
            // 
            // rdoOutxCorrRangeHig
            // 
            this.rdoOutxCorrRangeHig.AutoSize = true;
            this.rdoOutxCorrRangeHig.Location = new System.Drawing.Point(129, 202);
            this.rdoOutxCorrRangeHig.Name = "rdoOutxCorrRangeHig";
            this.rdoOutxCorrRangeHig.Size = new System.Drawing.Size(71, 16);
            this.rdoOutxCorrRangeHig.TabIndex = 1;
            this.rdoOutxCorrRangeHig.Text = "输出20mA";
            this.rdoOutxCorrRangeHig.UseVisualStyleBackColor = true;
            this.rdoOutxCorrRangeHig.Click += new System.EventHandler(this.rdoOutxCorrRangeHig_Click);
            // 
            // timRead
            // 
            this.timRead.Interval = 500;
            this.timRead.Tick += new System.EventHandler(this.timRead_Tick);
            // 
            // btnDisconnect
            // 
            this.btnDisconnect.Enabled = false;
            this.btnDisconnect.Location = new System.Drawing.Point(307, 11);
            this.btnDisconnect.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.btnDisconnect.Name = "btnDisconnect";
            this.btnDisconnect.Size = new System.Drawing.Size(77, 24);
            this.btnDisconnect.TabIndex = 19;
            this.btnDisconnect.Text = "断开";
            this.btnDisconnect.UseVisualStyleBackColor = true;
            this.btnDisconnect.Click += new System.EventHandler(this.btnDisconnect_Click);
            // 
            // gbCorr
            // 
            this.gbCorr.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gbCorr.Controls.Add(this.gbOutxCorr);
            this.gbCorr.Controls.Add(this.gbOut1);
            this.gbCorr.Controls.Add(this.gbIn1Monitor);
            this.gbCorr.Controls.Add(this.gbIn1);
            this.gbCorr.Controls.Add(this.gbInxCorrCold);
            this.gbCorr.Enabled = false;
            this.gbCorr.Location = new System.Drawing.Point(6, 41);
            this.gbCorr.Name = "gbCorr";
            this.gbCorr.Size = new System.Drawing.Size(1053, 415);
            this.gbCorr.TabIndex = 20;
            this.gbCorr.TabStop = false;
            // 
            // gbIn1Monitor
            // 
            this.gbIn1Monitor.Controls.Add(this.lblIn1ReadState);
            this.gbIn1Monitor.Controls.Add(this.btnIn1Stop);
            this.gbIn1Monitor.Controls.Add(this.txtIn1State);
            this.gbIn1Monitor.Controls.Add(this.label303);
            this.gbIn1Monitor.Controls.Add(this.btnIn1Start);
            this.gbIn1Monitor.Controls.Add(this.txtIn1Cold);
            this.gbIn1Monitor.Controls.Add(this.label304);
            this.gbIn1Monitor.Controls.Add(this.txtIn1Raw);
            this.gbIn1Monitor.Controls.Add(this.label301);
            this.gbIn1Monitor.Controls.Add(this.txtIn1Val);
            this.gbIn1Monitor.Controls.Add(this.label302);
            this.gbIn1Monitor.Location = new System.Drawing.Point(457, 17);
            this.gbIn1Monitor.Name = "gbIn1Monitor";
            this.gbIn1Monitor.Size = new System.Drawing.Size(222, 179);
            this.gbIn1Monitor.TabIndex = 12;
            this.gbIn1Monitor.TabStop = false;
            this.gbIn1Monitor.Text = "在线监测:";
            // 
            // lblIn1ReadState
            // 
            this.lblIn1ReadState.AutoSize = true;
            this.lblIn1ReadState.Location = new System.Drawing.Point(160, 118);
            this.lblIn1ReadState.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lblIn1ReadState.Name = "lblIn1ReadState";
            this.lblIn1ReadState.Size = new System.Drawing.Size(17, 12);
            this.lblIn1ReadState.TabIndex = 154;
            this.lblIn1ReadState.Text = "〇";
            // 
            // btnIn1Stop
            // 
            this.btnIn1Stop.Enabled = false;
            this.btnIn1Stop.Location = new System.Drawing.Point(107, 150);
            this.btnIn1Stop.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.btnIn1Stop.Name = "btnIn1Stop";
            this.btnIn1Stop.Size = new System.Drawing.Size(49, 23);
            this.btnIn1Stop.TabIndex = 151;
            this.btnIn1Stop.Text = "停止";
            this.btnIn1Stop.UseVisualStyleBackColor = true;
            this.btnIn1Stop.Click += new System.EventHandler(this.btnIn1Stop_Click);
            // 
            // txtIn1State
            // 
            this.txtIn1State.Location = new System.Drawing.Point(100, 113);
            this.txtIn1State.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.txtIn1State.MaxLength = 0;
            this.txtIn1State.Name = "txtIn1State";
            this.txtIn1State.ReadOnly = true;
            this.txtIn1State.Size = new System.Drawing.Size(56, 21);
            this.txtIn1State.TabIndex = 150;
            // 
            // label303
            // 
            this.label303.AutoSize = true;
            this.label303.Location = new System.Drawing.Point(10, 88);
            this.label303.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label303.Name = "label303";
            this.label303.Size = new System.Drawing.Size(47, 12);
            this.label303.TabIndex = 151;
            this.label303.Text = "冷端值:";
            // 
            // btnIn1Start
            // 
            this.btnIn1Start.Location = new System.Drawing.Point(26, 150);
            this.btnIn1Start.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.btnIn1Start.Name = "btnIn1Start";
            this.btnIn1Start.Size = new System.Drawing.Size(56, 22);
            this.btnIn1Start.TabIndex = 150;
            this.btnIn1Start.Text = "启动";
            this.btnIn1Start.UseVisualStyleBackColor = true;
            this.btnIn1Start.Click += new System.EventHandler(this.btnIn1Start_Click);
            // 
            // txtIn1Cold
            // 
            this.txtIn1Cold.Location = new System.Drawing.Point(100, 82);
            this.txtIn1Cold.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.txtIn1Cold.MaxLength = 0;
            this.txtIn1Cold.Name = "txtIn1Cold";
            this.txtIn1Cold.ReadOnly = true;
            this.txtIn1Cold.Size = new System.Drawing.Size(56, 21);
            this.txtIn1Cold.TabIndex = 152;
            // 
            // label304
            // 
            this.label304.AutoSize = true;
            this.label304.Location = new System.Drawing.Point(10, 117);
            this.label304.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label304.Name = "label304";
            this.label304.Size = new System.Drawing.Size(35, 12);
            this.label304.TabIndex = 153;
            this.label304.Text = "状态:";
            // 
            // txtIn1Raw
            // 
            this.txtIn1Raw.Location = new System.Drawing.Point(100, 52);
            this.txtIn1Raw.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.txtIn1Raw.MaxLength = 0;
            this.txtIn1Raw.Name = "txtIn1Raw";
            this.txtIn1Raw.ReadOnly = true;
            this.txtIn1Raw.Size = new System.Drawing.Size(56, 21);
            this.txtIn1Raw.TabIndex = 146;
            // 
            // label301
            // 
            this.label301.AutoSize = true;
            this.label301.Location = new System.Drawing.Point(10, 29);
            this.label301.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label301.Name = "label301";
            this.label301.Size = new System.Drawing.Size(47, 12);
            this.label301.TabIndex = 147;
            this.label301.Text = "测量值:";
            // 
            // txtIn1Val
            // 
            this.txtIn1Val.Location = new System.Drawing.Point(100, 24);
            this.txtIn1Val.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.txtIn1Val.MaxLength = 0;
            this.txtIn1Val.Name = "txtIn1Val";
            this.txtIn1Val.ReadOnly = true;
            this.txtIn1Val.Size = new System.Drawing.Size(56, 21);
            this.txtIn1Val.TabIndex = 148;
            // 
            // label302
            // 
            this.label302.AutoSize = true;
            this.label302.Location = new System.Drawing.Point(10, 56);
            this.label302.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label302.Name = "label302";
            this.label302.Size = new System.Drawing.Size(53, 12);
            this.label302.TabIndex = 149;
            this.label302.Text = "信号值 :";
            // 
            // txtVer
            // 
            this.txtVer.Location = new System.Drawing.Point(531, 15);
            this.txtVer.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.txtVer.MaxLength = 0;
            this.txtVer.Name = "txtVer";
            this.txtVer.ReadOnly = true;
            this.txtVer.Size = new System.Drawing.Size(75, 21);
            this.txtVer.TabIndex = 180;
            this.txtVer.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(426, 17);
            this.label2.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(59, 12);
            this.label2.TabIndex = 179;
            this.label2.Text = "固件版本:";
            // 
            // txtInOutCode
            // 
            this.txtInOutCode.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtInOutCode.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txtInOutCode.Location = new System.Drawing.Point(755, 15);
            this.txtInOutCode.Name = "txtInOutCode";
            this.txtInOutCode.ReadOnly = true;
            this.txtInOutCode.Size = new System.Drawing.Size(75, 21);
            this.txtInOutCode.TabIndex = 166;
            this.txtInOutCode.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtInOutCode.TextChanged += new System.EventHandler(this.txtInOutCode_TextChanged);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(651, 17);
            this.label3.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(47, 12);
            this.label3.TabIndex = 169;
            this.label3.Text = "识别码:";
            // 
            // txtCorrDate
            // 
            this.txtCorrDate.Location = new System.Drawing.Point(931, 15);
            this.txtCorrDate.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.txtCorrDate.MaxLength = 0;
            this.txtCorrDate.Name = "txtCorrDate";
            this.txtCorrDate.ReadOnly = true;
            this.txtCorrDate.Size = new System.Drawing.Size(128, 21);
            this.txtCorrDate.TabIndex = 152;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(847, 17);
            this.label4.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(53, 12);
            this.label4.TabIndex = 174;
            this.label4.Text = "序列号 :";
            // 
            // FrmPassiveTransmitter
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1069, 465);
            this.Controls.Add(this.txtVer);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.gbCorr);
            this.Controls.Add(this.btnDisconnect);
            this.Controls.Add(this.txtInOutCode);
            this.Controls.Add(this.btnConnect);
            this.Controls.Add(this.cboUartPort);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.txtCorrDate);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label1);
            this.Name = "FrmPassiveTransmitter";
            this.Text = "智能一体化配置软件 V2.1";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmPassiveTransmitter_FormClosing);
            this.Load += new System.EventHandler(this.FrmPassiveTransmitter_Load);
            this.gbIn1.ResumeLayout(false);
            this.gbIn1.PerformLayout();
            this.gbOut1.ResumeLayout(false);
            this.gbOut1.PerformLayout();
            this.gbOut1Alm.ResumeLayout(false);
            this.gbOut1Alm.PerformLayout();
            this.gbInxCorrCold.ResumeLayout(false);
            this.gbInxCorrCold.PerformLayout();
            this.gbOutxCorr.ResumeLayout(false);
            this.gbOutxCorr.PerformLayout();
            this.gbOutxCorrTest.ResumeLayout(false);
            this.gbOutxCorrTest.PerformLayout();
            this.gbCorr.ResumeLayout(false);
            this.gbIn1Monitor.ResumeLayout(false);
            this.gbIn1Monitor.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.GroupBox gbIn1;
        private System.Windows.Forms.TextBox txtIn1ColdOffset;
        private System.Windows.Forms.Label label105;
        private System.Windows.Forms.Label label102;
        private System.Windows.Forms.ComboBox cboIn1ColdMode;
        private System.Windows.Forms.Button btnIn1Set;
        private System.Windows.Forms.Button btnIn1Read;
        private System.Windows.Forms.Label label101;
        private System.Windows.Forms.ComboBox cboIn1Type;
        private System.Windows.Forms.TextBox txtIn1RangeHi;
        private System.Windows.Forms.TextBox txtIn1Offset;
        private System.Windows.Forms.Label label108;
        private System.Windows.Forms.Label label109;
        private System.Windows.Forms.TextBox txtIn1RangeLo;
        private System.Windows.Forms.Label label107;
        private System.Windows.Forms.TextBox txtIn1Damping;
        private System.Windows.Forms.Label label103;
        private System.Windows.Forms.GroupBox gbOut1;
        private System.Windows.Forms.Button btnOut1Set;
        private System.Windows.Forms.Button btnOut1Read;
        private System.Windows.Forms.TextBox txtOut1RangeLo;
        private System.Windows.Forms.TextBox txtOut1RangeHi;
        private System.Windows.Forms.Label label201;
        private System.Windows.Forms.Label label202;
        private System.Windows.Forms.ComboBox cboOut1Type;
        private System.Windows.Forms.Label label203;
        private System.Windows.Forms.GroupBox gbOut1Alm;
        private System.Windows.Forms.Label label207;
        private System.Windows.Forms.TextBox txtOut1AlmB;
        private System.Windows.Forms.TextBox txtOut1AlmD;
        private System.Windows.Forms.TextBox txtOut1AlmU;
        private System.Windows.Forms.Label label204;
        private System.Windows.Forms.TextBox txtOut1AlmS;
        private System.Windows.Forms.Label label206;
        private System.Windows.Forms.Label label205;
        private System.Windows.Forms.GroupBox gbInxCorrCold;
        private System.Windows.Forms.Label label403;
        private System.Windows.Forms.Label label404;
        private System.Windows.Forms.Label label402;
        private System.Windows.Forms.Label label401;
        private System.Windows.Forms.Button btnInxCorrCold;
        private System.Windows.Forms.TextBox txtInxCorrColdVal;
        private System.Windows.Forms.ComboBox cboUartPort;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button btnConnect;
        private System.Windows.Forms.GroupBox gbOutxCorr;
        private System.Windows.Forms.Button btnOutxCorrReturn;
        private System.Windows.Forms.GroupBox gbOutxCorrTest;
        private System.Windows.Forms.TextBox txtOutxCorrVal;
        private System.Windows.Forms.Button btnOutxCorrTest;
        private System.Windows.Forms.Button btnOutxCorr;
        private System.Windows.Forms.TextBox txtOutxCorrValHi;
        private System.Windows.Forms.TextBox txtOutxCorrValLo;
        private System.Windows.Forms.RadioButton rdoOutxCorrRangeHig;
        private System.Windows.Forms.RadioButton rdoOutxCorrRangeLow;
        private System.Windows.Forms.Timer timRead;
        private System.Windows.Forms.Button btnDisconnect;
        private System.Windows.Forms.GroupBox gbCorr;
        private System.Windows.Forms.TextBox txtIn1ColdScale;
        private System.Windows.Forms.Label label104;
        private System.Windows.Forms.TextBox txtIn1Scale;
        private System.Windows.Forms.Label label106;
        private System.Windows.Forms.TextBox txtInOutCode;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox txtCorrDate;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox txtVer;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label503;
        private System.Windows.Forms.Label label502;
        private System.Windows.Forms.Label label501;
        private System.Windows.Forms.Label label506;
        private System.Windows.Forms.Label label505;
        private System.Windows.Forms.Label label504;
        private System.Windows.Forms.Label label507;
        private System.Windows.Forms.GroupBox gbIn1Monitor;
        private System.Windows.Forms.Label lblIn1ReadState;
        private System.Windows.Forms.Button btnIn1Stop;
        private System.Windows.Forms.TextBox txtIn1State;
        private System.Windows.Forms.Label label303;
        private System.Windows.Forms.Button btnIn1Start;
        private System.Windows.Forms.TextBox txtIn1Cold;
        private System.Windows.Forms.Label label304;
        private System.Windows.Forms.TextBox txtIn1Raw;
        private System.Windows.Forms.Label label301;
        private System.Windows.Forms.TextBox txtIn1Val;
        private System.Windows.Forms.Label label302;
    }
}
