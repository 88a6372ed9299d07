using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;

namespace 配置软件.DataAcquisition
{
    public partial class Frm390X : Form
    {
        /// <summary>
        /// Builds the two tab strips. The upper one holds the settings and commands; the lower one
        /// holds the per-channel views. Each channel group is 32 label/button pairs. The DI, DO,
        /// power-on and safe grids share the same coordinates, so one layout edit should be copied
        /// to all four. This method only lays out and wires controls; it touches no device.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            timRead = new System.Windows.Forms.Timer(components);
            tabControl2 = new TabControl();
            tpInput = new TabPage();
            label501 = new Label();
            lblDi31 = new Label();
            lblDi30 = new Label();
            btnDi31 = new Button();
            btnDi30 = new Button();
            lblDi29 = new Label();
            lblDi28 = new Label();
            btnDi29 = new Button();
            btnDi28 = new Button();
            lblDi27 = new Label();
            lblDi26 = new Label();
            btnDi27 = new Button();
            btnDi26 = new Button();
            lblDi25 = new Label();
            lblDi24 = new Label();
            btnDi25 = new Button();
            btnDi24 = new Button();
            lblDi23 = new Label();
            lblDi22 = new Label();
            btnDi23 = new Button();
            btnDi22 = new Button();
            lblDi21 = new Label();
            lblDi20 = new Label();
            btnDi21 = new Button();
            btnDi20 = new Button();
            lblDi19 = new Label();
            lblDi18 = new Label();
            btnDi19 = new Button();
            btnDi18 = new Button();
            lblDi17 = new Label();
            lblDi16 = new Label();
            btnDi17 = new Button();
            btnDi16 = new Button();
            lblDi15 = new Label();
            lblDi14 = new Label();
            btnDi15 = new Button();
            btnDi14 = new Button();
            lblDi13 = new Label();
            lblDi12 = new Label();
            btnDi13 = new Button();
            btnDi12 = new Button();
            lblDi11 = new Label();
            lblDi10 = new Label();
            btnDi11 = new Button();
            btnDi10 = new Button();
            lblDi9 = new Label();
            lblDi8 = new Label();
            btnDi9 = new Button();
            btnDi8 = new Button();
            lblDi7 = new Label();
            lblDi6 = new Label();
            btnDi7 = new Button();
            btnDi6 = new Button();
            lblDi5 = new Label();
            lblDi4 = new Label();
            btnDi5 = new Button();
            btnDi4 = new Button();
            lblDi3 = new Label();
            lblDi2 = new Label();
            btnDi3 = new Button();
            btnDi2 = new Button();
            lblDi1 = new Label();
            lblDi0 = new Label();
            btnDi1 = new Button();
            btnDi0 = new Button();
            tpCount = new TabPage();
            dgvCount = new DataGridView();
            RegName = new DataGridViewTextBoxColumn();
            RegType = new DataGridViewTextBoxColumn();
            DecValue = new DataGridViewTextBoxColumn();
            HexValue = new DataGridViewTextBoxColumn();
            RegRelate = new DataGridViewTextBoxColumn();
            tpOutput = new TabPage();
            label702 = new Label();
            label701 = new Label();
            lblDo31 = new Label();
            lblDo30 = new Label();
            btnDo31 = new Button();
            btnDo30 = new Button();
            lblDo29 = new Label();
            lblDo28 = new Label();
            btnDo29 = new Button();
            btnDo28 = new Button();
            lblDo27 = new Label();
            lblDo26 = new Label();
            btnDo27 = new Button();
            btnDo26 = new Button();
            lblDo25 = new Label();
            lblDo24 = new Label();
            btnDo25 = new Button();
            btnDo24 = new Button();
            lblDo23 = new Label();
            lblDo22 = new Label();
            btnDo23 = new Button();
            btnDo22 = new Button();
            lblDo21 = new Label();
            lblDo20 = new Label();
            btnDo21 = new Button();
            btnDo20 = new Button();
            lblDo19 = new Label();
            lblDo18 = new Label();
            btnDo19 = new Button();
            btnDo18 = new Button();
            lblDo17 = new Label();
            lblDo16 = new Label();
            btnDo17 = new Button();
            btnDo16 = new Button();
            lblDo15 = new Label();
            lblDo14 = new Label();
            btnDo15 = new Button();
            btnDo14 = new Button();
            lblDo13 = new Label();
            lblDo12 = new Label();
            btnDo13 = new Button();
            btnDo12 = new Button();
            lblDo11 = new Label();
            lblDo10 = new Label();
            btnDo11 = new Button();
            btnDo10 = new Button();
            lblDo9 = new Label();
            lblDo8 = new Label();
            btnDo9 = new Button();
            btnDo8 = new Button();
            lblDo7 = new Label();
            lblDo6 = new Label();
            btnDo7 = new Button();
            btnDo6 = new Button();
            lblDo5 = new Label();
            lblDo4 = new Label();
            btnDo5 = new Button();
            btnDo4 = new Button();
            lblDo3 = new Label();
            lblDo2 = new Label();
            btnDo3 = new Button();
            btnDo2 = new Button();
            lblDo1 = new Label();
            lblDo0 = new Label();
            btnDo1 = new Button();
            btnDo0 = new Button();
            tpPowerOn = new TabPage();
            label802 = new Label();
            label801 = new Label();
            btnWriteOn = new Button();
            btnReadOn = new Button();
            lblOn31 = new Label();
            lblOn30 = new Label();
            btnOn31 = new Button();
            btnOn30 = new Button();
            lblOn29 = new Label();
            lblOn28 = new Label();
            btnOn29 = new Button();
            btnOn28 = new Button();
            lblOn27 = new Label();
            lblOn26 = new Label();
            btnOn27 = new Button();
            btnOn26 = new Button();
            lblOn25 = new Label();
            lblOn24 = new Label();
            btnOn25 = new Button();
            btnOn24 = new Button();
            lblOn23 = new Label();
            lblOn22 = new Label();
            btnOn23 = new Button();
            btnOn22 = new Button();
            lblOn21 = new Label();
            lblOn20 = new Label();
            btnOn21 = new Button();
            btnOn20 = new Button();
            lblOn19 = new Label();
            lblOn18 = new Label();
            btnOn19 = new Button();
            btnOn18 = new Button();
            lblOn17 = new Label();
            lblOn16 = new Label();
            btnOn17 = new Button();
            btnOn16 = new Button();
            lblOn15 = new Label();
            lblOn14 = new Label();
            btnOn15 = new Button();
            btnOn14 = new Button();
            lblOn13 = new Label();
            lblOn12 = new Label();
            btnOn13 = new Button();
            btnOn12 = new Button();
            lblOn11 = new Label();
            lblOn10 = new Label();
            btnOn11 = new Button();
            btnOn10 = new Button();
            lblOn9 = new Label();
            lblOn8 = new Label();
            btnOn9 = new Button();
            btnOn8 = new Button();
            lblOn7 = new Label();
            lblOn6 = new Label();
            btnOn7 = new Button();
            btnOn6 = new Button();
            lblOn5 = new Label();
            lblOn4 = new Label();
            btnOn5 = new Button();
            btnOn4 = new Button();
            lblOn3 = new Label();
            lblOn2 = new Label();
            btnOn3 = new Button();
            btnOn2 = new Button();
            lblOn1 = new Label();
            lblOn0 = new Label();
            btnOn1 = new Button();
            btnOn0 = new Button();
            tpSafe = new TabPage();
            label902 = new Label();
            label901 = new Label();
            btnWriteSafe = new Button();
            btnReadSafe = new Button();
            lblSafe31 = new Label();
            lblSafe30 = new Label();
            btnSafe31 = new Button();
            btnSafe30 = new Button();
            lblSafe29 = new Label();
            lblSafe28 = new Label();
            btnSafe29 = new Button();
            btnSafe28 = new Button();
            lblSafe27 = new Label();
            lblSafe26 = new Label();
            btnSafe27 = new Button();
            btnSafe26 = new Button();
            lblSafe25 = new Label();
            lblSafe24 = new Label();
            btnSafe25 = new Button();
            btnSafe24 = new Button();
            lblSafe23 = new Label();
            lblSafe22 = new Label();
            btnSafe23 = new Button();
            btnSafe22 = new Button();
            lblSafe21 = new Label();
            lblSafe20 = new Label();
            btnSafe21 = new Button();
            btnSafe20 = new Button();
            lblSafe19 = new Label();
            lblSafe18 = new Label();
            btnSafe19 = new Button();
            btnSafe18 = new Button();
            lblSafe17 = new Label();
            lblSafe16 = new Label();
            btnSafe17 = new Button();
            btnSafe16 = new Button();
            lblSafe15 = new Label();
            lblSafe14 = new Label();
            btnSafe15 = new Button();
            btnSafe14 = new Button();
            lblSafe13 = new Label();
            lblSafe12 = new Label();
            btnSafe13 = new Button();
            btnSafe12 = new Button();
            lblSafe11 = new Label();
            lblSafe10 = new Label();
            btnSafe11 = new Button();
            btnSafe10 = new Button();
            lblSafe9 = new Label();
            lblSafe8 = new Label();
            btnSafe9 = new Button();
            btnSafe8 = new Button();
            lblSafe7 = new Label();
            lblSafe6 = new Label();
            btnSafe7 = new Button();
            btnSafe6 = new Button();
            lblSafe5 = new Label();
            lblSafe4 = new Label();
            btnSafe5 = new Button();
            btnSafe4 = new Button();
            lblSafe3 = new Label();
            lblSafe2 = new Label();
            btnSafe3 = new Button();
            btnSafe2 = new Button();
            lblSafe1 = new Label();
            lblSafe0 = new Label();
            btnSafe1 = new Button();
            btnSafe0 = new Button();
            label33 = new Label();
            btnReadTime = new Button();
            btnWriteTime = new Button();
            numTime = new NumericUpDown();
            label304 = new Label();
            tabControl1 = new TabControl();
            tpInputConfig = new TabPage();
            cboInputType = new ComboBox();
            label102 = new Label();
            btnInputType = new Button();
            cboInputChannel = new ComboBox();
            label101 = new Label();
            ckInputUnify = new CheckBox();
            tpOutputConfig = new TabPage();
            cboOutputChannel = new ComboBox();
            cboOutputType = new ComboBox();
            label202 = new Label();
            label201 = new Label();
            btnOutputType = new Button();
            ckOutputUnify = new CheckBox();
            tpTimeConfig = new TabPage();
            btnSendCmd = new Button();
            txtPara = new TextBox();
            label303 = new Label();
            label302 = new Label();
            cboCmd = new ComboBox();
            cboCmdChannel = new ComboBox();
            label301 = new Label();
            tabControl2.SuspendLayout();
            tpInput.SuspendLayout();
            tpCount.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)dgvCount).BeginInit();
            tpOutput.SuspendLayout();
            tpPowerOn.SuspendLayout();
            tpSafe.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)numTime).BeginInit();
            tabControl1.SuspendLayout();
            tpInputConfig.SuspendLayout();
            tpOutputConfig.SuspendLayout();
            tpTimeConfig.SuspendLayout();
            SuspendLayout();
            // timRead
            timRead.Interval = 1000;
            timRead.Tick += new EventHandler(timRead_Tick);
            // tabControl2
            tabControl2.Controls.AddRange(new Control[] { tpInput, tpCount, tpOutput, tpPowerOn, tpSafe });
            tabControl2.Location = new Point(10, 140);
            tabControl2.Name = "tabControl2";
            tabControl2.SelectedIndex = 0;
            tabControl2.Size = new Size(751, 323);
            tabControl2.TabIndex = 57;
            // tpInput
            tpInput.Controls.AddRange(new Control[] {
                label501,
                lblDi31, lblDi30, btnDi31, btnDi30,
                lblDi29, lblDi28, btnDi29, btnDi28,
                lblDi27, lblDi26, btnDi27, btnDi26,
                lblDi25, lblDi24, btnDi25, btnDi24,
                lblDi23, lblDi22, btnDi23, btnDi22,
                lblDi21, lblDi20, btnDi21, btnDi20,
                lblDi19, lblDi18, btnDi19, btnDi18,
                lblDi17, lblDi16, btnDi17, btnDi16,
                lblDi15, lblDi14, btnDi15, btnDi14,
                lblDi13, lblDi12, btnDi13, btnDi12,
                lblDi11, lblDi10, btnDi11, btnDi10,
                lblDi9, lblDi8, btnDi9, btnDi8,
                lblDi7, lblDi6, btnDi7, btnDi6,
                lblDi5, lblDi4, btnDi5, btnDi4,
                lblDi3, lblDi2, btnDi3, btnDi2,
                lblDi1, lblDi0, btnDi1, btnDi0 });
            tpInput.Location = new Point(4, 22);
            tpInput.Name = "tpInput";
            tpInput.Size = new Size(743, 297);
            tpInput.TabIndex = 4;
            tpInput.Text = "输入状态 ";
            tpInput.UseVisualStyleBackColor = true;
            // label501
            label501.AutoSize = true;
            label501.Location = new Point(6, 8);
            label501.Name = "label501";
            label501.Size = new Size(209, 12);
            label501.TabIndex = 270;
            label501.Text = "红色代表输入闭合，灰色代表输入断开";
            // lblDi31
            lblDi31.AutoSize = true;
            lblDi31.ForeColor = Color.FromArgb(224, 224, 224);
            lblDi31.Location = new Point(452, 270);
            lblDi31.Name = "lblDi31";
            lblDi31.Size = new Size(17, 12);
            lblDi31.TabIndex = 193;
            lblDi31.Text = "●";
            // lblDi30
            lblDi30.AutoSize = true;
            lblDi30.ForeColor = Color.FromArgb(224, 224, 224);
            lblDi30.Location = new Point(452, 244);
            lblDi30.Name = "lblDi30";
            lblDi30.Size = new Size(17, 12);
            lblDi30.TabIndex = 192;
            lblDi30.Text = "●";
            // btnDi31
            btnDi31.Enabled = false;
            btnDi31.Location = new Point(393, 265);
            btnDi31.Name = "btnDi31";
            btnDi31.Size = new Size(46, 20);
            btnDi31.TabIndex = 191;
            btnDi31.Text = "DI 31";
            btnDi31.UseVisualStyleBackColor = true;
            // btnDi30
            btnDi30.Enabled = false;
            btnDi30.Location = new Point(393, 240);
            btnDi30.Name = "btnDi30";
            btnDi30.Size = new Size(46, 20);
            btnDi30.TabIndex = 190;
            btnDi30.Text = "DI 30";
            btnDi30.UseVisualStyleBackColor = true;
            // lblDi29
            lblDi29.AutoSize = true;
            lblDi29.ForeColor = Color.FromArgb(224, 224, 224);
            lblDi29.Location = new Point(452, 219);
            lblDi29.Name = "lblDi29";
            lblDi29.Size = new Size(17, 12);
            lblDi29.TabIndex = 189;
            lblDi29.Text = "●";
            // lblDi28
            lblDi28.AutoSize = true;
            lblDi28.ForeColor = Color.FromArgb(224, 224, 224);
            lblDi28.Location = new Point(452, 193);
            lblDi28.Name = "lblDi28";
            lblDi28.Size = new Size(17, 12);
            lblDi28.TabIndex = 188;
            lblDi28.Text = "●";
            // btnDi29
            btnDi29.Enabled = false;
            btnDi29.Location = new Point(393, 215);
            btnDi29.Name = "btnDi29";
            btnDi29.Size = new Size(46, 20);
            btnDi29.TabIndex = 187;
            btnDi29.Text = "DI 29";
            btnDi29.UseVisualStyleBackColor = true;
            // btnDi28
            btnDi28.Enabled = false;
            btnDi28.Location = new Point(393, 188);
            btnDi28.Name = "btnDi28";
            btnDi28.Size = new Size(46, 20);
            btnDi28.TabIndex = 186;
            btnDi28.Text = "DI 28";
            btnDi28.UseVisualStyleBackColor = true;
            // lblDi27
            lblDi27.AutoSize = true;
            lblDi27.ForeColor = Color.FromArgb(224, 224, 224);
            lblDi27.Location = new Point(452, 167);
            lblDi27.Name = "lblDi27";
            lblDi27.Size = new Size(17, 12);
            lblDi27.TabIndex = 185;
            lblDi27.Text = "●";
            // lblDi26
            lblDi26.AutoSize = true;
            lblDi26.ForeColor = Color.FromArgb(224, 224, 224);
            lblDi26.Location = new Point(452, 141);
            lblDi26.Name = "lblDi26";
            lblDi26.Size = new Size(17, 12);
            lblDi26.TabIndex = 184;
            lblDi26.Text = "●";
            // btnDi27
            btnDi27.Enabled = false;
            btnDi27.Location = new Point(393, 163);
            btnDi27.Name = "btnDi27";
            btnDi27.Size = new Size(46, 20);
            btnDi27.TabIndex = 183;
            btnDi27.Text = "DI 27";
            btnDi27.UseVisualStyleBackColor = true;
            // btnDi26
            btnDi26.Enabled = false;
            btnDi26.Location = new Point(393, 137);
            btnDi26.Name = "btnDi26";
            btnDi26.Size = new Size(46, 20);
            btnDi26.TabIndex = 182;
            btnDi26.Text = "DI 26";
            btnDi26.UseVisualStyleBackColor = true;
            // lblDi25
            lblDi25.AutoSize = true;
            lblDi25.ForeColor = Color.FromArgb(224, 224, 224);
            lblDi25.Location = new Point(452, 116);
            lblDi25.Name = "lblDi25";
            lblDi25.Size = new Size(17, 12);
            lblDi25.TabIndex = 181;
            lblDi25.Text = "●";
            // lblDi24
            lblDi24.AutoSize = true;
            lblDi24.ForeColor = Color.FromArgb(224, 224, 224);
            lblDi24.Location = new Point(452, 90);
            lblDi24.Name = "lblDi24";
            lblDi24.Size = new Size(17, 12);
            lblDi24.TabIndex = 180;
            lblDi24.Text = "●";
            // btnDi25
            btnDi25.Enabled = false;
            btnDi25.Location = new Point(393, 112);
            btnDi25.Name = "btnDi25";
            btnDi25.Size = new Size(46, 20);
            btnDi25.TabIndex = 179;
            btnDi25.Text = "DI 25";
            btnDi25.UseVisualStyleBackColor = true;
            // btnDi24
            btnDi24.Enabled = false;
            btnDi24.Location = new Point(393, 85);
            btnDi24.Name = "btnDi24";
            btnDi24.Size = new Size(46, 20);
            btnDi24.TabIndex = 178;
            btnDi24.Text = "DI 24";
            btnDi24.UseVisualStyleBackColor = true;
            // lblDi23
            lblDi23.AutoSize = true;
            lblDi23.ForeColor = Color.FromArgb(224, 224, 224);
            lblDi23.Location = new Point(327, 270);
            lblDi23.Name = "lblDi23";
            lblDi23.Size = new Size(17, 12);
            lblDi23.TabIndex = 177;
            lblDi23.Text = "●";
            // lblDi22
            lblDi22.AutoSize = true;
            lblDi22.ForeColor = Color.FromArgb(224, 224, 224);
            lblDi22.Location = new Point(327, 244);
            lblDi22.Name = "lblDi22";
            lblDi22.Size = new Size(17, 12);
            lblDi22.TabIndex = 176;
            lblDi22.Text = "●";
            // btnDi23
            btnDi23.Enabled = false;
            btnDi23.Location = new Point(268, 265);
            btnDi23.Name = "btnDi23";
            btnDi23.Size = new Size(46, 20);
            btnDi23.TabIndex = 175;
            btnDi23.Text = "DI 23";
            btnDi23.UseVisualStyleBackColor = true;
            // btnDi22
            btnDi22.Enabled = false;
            btnDi22.Location = new Point(268, 240);
            btnDi22.Name = "btnDi22";
            btnDi22.Size = new Size(46, 20);
            btnDi22.TabIndex = 174;
            btnDi22.Text = "DI 22";
            btnDi22.UseVisualStyleBackColor = true;
            // lblDi21
            lblDi21.AutoSize = true;
            lblDi21.ForeColor = Color.FromArgb(224, 224, 224);
            lblDi21.Location = new Point(327, 219);
            lblDi21.Name = "lblDi21";
            lblDi21.Size = new Size(17, 12);
            lblDi21.TabIndex = 173;
            lblDi21.Text = "●";
            // lblDi20
            lblDi20.AutoSize = true;
            lblDi20.ForeColor = Color.FromArgb(224, 224, 224);
            lblDi20.Location = new Point(327, 193);
            lblDi20.Name = "lblDi20";
            lblDi20.Size = new Size(17, 12);
            lblDi20.TabIndex = 172;
            lblDi20.Text = "●";
            // btnDi21
            btnDi21.Enabled = false;
            btnDi21.Location = new Point(268, 215);
            btnDi21.Name = "btnDi21";
            btnDi21.Size = new Size(46, 20);
            btnDi21.TabIndex = 171;
            btnDi21.Text = "DI 21";
            btnDi21.UseVisualStyleBackColor = true;
            // btnDi20
            btnDi20.Enabled = false;
            btnDi20.Location = new Point(268, 188);
            btnDi20.Name = "btnDi20";
            btnDi20.Size = new Size(46, 20);
            btnDi20.TabIndex = 170;
            btnDi20.Text = "DI 20";
            btnDi20.UseVisualStyleBackColor = true;
            // lblDi19
            lblDi19.AutoSize = true;
            lblDi19.ForeColor = Color.FromArgb(224, 224, 224);
            lblDi19.Location = new Point(327, 167);
            lblDi19.Name = "lblDi19";
            lblDi19.Size = new Size(17, 12);
            lblDi19.TabIndex = 169;
            lblDi19.Text = "●";
            // lblDi18
            lblDi18.AutoSize = true;
            lblDi18.ForeColor = Color.FromArgb(224, 224, 224);
            lblDi18.Location = new Point(327, 141);
            lblDi18.Name = "lblDi18";
            lblDi18.Size = new Size(17, 12);
            lblDi18.TabIndex = 168;
            lblDi18.Text = "●";
            // btnDi19
            btnDi19.Enabled = false;
            btnDi19.Location = new Point(268, 163);
            btnDi19.Name = "btnDi19";
            btnDi19.Size = new Size(46, 20);
            btnDi19.TabIndex = 167;
            btnDi19.Text = "DI 19";
            btnDi19.UseVisualStyleBackColor = true;
            // btnDi18
            btnDi18.Enabled = false;
            btnDi18.Location = new Point(268, 137);
            btnDi18.Name = "btnDi18";
            btnDi18.Size = new Size(46, 20);
            btnDi18.TabIndex = 166;
            btnDi18.Text = "DI 18";
            btnDi18.UseVisualStyleBackColor = true;
            // lblDi17
            lblDi17.AutoSize = true;
            lblDi17.ForeColor = Color.FromArgb(224, 224, 224);
            lblDi17.Location = new Point(327, 116);
            lblDi17.Name = "lblDi17";
            lblDi17.Size = new Size(17, 12);
            lblDi17.TabIndex = 165;
            lblDi17.Text = "●";
            // lblDi16
            lblDi16.AutoSize = true;
            lblDi16.ForeColor = Color.FromArgb(224, 224, 224);
            lblDi16.Location = new Point(327, 90);
            lblDi16.Name = "lblDi16";
            lblDi16.Size = new Size(17, 12);
            lblDi16.TabIndex = 164;
            lblDi16.Text = "●";
            // btnDi17
            btnDi17.Enabled = false;
            btnDi17.Location = new Point(268, 112);
            btnDi17.Name = "btnDi17";
            btnDi17.Size = new Size(46, 20);
            btnDi17.TabIndex = 163;
            btnDi17.Text = "DI 17";
            btnDi17.UseVisualStyleBackColor = true;
            // btnDi16
            btnDi16.Enabled = false;
            btnDi16.Location = new Point(268, 85);
            btnDi16.Name = "btnDi16";
            btnDi16.Size = new Size(46, 20);
            btnDi16.TabIndex = 162;
            btnDi16.Text = "DI 16";
            btnDi16.UseVisualStyleBackColor = true;
            // lblDi15
            lblDi15.AutoSize = true;
            lblDi15.ForeColor = Color.FromArgb(224, 224, 224);
            lblDi15.Location = new Point(199, 270);
            lblDi15.Name = "lblDi15";
            lblDi15.Size = new Size(17, 12);
            lblDi15.TabIndex = 161;
            lblDi15.Text = "●";
            // lblDi14
            lblDi14.AutoSize = true;
            lblDi14.ForeColor = Color.FromArgb(224, 224, 224);
            lblDi14.Location = new Point(199, 244);
            lblDi14.Name = "lblDi14";
            lblDi14.Size = new Size(17, 12);
            lblDi14.TabIndex = 160;
            lblDi14.Text = "●";
            // btnDi15
            btnDi15.Enabled = false;
            btnDi15.Location = new Point(141, 265);
            btnDi15.Name = "btnDi15";
            btnDi15.Size = new Size(46, 20);
            btnDi15.TabIndex = 159;
            btnDi15.Text = "DI 15";
            btnDi15.UseVisualStyleBackColor = true;
            // btnDi14
            btnDi14.Enabled = false;
            btnDi14.Location = new Point(141, 240);
            btnDi14.Name = "btnDi14";
            btnDi14.Size = new Size(46, 20);
            btnDi14.TabIndex = 158;
            btnDi14.Text = "DI 14";
            btnDi14.UseVisualStyleBackColor = true;
            // lblDi13
            lblDi13.AutoSize = true;
            lblDi13.ForeColor = Color.FromArgb(224, 224, 224);
            lblDi13.Location = new Point(199, 219);
            lblDi13.Name = "lblDi13";
            lblDi13.Size = new Size(17, 12);
            lblDi13.TabIndex = 157;
            lblDi13.Text = "●";
            // lblDi12
            lblDi12.AutoSize = true;
            lblDi12.ForeColor = Color.FromArgb(224, 224, 224);
            lblDi12.Location = new Point(199, 193);
            lblDi12.Name = "lblDi12";
            lblDi12.Size = new Size(17, 12);
            lblDi12.TabIndex = 156;
            lblDi12.Text = "●";
            // btnDi13
            btnDi13.Enabled = false;
            btnDi13.Location = new Point(141, 215);
            btnDi13.Name = "btnDi13";
            btnDi13.Size = new Size(46, 20);
            btnDi13.TabIndex = 155;
            btnDi13.Text = "DI 13";
            btnDi13.UseVisualStyleBackColor = true;
            // btnDi12
            btnDi12.Enabled = false;
            btnDi12.Location = new Point(141, 188);
            btnDi12.Name = "btnDi12";
            btnDi12.Size = new Size(46, 20);
            btnDi12.TabIndex = 154;
            btnDi12.Text = "DI 12";
            btnDi12.UseVisualStyleBackColor = true;
            // lblDi11
            lblDi11.AutoSize = true;
            lblDi11.ForeColor = Color.FromArgb(224, 224, 224);
            lblDi11.Location = new Point(199, 167);
            lblDi11.Name = "lblDi11";
            lblDi11.Size = new Size(17, 12);
            lblDi11.TabIndex = 153;
            lblDi11.Text = "●";
            // lblDi10
            lblDi10.AutoSize = true;
            lblDi10.ForeColor = Color.FromArgb(224, 224, 224);
            lblDi10.Location = new Point(199, 141);
            lblDi10.Name = "lblDi10";
            lblDi10.Size = new Size(17, 12);
            lblDi10.TabIndex = 152;
            lblDi10.Text = "●";
            // btnDi11
            btnDi11.Enabled = false;
            btnDi11.Location = new Point(141, 163);
            btnDi11.Name = "btnDi11";
            btnDi11.Size = new Size(46, 20);
            btnDi11.TabIndex = 151;
            btnDi11.Text = "DI 11";
            btnDi11.UseVisualStyleBackColor = true;
            // btnDi10
            btnDi10.Enabled = false;
            btnDi10.Location = new Point(141, 137);
            btnDi10.Name = "btnDi10";
            btnDi10.Size = new Size(46, 20);
            btnDi10.TabIndex = 150;
            btnDi10.Text = "DI 10";
            btnDi10.UseVisualStyleBackColor = true;
            // lblDi9
            lblDi9.AutoSize = true;
            lblDi9.ForeColor = Color.FromArgb(224, 224, 224);
            lblDi9.Location = new Point(199, 116);
            lblDi9.Name = "lblDi9";
            lblDi9.Size = new Size(17, 12);
            lblDi9.TabIndex = 149;
            lblDi9.Text = "●";
            // lblDi8
            lblDi8.AutoSize = true;
            lblDi8.ForeColor = Color.FromArgb(224, 224, 224);
            lblDi8.Location = new Point(199, 90);
            lblDi8.Name = "lblDi8";
            lblDi8.Size = new Size(17, 12);
            lblDi8.TabIndex = 148;
            lblDi8.Text = "●";
            // btnDi9
            btnDi9.Enabled = false;
            btnDi9.Location = new Point(141, 112);
            btnDi9.Name = "btnDi9";
            btnDi9.Size = new Size(46, 20);
            btnDi9.TabIndex = 147;
            btnDi9.Text = "DI 9";
            btnDi9.UseVisualStyleBackColor = true;
            // btnDi8
            btnDi8.Enabled = false;
            btnDi8.Location = new Point(141, 85);
            btnDi8.Name = "btnDi8";
            btnDi8.Size = new Size(46, 20);
            btnDi8.TabIndex = 146;
            btnDi8.Text = "DI 8";
            btnDi8.UseVisualStyleBackColor = true;
            // lblDi7
            lblDi7.AutoSize = true;
            lblDi7.ForeColor = Color.FromArgb(224, 224, 224);
            lblDi7.Location = new Point(66, 270);
            lblDi7.Name = "lblDi7";
            lblDi7.Size = new Size(17, 12);
            lblDi7.TabIndex = 145;
            lblDi7.Text = "●";
            // lblDi6
            lblDi6.AutoSize = true;
            lblDi6.ForeColor = Color.FromArgb(224, 224, 224);
            lblDi6.Location = new Point(66, 244);
            lblDi6.Name = "lblDi6";
            lblDi6.Size = new Size(17, 12);
            lblDi6.TabIndex = 144;
            lblDi6.Text = "●";
            // btnDi7
            btnDi7.Enabled = false;
            btnDi7.Location = new Point(8, 265);
            btnDi7.Name = "btnDi7";
            btnDi7.Size = new Size(46, 20);
            btnDi7.TabIndex = 143;
            btnDi7.Text = "DI 7";
            btnDi7.UseVisualStyleBackColor = true;
            // btnDi6
            btnDi6.Enabled = false;
            btnDi6.Location = new Point(8, 240);
            btnDi6.Name = "btnDi6";
            btnDi6.Size = new Size(46, 20);
            btnDi6.TabIndex = 142;
            btnDi6.Text = "DI 6";
            btnDi6.UseVisualStyleBackColor = true;
            // lblDi5
            lblDi5.AutoSize = true;
            lblDi5.ForeColor = Color.FromArgb(224, 224, 224);
            lblDi5.Location = new Point(66, 219);
            lblDi5.Name = "lblDi5";
            lblDi5.Size = new Size(17, 12);
            lblDi5.TabIndex = 141;
            lblDi5.Text = "●";
            // lblDi4
            lblDi4.AutoSize = true;
            lblDi4.ForeColor = Color.FromArgb(224, 224, 224);
            lblDi4.Location = new Point(66, 193);
            lblDi4.Name = "lblDi4";
            lblDi4.Size = new Size(17, 12);
            lblDi4.TabIndex = 140;
            lblDi4.Text = "●";
            // btnDi5
            btnDi5.Enabled = false;
            btnDi5.Location = new Point(8, 215);
            btnDi5.Name = "btnDi5";
            btnDi5.Size = new Size(46, 20);
            btnDi5.TabIndex = 139;
            btnDi5.Text = "DI 5";
            btnDi5.UseVisualStyleBackColor = true;
            // btnDi4
            btnDi4.Enabled = false;
            btnDi4.Location = new Point(8, 188);
            btnDi4.Name = "btnDi4";
            btnDi4.Size = new Size(46, 20);
            btnDi4.TabIndex = 138;
            btnDi4.Text = "DI 4";
            btnDi4.UseVisualStyleBackColor = true;
            // lblDi3
            lblDi3.AutoSize = true;
            lblDi3.ForeColor = Color.FromArgb(224, 224, 224);
            lblDi3.Location = new Point(66, 167);
            lblDi3.Name = "lblDi3";
            lblDi3.Size = new Size(17, 12);
            lblDi3.TabIndex = 137;
            lblDi3.Text = "●";
            // lblDi2
            lblDi2.AutoSize = true;
            lblDi2.ForeColor = Color.FromArgb(224, 224, 224);
            lblDi2.Location = new Point(66, 141);
            lblDi2.Name = "lblDi2";
            lblDi2.Size = new Size(17, 12);
            lblDi2.TabIndex = 136;
            lblDi2.Text = "●";
            // btnDi3
            btnDi3.Enabled = false;
            btnDi3.Location = new Point(8, 163);
            btnDi3.Name = "btnDi3";
            btnDi3.Size = new Size(46, 20);
            btnDi3.TabIndex = 135;
            btnDi3.Text = "DI 3";
            btnDi3.UseVisualStyleBackColor = true;
            // btnDi2
            btnDi2.Enabled = false;
            btnDi2.Location = new Point(8, 137);
            btnDi2.Name = "btnDi2";
            btnDi2.Size = new Size(46, 20);
            btnDi2.TabIndex = 134;
            btnDi2.Text = "DI 2";
            btnDi2.UseVisualStyleBackColor = true;
            // lblDi1
            lblDi1.AutoSize = true;
            lblDi1.ForeColor = Color.FromArgb(224, 224, 224);
            lblDi1.Location = new Point(66, 116);
            lblDi1.Name = "lblDi1";
            lblDi1.Size = new Size(17, 12);
            lblDi1.TabIndex = 133;
            lblDi1.Text = "●";
            // lblDi0
            lblDi0.AutoSize = true;
            lblDi0.ForeColor = Color.FromArgb(224, 224, 224);
            lblDi0.Location = new Point(66, 90);
            lblDi0.Name = "lblDi0";
            lblDi0.Size = new Size(17, 12);
            lblDi0.TabIndex = 132;
            lblDi0.Text = "●";
            // btnDi1
            btnDi1.Enabled = false;
            btnDi1.Location = new Point(8, 112);
            btnDi1.Name = "btnDi1";
            btnDi1.Size = new Size(46, 20);
            btnDi1.TabIndex = 131;
            btnDi1.Text = "DI 1";
            btnDi1.UseVisualStyleBackColor = true;
            // btnDi0
            btnDi0.Enabled = false;
            btnDi0.Location = new Point(8, 85);
            btnDi0.Name = "btnDi0";
            btnDi0.Size = new Size(46, 20);
            btnDi0.TabIndex = 130;
            btnDi0.Text = "DI 0";
            btnDi0.UseVisualStyleBackColor = true;
            // tpCount
            tpCount.Controls.Add(dgvCount);
            tpCount.Location = new Point(4, 22);
            tpCount.Name = "tpCount";
            tpCount.Padding = new Padding(3);
            tpCount.Size = new Size(743, 297);
            tpCount.TabIndex = 1;
            tpCount.Text = "计数值 ";
            tpCount.UseVisualStyleBackColor = true;
            // dgvCount
            dgvCount.AllowUserToAddRows = false;
            dgvCount.AllowUserToResizeColumns = false;
            dgvCount.AllowUserToResizeRows = false;
            dgvCount.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            dgvCount.BackgroundColor = Color.White;
            dgvCount.ColumnHeadersHeight = 25;
            dgvCount.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            dgvCount.Columns.AddRange(new DataGridViewColumn[] { RegName, RegType, DecValue, HexValue, RegRelate });
            dgvCount.Location = new Point(13, 17);
            dgvCount.Margin = new Padding(17, 17, 3, 3);
            dgvCount.Name = "dgvCount";
            dgvCount.ReadOnly = true;
            dgvCount.RowHeadersVisible = false;
            dgvCount.RowTemplate.Height = 23;
            dgvCount.Size = new Size(633, 264);
            dgvCount.TabIndex = 72;
            // RegName
            RegName.HeaderText = "寄存器";
            RegName.Name = "RegName";
            RegName.ReadOnly = true;
            RegName.SortMode = DataGridViewColumnSortMode.NotSortable;
            RegName.Width = 70;
            // RegType
            RegType.HeaderText = "属性";
            RegType.Name = "RegType";
            RegType.ReadOnly = true;
            RegType.SortMode = DataGridViewColumnSortMode.NotSortable;
            RegType.Width = 80;
            // DecValue
            DecValue.HeaderText = "值(十进制)";
            DecValue.Name = "DecValue";
            DecValue.ReadOnly = true;
            DecValue.SortMode = DataGridViewColumnSortMode.NotSortable;
            DecValue.Width = 90;
            // HexValue
            HexValue.HeaderText = "值(十六进制)";
            HexValue.Name = "HexValue";
            HexValue.ReadOnly = true;
            HexValue.SortMode = DataGridViewColumnSortMode.NotSortable;
            // RegRelate
            RegRelate.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            RegRelate.HeaderText = "说明";
            RegRelate.Name = "RegRelate";
            RegRelate.ReadOnly = true;
            RegRelate.SortMode = DataGridViewColumnSortMode.NotSortable;
            // tpOutput
            tpOutput.Controls.AddRange(new Control[] {
                label702, label701,
                lblDo31, lblDo30, btnDo31, btnDo30,
                lblDo29, lblDo28, btnDo29, btnDo28,
                lblDo27, lblDo26, btnDo27, btnDo26,
                lblDo25, lblDo24, btnDo25, btnDo24,
                lblDo23, lblDo22, btnDo23, btnDo22,
                lblDo21, lblDo20, btnDo21, btnDo20,
                lblDo19, lblDo18, btnDo19, btnDo18,
                lblDo17, lblDo16, btnDo17, btnDo16,
                lblDo15, lblDo14, btnDo15, btnDo14,
                lblDo13, lblDo12, btnDo13, btnDo12,
                lblDo11, lblDo10, btnDo11, btnDo10,
                lblDo9, lblDo8, btnDo9, btnDo8,
                lblDo7, lblDo6, btnDo7, btnDo6,
                lblDo5, lblDo4, btnDo5, btnDo4,
                lblDo3, lblDo2, btnDo3, btnDo2,
                lblDo1, lblDo0, btnDo1, btnDo0 });
            tpOutput.Location = new Point(4, 22);
            tpOutput.Name = "tpOutput";
            tpOutput.Padding = new Padding(3);
            tpOutput.Size = new Size(743, 297);
            tpOutput.TabIndex = 0;
            tpOutput.Text = "输出控制 ";
            tpOutput.UseVisualStyleBackColor = true;
            // label702
            label702.AutoSize = true;
            label702.Location = new Point(8, 35);
            label702.Name = "label702";
            label702.Size = new Size(161, 12);
            label702.TabIndex = 269;
            label702.Text = "红色代表闭合，灰色代表断开";
            // label701
            label701.AutoSize = true;
            label701.Location = new Point(6, 8);
            label701.Name = "label701";
            label701.Size = new Size(257, 12);
            label701.TabIndex = 130;
            label701.Text = "点击输出通道对应的按钮可切换输出通道的状态";
            // lblDo31
            lblDo31.AutoSize = true;
            lblDo31.ForeColor = Color.FromArgb(224, 224, 224);
            lblDo31.Location = new Point(452, 270);
            lblDo31.Name = "lblDo31";
            lblDo31.Size = new Size(17, 12);
            lblDo31.TabIndex = 129;
            lblDo31.Text = "●";
            // lblDo30
            lblDo30.AutoSize = true;
            lblDo30.ForeColor = Color.FromArgb(224, 224, 224);
            lblDo30.Location = new Point(452, 244);
            lblDo30.Name = "lblDo30";
            lblDo30.Size = new Size(17, 12);
            lblDo30.TabIndex = 128;
            lblDo30.Text = "●";
            // btnDo31
            btnDo31.Location = new Point(393, 265);
            btnDo31.Name = "btnDo31";
            btnDo31.Size = new Size(46, 20);
            btnDo31.TabIndex = 127;
            btnDo31.Text = "DO 31";
            btnDo31.UseVisualStyleBackColor = true;
            btnDo31.Click += new EventHandler(btnDo_Click);
            // btnDo30
            btnDo30.Location = new Point(393, 240);
            btnDo30.Name = "btnDo30";
            btnDo30.Size = new Size(46, 20);
            btnDo30.TabIndex = 126;
            btnDo30.Text = "DO 30";
            btnDo30.UseVisualStyleBackColor = true;
            btnDo30.Click += new EventHandler(btnDo_Click);
            // lblDo29
            lblDo29.AutoSize = true;
            lblDo29.ForeColor = Color.FromArgb(224, 224, 224);
            lblDo29.Location = new Point(452, 219);
            lblDo29.Name = "lblDo29";
            lblDo29.Size = new Size(17, 12);
            lblDo29.TabIndex = 125;
            lblDo29.Text = "●";
            // lblDo28
            lblDo28.AutoSize = true;
            lblDo28.ForeColor = Color.FromArgb(224, 224, 224);
            lblDo28.Location = new Point(452, 193);
            lblDo28.Name = "lblDo28";
            lblDo28.Size = new Size(17, 12);
            lblDo28.TabIndex = 124;
            lblDo28.Text = "●";
            // btnDo29
            btnDo29.Location = new Point(393, 215);
            btnDo29.Name = "btnDo29";
            btnDo29.Size = new Size(46, 20);
            btnDo29.TabIndex = 123;
            btnDo29.Text = "DO 29";
            btnDo29.UseVisualStyleBackColor = true;
            btnDo29.Click += new EventHandler(btnDo_Click);
            // btnDo28
            btnDo28.Location = new Point(393, 188);
            btnDo28.Name = "btnDo28";
            btnDo28.Size = new Size(46, 20);
            btnDo28.TabIndex = 122;
            btnDo28.Text = "DO 28";
            btnDo28.UseVisualStyleBackColor = true;
            btnDo28.Click += new EventHandler(btnDo_Click);
            // lblDo27
            lblDo27.AutoSize = true;
            lblDo27.ForeColor = Color.FromArgb(224, 224, 224);
            lblDo27.Location = new Point(452, 167);
            lblDo27.Name = "lblDo27";
            lblDo27.Size = new Size(17, 12);
            lblDo27.TabIndex = 121;
            lblDo27.Text = "●";
            // lblDo26
            lblDo26.AutoSize = true;
            lblDo26.ForeColor = Color.FromArgb(224, 224, 224);
            lblDo26.Location = new Point(452, 141);
            lblDo26.Name = "lblDo26";
            lblDo26.Size = new Size(17, 12);
            lblDo26.TabIndex = 120;
            lblDo26.Text = "●";
            // btnDo27
            btnDo27.Location = new Point(393, 163);
            btnDo27.Name = "btnDo27";
            btnDo27.Size = new Size(46, 20);
            btnDo27.TabIndex = 119;
            btnDo27.Text = "DO 27";
            btnDo27.UseVisualStyleBackColor = true;
            btnDo27.Click += new EventHandler(btnDo_Click);
            // btnDo26
            btnDo26.Location = new Point(393, 137);
            btnDo26.Name = "btnDo26";
            btnDo26.Size = new Size(46, 20);
            btnDo26.TabIndex = 118;
            btnDo26.Text = "DO 26";
            btnDo26.UseVisualStyleBackColor = true;
            btnDo26.Click += new EventHandler(btnDo_Click);
            // lblDo25
            lblDo25.AutoSize = true;
            lblDo25.ForeColor = Color.FromArgb(224, 224, 224);
            lblDo25.Location = new Point(452, 116);
            lblDo25.Name = "lblDo25";
            lblDo25.Size = new Size(17, 12);
            lblDo25.TabIndex = 117;
            lblDo25.Text = "●";
            // lblDo24
            lblDo24.AutoSize = true;
            lblDo24.ForeColor = Color.FromArgb(224, 224, 224);
            lblDo24.Location = new Point(452, 90);
            lblDo24.Name = "lblDo24";
            lblDo24.Size = new Size(17, 12);
            lblDo24.TabIndex = 116;
            lblDo24.Text = "●";
            // btnDo25
            btnDo25.Location = new Point(393, 112);
            btnDo25.Name = "btnDo25";
            btnDo25.Size = new Size(46, 20);
            btnDo25.TabIndex = 114;
            btnDo25.Text = "DO 25";
            btnDo25.UseVisualStyleBackColor = true;
            btnDo25.Click += new EventHandler(btnDo_Click);
            // btnDo24
            btnDo24.Location = new Point(393, 85);
            btnDo24.Name = "btnDo24";
            btnDo24.Size = new Size(46, 20);
            btnDo24.TabIndex = 113;
            btnDo24.Text = "DO 24";
            btnDo24.UseVisualStyleBackColor = true;
            btnDo24.Click += new EventHandler(btnDo_Click);
            // lblDo23
            lblDo23.AutoSize = true;
            lblDo23.ForeColor = Color.FromArgb(224, 224, 224);
            lblDo23.Location = new Point(327, 270);
            lblDo23.Name = "lblDo23";
            lblDo23.Size = new Size(17, 12);
            lblDo23.TabIndex = 112;
            lblDo23.Text = "●";
            // lblDo22
            lblDo22.AutoSize = true;
            lblDo22.ForeColor = Color.FromArgb(224, 224, 224);
            lblDo22.Location = new Point(327, 244);
            lblDo22.Name = "lblDo22";
            lblDo22.Size = new Size(17, 12);
            lblDo22.TabIndex = 111;
            lblDo22.Text = "●";
            // btnDo23
            btnDo23.Location = new Point(268, 265);
            btnDo23.Name = "btnDo23";
            btnDo23.Size = new Size(46, 20);
            btnDo23.TabIndex = 110;
            btnDo23.Text = "DO 23";
            btnDo23.UseVisualStyleBackColor = true;
            btnDo23.Click += new EventHandler(btnDo_Click);
            // btnDo22
            btnDo22.Location = new Point(268, 240);
            btnDo22.Name = "btnDo22";
            btnDo22.Size = new Size(46, 20);
            btnDo22.TabIndex = 109;
            btnDo22.Text = "DO 22";
            btnDo22.UseVisualStyleBackColor = true;
            btnDo22.Click += new EventHandler(btnDo_Click);
            // lblDo21
            lblDo21.AutoSize = true;
            lblDo21.ForeColor = Color.FromArgb(224, 224, 224);
            lblDo21.Location = new Point(327, 219);
            lblDo21.Name = "lblDo21";
            lblDo21.Size = new Size(17, 12);
            lblDo21.TabIndex = 108;
            lblDo21.Text = "●";
            // lblDo20
            lblDo20.AutoSize = true;
            lblDo20.ForeColor = Color.FromArgb(224, 224, 224);
            lblDo20.Location = new Point(327, 193);
            lblDo20.Name = "lblDo20";
            lblDo20.Size = new Size(17, 12);
            lblDo20.TabIndex = 107;
            lblDo20.Text = "●";
            // btnDo21
            btnDo21.Location = new Point(268, 215);
            btnDo21.Name = "btnDo21";
            btnDo21.Size = new Size(46, 20);
            btnDo21.TabIndex = 106;
            btnDo21.Text = "DO 21";
            btnDo21.UseVisualStyleBackColor = true;
            btnDo21.Click += new EventHandler(btnDo_Click);
            // btnDo20
            btnDo20.Location = new Point(268, 188);
            btnDo20.Name = "btnDo20";
            btnDo20.Size = new Size(46, 20);
            btnDo20.TabIndex = 105;
            btnDo20.Text = "DO 20";
            btnDo20.UseVisualStyleBackColor = true;
            btnDo20.Click += new EventHandler(btnDo_Click);
            // lblDo19
            lblDo19.AutoSize = true;
            lblDo19.ForeColor = Color.FromArgb(224, 224, 224);
            lblDo19.Location = new Point(327, 167);
            lblDo19.Name = "lblDo19";
            lblDo19.Size = new Size(17, 12);
            lblDo19.TabIndex = 104;
            lblDo19.Text = "●";
            // lblDo18
            lblDo18.AutoSize = true;
            lblDo18.ForeColor = Color.FromArgb(224, 224, 224);
            lblDo18.Location = new Point(327, 141);
            lblDo18.Name = "lblDo18";
            lblDo18.Size = new Size(17, 12);
            lblDo18.TabIndex = 103;
            lblDo18.Text = "●";
            // btnDo19
            btnDo19.Location = new Point(268, 163);
            btnDo19.Name = "btnDo19";
            btnDo19.Size = new Size(46, 20);
            btnDo19.TabIndex = 102;
            btnDo19.Text = "DO 19";
            btnDo19.UseVisualStyleBackColor = true;
            btnDo19.Click += new EventHandler(btnDo_Click);
            // btnDo18
            btnDo18.Location = new Point(268, 137);
            btnDo18.Name = "btnDo18";
            btnDo18.Size = new Size(46, 20);
            btnDo18.TabIndex = 101;
            btnDo18.Text = "DO 18";
            btnDo18.UseVisualStyleBackColor = true;
            btnDo18.Click += new EventHandler(btnDo_Click);
            // lblDo17
            lblDo17.AutoSize = true;
            lblDo17.ForeColor = Color.FromArgb(224, 224, 224);
            lblDo17.Location = new Point(327, 116);
            lblDo17.Name = "lblDo17";
            lblDo17.Size = new Size(17, 12);
            lblDo17.TabIndex = 100;
            lblDo17.Text = "●";
            // lblDo16
            lblDo16.AutoSize = true;
            lblDo16.ForeColor = Color.FromArgb(224, 224, 224);
            lblDo16.Location = new Point(327, 90);
            lblDo16.Name = "lblDo16";
            lblDo16.Size = new Size(17, 12);
            lblDo16.TabIndex = 99;
            lblDo16.Text = "●";
            // btnDo17
            btnDo17.Location = new Point(268, 112);
            btnDo17.Name = "btnDo17";
            btnDo17.Size = new Size(46, 20);
            btnDo17.TabIndex = 97;
            btnDo17.Text = "DO 17";
            btnDo17.UseVisualStyleBackColor = true;
            btnDo17.Click += new EventHandler(btnDo_Click);
            // btnDo16
            btnDo16.Location = new Point(268, 85);
            btnDo16.Name = "btnDo16";
            btnDo16.Size = new Size(46, 20);
            btnDo16.TabIndex = 96;
            btnDo16.Text = "DO 16";
            btnDo16.UseVisualStyleBackColor = true;
            btnDo16.Click += new EventHandler(btnDo_Click);
            // lblDo15
            lblDo15.AutoSize = true;
            lblDo15.ForeColor = Color.FromArgb(224, 224, 224);
            lblDo15.Location = new Point(199, 270);
            lblDo15.Name = "lblDo15";
            lblDo15.Size = new Size(17, 12);
            lblDo15.TabIndex = 95;
            lblDo15.Text = "●";
            // lblDo14
            lblDo14.AutoSize = true;
            lblDo14.ForeColor = Color.FromArgb(224, 224, 224);
            lblDo14.Location = new Point(199, 244);
            lblDo14.Name = "lblDo14";
            lblDo14.Size = new Size(17, 12);
            lblDo14.TabIndex = 94;
            lblDo14.Text = "●";
            // btnDo15
            btnDo15.Location = new Point(141, 265);
            btnDo15.Name = "btnDo15";
            btnDo15.Size = new Size(46, 20);
            btnDo15.TabIndex = 93;
            btnDo15.Text = "DO 15";
            btnDo15.UseVisualStyleBackColor = true;
            btnDo15.Click += new EventHandler(btnDo_Click);
            // btnDo14
            btnDo14.Location = new Point(141, 240);
            btnDo14.Name = "btnDo14";
            btnDo14.Size = new Size(46, 20);
            btnDo14.TabIndex = 92;
            btnDo14.Text = "DO 14";
            btnDo14.UseVisualStyleBackColor = true;
            btnDo14.Click += new EventHandler(btnDo_Click);
            // lblDo13
            lblDo13.AutoSize = true;
            lblDo13.ForeColor = Color.FromArgb(224, 224, 224);
            lblDo13.Location = new Point(199, 219);
            lblDo13.Name = "lblDo13";
            lblDo13.Size = new Size(17, 12);
            lblDo13.TabIndex = 91;
            lblDo13.Text = "●";
            // lblDo12
            lblDo12.AutoSize = true;
            lblDo12.ForeColor = Color.FromArgb(224, 224, 224);
            lblDo12.Location = new Point(199, 193);
            lblDo12.Name = "lblDo12";
            lblDo12.Size = new Size(17, 12);
            lblDo12.TabIndex = 90;
            lblDo12.Text = "●";
            // btnDo13
            btnDo13.Location = new Point(141, 215);
            btnDo13.Name = "btnDo13";
            btnDo13.Size = new Size(46, 20);
            btnDo13.TabIndex = 89;
            btnDo13.Text = "DO 13";
            btnDo13.UseVisualStyleBackColor = true;
            btnDo13.Click += new EventHandler(btnDo_Click);
            // btnDo12
            btnDo12.Location = new Point(141, 188);
            btnDo12.Name = "btnDo12";
            btnDo12.Size = new Size(46, 20);
            btnDo12.TabIndex = 88;
            btnDo12.Text = "DO 12";
            btnDo12.UseVisualStyleBackColor = true;
            btnDo12.Click += new EventHandler(btnDo_Click);
            // lblDo11
            lblDo11.AutoSize = true;
            lblDo11.ForeColor = Color.FromArgb(224, 224, 224);
            lblDo11.Location = new Point(199, 167);
            lblDo11.Name = "lblDo11";
            lblDo11.Size = new Size(17, 12);
            lblDo11.TabIndex = 87;
            lblDo11.Text = "●";
            // lblDo10
            lblDo10.AutoSize = true;
            lblDo10.ForeColor = Color.FromArgb(224, 224, 224);
            lblDo10.Location = new Point(199, 141);
            lblDo10.Name = "lblDo10";
            lblDo10.Size = new Size(17, 12);
            lblDo10.TabIndex = 86;
            lblDo10.Text = "●";
            // btnDo11
            btnDo11.Location = new Point(141, 163);
            btnDo11.Name = "btnDo11";
            btnDo11.Size = new Size(46, 20);
            btnDo11.TabIndex = 85;
            btnDo11.Text = "DO 11";
            btnDo11.UseVisualStyleBackColor = true;
            btnDo11.Click += new EventHandler(btnDo_Click);
            // btnDo10
            btnDo10.Location = new Point(141, 137);
            btnDo10.Name = "btnDo10";
            btnDo10.Size = new Size(46, 20);
            btnDo10.TabIndex = 84;
            btnDo10.Text = "DO 10";
            btnDo10.UseVisualStyleBackColor = true;
            btnDo10.Click += new EventHandler(btnDo_Click);
            // lblDo9
            lblDo9.AutoSize = true;
            lblDo9.ForeColor = Color.FromArgb(224, 224, 224);
            lblDo9.Location = new Point(199, 116);
            lblDo9.Name = "lblDo9";
            lblDo9.Size = new Size(17, 12);
            lblDo9.TabIndex = 83;
            lblDo9.Text = "●";
            // lblDo8
            lblDo8.AutoSize = true;
            lblDo8.ForeColor = Color.FromArgb(224, 224, 224);
            lblDo8.Location = new Point(199, 90);
            lblDo8.Name = "lblDo8";
            lblDo8.Size = new Size(17, 12);
            lblDo8.TabIndex = 82;
            lblDo8.Text = "●";
            // btnDo9
            btnDo9.Location = new Point(141, 112);
            btnDo9.Name = "btnDo9";
            btnDo9.Size = new Size(46, 20);
            btnDo9.TabIndex = 80;
            btnDo9.Text = "DO 9";
            btnDo9.UseVisualStyleBackColor = true;
            btnDo9.Click += new EventHandler(btnDo_Click);
            // btnDo8
            btnDo8.Location = new Point(141, 85);
            btnDo8.Name = "btnDo8";
            btnDo8.Size = new Size(46, 20);
            btnDo8.TabIndex = 79;
            btnDo8.Text = "DO 8";
            btnDo8.UseVisualStyleBackColor = true;
            btnDo8.Click += new EventHandler(btnDo_Click);
            // lblDo7
            lblDo7.AutoSize = true;
            lblDo7.ForeColor = Color.FromArgb(224, 224, 224);
            lblDo7.Location = new Point(66, 270);
            lblDo7.Name = "lblDo7";
            lblDo7.Size = new Size(17, 12);
            lblDo7.TabIndex = 78;
            lblDo7.Text = "●";
            // lblDo6
            lblDo6.AutoSize = true;
            lblDo6.ForeColor = Color.FromArgb(224, 224, 224);
            lblDo6.Location = new Point(66, 244);
            lblDo6.Name = "lblDo6";
            lblDo6.Size = new Size(17, 12);
            lblDo6.TabIndex = 77;
            lblDo6.Text = "●";
            // btnDo7
            btnDo7.Location = new Point(8, 265);
            btnDo7.Name = "btnDo7";
            btnDo7.Size = new Size(46, 20);
            btnDo7.TabIndex = 76;
            btnDo7.Text = "DO 7";
            btnDo7.UseVisualStyleBackColor = true;
            btnDo7.Click += new EventHandler(btnDo_Click);
            // btnDo6
            btnDo6.Location = new Point(8, 240);
            btnDo6.Name = "btnDo6";
            btnDo6.Size = new Size(46, 20);
            btnDo6.TabIndex = 75;
            btnDo6.Text = "DO 6";
            btnDo6.UseVisualStyleBackColor = true;
            btnDo6.Click += new EventHandler(btnDo_Click);
            // lblDo5
            lblDo5.AutoSize = true;
            lblDo5.ForeColor = Color.FromArgb(224, 224, 224);
            lblDo5.Location = new Point(66, 219);
            lblDo5.Name = "lblDo5";
            lblDo5.Size = new Size(17, 12);
            lblDo5.TabIndex = 74;
            lblDo5.Text = "●";
            // lblDo4
            lblDo4.AutoSize = true;
            lblDo4.ForeColor = Color.FromArgb(224, 224, 224);
            lblDo4.Location = new Point(66, 193);
            lblDo4.Name = "lblDo4";
            lblDo4.Size = new Size(17, 12);
            lblDo4.TabIndex = 73;
            lblDo4.Text = "●";
            // btnDo5
            btnDo5.Location = new Point(8, 215);
            btnDo5.Name = "btnDo5";
            btnDo5.Size = new Size(46, 20);
            btnDo5.TabIndex = 72;
            btnDo5.Text = "DO 5";
            btnDo5.UseVisualStyleBackColor = true;
            btnDo5.Click += new EventHandler(btnDo_Click);
            // btnDo4
            btnDo4.Location = new Point(8, 188);
            btnDo4.Name = "btnDo4";
            btnDo4.Size = new Size(46, 20);
            btnDo4.TabIndex = 71;
            btnDo4.Text = "DO 4";
            btnDo4.UseVisualStyleBackColor = true;
            btnDo4.Click += new EventHandler(btnDo_Click);
            // lblDo3
            lblDo3.AutoSize = true;
            lblDo3.ForeColor = Color.FromArgb(224, 224, 224);
            lblDo3.Location = new Point(66, 167);
            lblDo3.Name = "lblDo3";
            lblDo3.Size = new Size(17, 12);
            lblDo3.TabIndex = 70;
            lblDo3.Text = "●";
            // lblDo2
            lblDo2.AutoSize = true;
            lblDo2.ForeColor = Color.FromArgb(224, 224, 224);
            lblDo2.Location = new Point(66, 141);
            lblDo2.Name = "lblDo2";
            lblDo2.Size = new Size(17, 12);
            lblDo2.TabIndex = 69;
            lblDo2.Text = "●";
            // btnDo3
            btnDo3.Location = new Point(8, 163);
            btnDo3.Name = "btnDo3";
            btnDo3.Size = new Size(46, 20);
            btnDo3.TabIndex = 68;
            btnDo3.Text = "DO 3";
            btnDo3.UseVisualStyleBackColor = true;
            btnDo3.Click += new EventHandler(btnDo_Click);
            // btnDo2
            btnDo2.Location = new Point(8, 137);
            btnDo2.Name = "btnDo2";
            btnDo2.Size = new Size(46, 20);
            btnDo2.TabIndex = 67;
            btnDo2.Text = "DO 2";
            btnDo2.UseVisualStyleBackColor = true;
            btnDo2.Click += new EventHandler(btnDo_Click);
            // lblDo1
            lblDo1.AutoSize = true;
            lblDo1.ForeColor = Color.FromArgb(224, 224, 224);
            lblDo1.Location = new Point(66, 116);
            lblDo1.Name = "lblDo1";
            lblDo1.Size = new Size(17, 12);
            lblDo1.TabIndex = 66;
            lblDo1.Text = "●";
            // lblDo0
            lblDo0.AutoSize = true;
            lblDo0.ForeColor = Color.FromArgb(224, 224, 224);
            lblDo0.Location = new Point(66, 90);
            lblDo0.Name = "lblDo0";
            lblDo0.Size = new Size(17, 12);
            lblDo0.TabIndex = 65;
            lblDo0.Text = "●";
            // btnDo1
            btnDo1.Location = new Point(8, 112);
            btnDo1.Name = "btnDo1";
            btnDo1.Size = new Size(46, 20);
            btnDo1.TabIndex = 17;
            btnDo1.Text = "DO 1";
            btnDo1.UseVisualStyleBackColor = true;
            btnDo1.Click += new EventHandler(btnDo_Click);
            // btnDo0
            btnDo0.Location = new Point(8, 85);
            btnDo0.Name = "btnDo0";
            btnDo0.Size = new Size(46, 20);
            btnDo0.TabIndex = 16;
            btnDo0.Text = "DO 0";
            btnDo0.UseVisualStyleBackColor = true;
            btnDo0.Click += new EventHandler(btnDo_Click);
            // tpPowerOn
            tpPowerOn.Controls.AddRange(new Control[] {
                label802, label801, btnWriteOn, btnReadOn,
                lblOn31, lblOn30, btnOn31, btnOn30,
                lblOn29, lblOn28, btnOn29, btnOn28,
                lblOn27, lblOn26, btnOn27, btnOn26,
                lblOn25, lblOn24, btnOn25, btnOn24,
                lblOn23, lblOn22, btnOn23, btnOn22,
                lblOn21, lblOn20, btnOn21, btnOn20,
                lblOn19, lblOn18, btnOn19, btnOn18,
                lblOn17, lblOn16, btnOn17, btnOn16,
                lblOn15, lblOn14, btnOn15, btnOn14,
                lblOn13, lblOn12, btnOn13, btnOn12,
                lblOn11, lblOn10, btnOn11, btnOn10,
                lblOn9, lblOn8, btnOn9, btnOn8,
                lblOn7, lblOn6, btnOn7, btnOn6,
                lblOn5, lblOn4, btnOn5, btnOn4,
                lblOn3, lblOn2, btnOn3, btnOn2,
                lblOn1, lblOn0, btnOn1, btnOn0 });
            tpPowerOn.Location = new Point(4, 22);
            tpPowerOn.Name = "tpPowerOn";
            tpPowerOn.Padding = new Padding(3);
            tpPowerOn.Size = new Size(743, 297);
            tpPowerOn.TabIndex = 2;
            tpPowerOn.Text = "输出上电值 ";
            tpPowerOn.UseVisualStyleBackColor = true;
            // label802
            label802.AutoSize = true;
            label802.Location = new Point(6, 29);
            label802.Name = "label802";
            label802.Size = new Size(389, 12);
            label802.TabIndex = 200;
            label802.Text = "点击输出通道对应按钮可切换上电值状态，红色代表闭合，灰色代表断开";
            // label801
            label801.AutoSize = true;
            label801.Location = new Point(6, 8);
            label801.Name = "label801";
            label801.Size = new Size(461, 12);
            label801.TabIndex = 54;
            label801.Text = "点击“读取上电值”可获取当前设置的上电值，点击“设置上电值”可设置新的上电值";
            // btnWriteOn
            btnWriteOn.Location = new Point(172, 52);
            btnWriteOn.Name = "btnWriteOn";
            btnWriteOn.Size = new Size(129, 20);
            btnWriteOn.TabIndex = 199;
            btnWriteOn.Text = "设置上电值";
            btnWriteOn.UseVisualStyleBackColor = true;
            btnWriteOn.Click += new EventHandler(btnWriteOn_Click);
            // btnReadOn
            btnReadOn.Location = new Point(9, 52);
            btnReadOn.Name = "btnReadOn";
            btnReadOn.Size = new Size(129, 20);
            btnReadOn.TabIndex = 198;
            btnReadOn.Text = "读取上电值";
            btnReadOn.UseVisualStyleBackColor = true;
            btnReadOn.Click += new EventHandler(btnReadOn_Click);
            // lblOn31
            lblOn31.AutoSize = true;
            lblOn31.ForeColor = Color.FromArgb(224, 224, 224);
            lblOn31.Location = new Point(452, 270);
            lblOn31.Name = "lblOn31";
            lblOn31.Size = new Size(17, 12);
            lblOn31.TabIndex = 197;
            lblOn31.Text = "●";
            // lblOn30
            lblOn30.AutoSize = true;
            lblOn30.ForeColor = Color.FromArgb(224, 224, 224);
            lblOn30.Location = new Point(452, 244);
            lblOn30.Name = "lblOn30";
            lblOn30.Size = new Size(17, 12);
            lblOn30.TabIndex = 196;
            lblOn30.Text = "●";
            // btnOn31
            btnOn31.Location = new Point(393, 265);
            btnOn31.Name = "btnOn31";
            btnOn31.Size = new Size(46, 20);
            btnOn31.TabIndex = 195;
            btnOn31.Text = "DO 31";
            btnOn31.UseVisualStyleBackColor = true;
            btnOn31.Click += new EventHandler(btnOn_Click);
            // btnOn30
            btnOn30.Location = new Point(393, 240);
            btnOn30.Name = "btnOn30";
            btnOn30.Size = new Size(46, 20);
            btnOn30.TabIndex = 194;
            btnOn30.Text = "DO 30";
            btnOn30.UseVisualStyleBackColor = true;
            btnOn30.Click += new EventHandler(btnOn_Click);
            // lblOn29
            lblOn29.AutoSize = true;
            lblOn29.ForeColor = Color.FromArgb(224, 224, 224);
            lblOn29.Location = new Point(452, 219);
            lblOn29.Name = "lblOn29";
            lblOn29.Size = new Size(17, 12);
            lblOn29.TabIndex = 193;
            lblOn29.Text = "●";
            // lblOn28
            lblOn28.AutoSize = true;
            lblOn28.ForeColor = Color.FromArgb(224, 224, 224);
            lblOn28.Location = new Point(452, 193);
            lblOn28.Name = "lblOn28";
            lblOn28.Size = new Size(17, 12);
            lblOn28.TabIndex = 192;
            lblOn28.Text = "●";
            // btnOn29
            btnOn29.Location = new Point(393, 215);
            btnOn29.Name = "btnOn29";
            btnOn29.Size = new Size(46, 20);
            btnOn29.TabIndex = 191;
            btnOn29.Text = "DO 29";
            btnOn29.UseVisualStyleBackColor = true;
            btnOn29.Click += new EventHandler(btnOn_Click);
            // btnOn28
            btnOn28.Location = new Point(393, 188);
            btnOn28.Name = "btnOn28";
            btnOn28.Size = new Size(46, 20);
            btnOn28.TabIndex = 190;
            btnOn28.Text = "DO 28";
            btnOn28.UseVisualStyleBackColor = true;
            btnOn28.Click += new EventHandler(btnOn_Click);
            // lblOn27
            lblOn27.AutoSize = true;
            lblOn27.ForeColor = Color.FromArgb(224, 224, 224);
            lblOn27.Location = new Point(452, 167);
            lblOn27.Name = "lblOn27";
            lblOn27.Size = new Size(17, 12);
            lblOn27.TabIndex = 189;
            lblOn27.Text = "●";
            // lblOn26
            lblOn26.AutoSize = true;
            lblOn26.ForeColor = Color.FromArgb(224, 224, 224);
            lblOn26.Location = new Point(452, 141);
            lblOn26.Name = "lblOn26";
            lblOn26.Size = new Size(17, 12);
            lblOn26.TabIndex = 188;
            lblOn26.Text = "●";
            // btnOn27
            btnOn27.Location = new Point(393, 163);
            btnOn27.Name = "btnOn27";
            btnOn27.Size = new Size(46, 20);
            btnOn27.TabIndex = 187;
            btnOn27.Text = "DO 27";
            btnOn27.UseVisualStyleBackColor = true;
            btnOn27.Click += new EventHandler(btnOn_Click);
            // btnOn26
            btnOn26.Location = new Point(393, 137);
            btnOn26.Name = "btnOn26";
            btnOn26.Size = new Size(46, 20);
            btnOn26.TabIndex = 186;
            btnOn26.Text = "DO 26";
            btnOn26.UseVisualStyleBackColor = true;
            btnOn26.Click += new EventHandler(btnOn_Click);
            // lblOn25
            lblOn25.AutoSize = true;
            lblOn25.ForeColor = Color.FromArgb(224, 224, 224);
            lblOn25.Location = new Point(452, 116);
            lblOn25.Name = "lblOn25";
            lblOn25.Size = new Size(17, 12);
            lblOn25.TabIndex = 185;
            lblOn25.Text = "●";
            // lblOn24
            lblOn24.AutoSize = true;
            lblOn24.ForeColor = Color.FromArgb(224, 224, 224);
            lblOn24.Location = new Point(452, 90);
            lblOn24.Name = "lblOn24";
            lblOn24.Size = new Size(17, 12);
            lblOn24.TabIndex = 184;
            lblOn24.Text = "●";
            // btnOn25
            btnOn25.Location = new Point(393, 112);
            btnOn25.Name = "btnOn25";
            btnOn25.Size = new Size(46, 20);
            btnOn25.TabIndex = 182;
            btnOn25.Text = "DO 25";
            btnOn25.UseVisualStyleBackColor = true;
            btnOn25.Click += new EventHandler(btnOn_Click);
            // btnOn24
            btnOn24.Location = new Point(393, 85);
            btnOn24.Name = "btnOn24";
            btnOn24.Size = new Size(46, 20);
            btnOn24.TabIndex = 181;
            btnOn24.Text = "DO 24";
            btnOn24.UseVisualStyleBackColor = true;
            btnOn24.Click += new EventHandler(btnOn_Click);
            // lblOn23
            lblOn23.AutoSize = true;
            lblOn23.ForeColor = Color.FromArgb(224, 224, 224);
            lblOn23.Location = new Point(327, 270);
            lblOn23.Name = "lblOn23";
            lblOn23.Size = new Size(17, 12);
            lblOn23.TabIndex = 180;
            lblOn23.Text = "●";
            // lblOn22
            lblOn22.AutoSize = true;
            lblOn22.ForeColor = Color.FromArgb(224, 224, 224);
            lblOn22.Location = new Point(327, 244);
            lblOn22.Name = "lblOn22";
            lblOn22.Size = new Size(17, 12);
            lblOn22.TabIndex = 179;
            lblOn22.Text = "●";
            // btnOn23
            btnOn23.Location = new Point(268, 265);
            btnOn23.Name = "btnOn23";
            btnOn23.Size = new Size(46, 20);
            btnOn23.TabIndex = 178;
            btnOn23.Text = "DO 23";
            btnOn23.UseVisualStyleBackColor = true;
            btnOn23.Click += new EventHandler(btnOn_Click);
            // btnOn22
            btnOn22.Location = new Point(268, 240);
            btnOn22.Name = "btnOn22";
            btnOn22.Size = new Size(46, 20);
            btnOn22.TabIndex = 177;
            btnOn22.Text = "DO 22";
            btnOn22.UseVisualStyleBackColor = true;
            btnOn22.Click += new EventHandler(btnOn_Click);
            // lblOn21
            lblOn21.AutoSize = true;
            lblOn21.ForeColor = Color.FromArgb(224, 224, 224);
            lblOn21.Location = new Point(327, 219);
            lblOn21.Name = "lblOn21";
            lblOn21.Size = new Size(17, 12);
            lblOn21.TabIndex = 176;
            lblOn21.Text = "●";
            // lblOn20
            lblOn20.AutoSize = true;
            lblOn20.ForeColor = Color.FromArgb(224, 224, 224);
            lblOn20.Location = new Point(327, 193);
            lblOn20.Name = "lblOn20";
            lblOn20.Size = new Size(17, 12);
            lblOn20.TabIndex = 175;
            lblOn20.Text = "●";
            // btnOn21
            btnOn21.Location = new Point(268, 215);
            btnOn21.Name = "btnOn21";
            btnOn21.Size = new Size(46, 20);
            btnOn21.TabIndex = 174;
            btnOn21.Text = "DO 21";
            btnOn21.UseVisualStyleBackColor = true;
            btnOn21.Click += new EventHandler(btnOn_Click);
            // btnOn20
            btnOn20.Location = new Point(268, 188);
            btnOn20.Name = "btnOn20";
            btnOn20.Size = new Size(46, 20);
            btnOn20.TabIndex = 173;
            btnOn20.Text = "DO 20";
            btnOn20.UseVisualStyleBackColor = true;
            btnOn20.Click += new EventHandler(btnOn_Click);
            // lblOn19
            lblOn19.AutoSize = true;
            lblOn19.ForeColor = Color.FromArgb(224, 224, 224);
            lblOn19.Location = new Point(327, 167);
            lblOn19.Name = "lblOn19";
            lblOn19.Size = new Size(17, 12);
            lblOn19.TabIndex = 172;
            lblOn19.Text = "●";
            // lblOn18
            lblOn18.AutoSize = true;
            lblOn18.ForeColor = Color.FromArgb(224, 224, 224);
            lblOn18.Location = new Point(327, 141);
            lblOn18.Name = "lblOn18";
            lblOn18.Size = new Size(17, 12);
            lblOn18.TabIndex = 171;
            lblOn18.Text = "●";
            // btnOn19
            btnOn19.Location = new Point(268, 163);
            btnOn19.Name = "btnOn19";
            btnOn19.Size = new Size(46, 20);
            btnOn19.TabIndex = 170;
            btnOn19.Text = "DO 19";
            btnOn19.UseVisualStyleBackColor = true;
            btnOn19.Click += new EventHandler(btnOn_Click);
            // btnOn18
            btnOn18.Location = new Point(268, 137);
            btnOn18.Name = "btnOn18";
            btnOn18.Size = new Size(46, 20);
            btnOn18.TabIndex = 169;
            btnOn18.Text = "DO 18";
            btnOn18.UseVisualStyleBackColor = true;
            btnOn18.Click += new EventHandler(btnOn_Click);
            // lblOn17
            lblOn17.AutoSize = true;
            lblOn17.ForeColor = Color.FromArgb(224, 224, 224);
            lblOn17.Location = new Point(327, 116);
            lblOn17.Name = "lblOn17";
            lblOn17.Size = new Size(17, 12);
            lblOn17.TabIndex = 168;
            lblOn17.Text = "●";
            // lblOn16
            lblOn16.AutoSize = true;
            lblOn16.ForeColor = Color.FromArgb(224, 224, 224);
            lblOn16.Location = new Point(327, 90);
            lblOn16.Name = "lblOn16";
            lblOn16.Size = new Size(17, 12);
            lblOn16.TabIndex = 167;
            lblOn16.Text = "●";
            // btnOn17
            btnOn17.Location = new Point(268, 112);
            btnOn17.Name = "btnOn17";
            btnOn17.Size = new Size(46, 20);
            btnOn17.TabIndex = 165;
            btnOn17.Text = "DO 17";
            btnOn17.UseVisualStyleBackColor = true;
            btnOn17.Click += new EventHandler(btnOn_Click);
            // btnOn16
            btnOn16.Location = new Point(268, 85);
            btnOn16.Name = "btnOn16";
            btnOn16.Size = new Size(46, 20);
            btnOn16.TabIndex = 164;
            btnOn16.Text = "DO 16";
            btnOn16.UseVisualStyleBackColor = true;
            btnOn16.Click += new EventHandler(btnOn_Click);
            // lblOn15
            lblOn15.AutoSize = true;
            lblOn15.ForeColor = Color.FromArgb(224, 224, 224);
            lblOn15.Location = new Point(199, 270);
            lblOn15.Name = "lblOn15";
            lblOn15.Size = new Size(17, 12);
            lblOn15.TabIndex = 163;
            lblOn15.Text = "●";
            // lblOn14
            lblOn14.AutoSize = true;
            lblOn14.ForeColor = Color.FromArgb(224, 224, 224);
            lblOn14.Location = new Point(199, 244);
            lblOn14.Name = "lblOn14";
            lblOn14.Size = new Size(17, 12);
            lblOn14.TabIndex = 162;
            lblOn14.Text = "●";
            // btnOn15
            btnOn15.Location = new Point(141, 265);
            btnOn15.Name = "btnOn15";
            btnOn15.Size = new Size(46, 20);
            btnOn15.TabIndex = 161;
            btnOn15.Text = "DO 15";
            btnOn15.UseVisualStyleBackColor = true;
            btnOn15.Click += new EventHandler(btnOn_Click);
            // btnOn14
            btnOn14.Location = new Point(141, 240);
            btnOn14.Name = "btnOn14";
            btnOn14.Size = new Size(46, 20);
            btnOn14.TabIndex = 160;
            btnOn14.Text = "DO 14";
            btnOn14.UseVisualStyleBackColor = true;
            btnOn14.Click += new EventHandler(btnOn_Click);
            // lblOn13
            lblOn13.AutoSize = true;
            lblOn13.ForeColor = Color.FromArgb(224, 224, 224);
            lblOn13.Location = new Point(199, 219);
            lblOn13.Name = "lblOn13";
            lblOn13.Size = new Size(17, 12);
            lblOn13.TabIndex = 159;
            lblOn13.Text = "●";
            // lblOn12
            lblOn12.AutoSize = true;
            lblOn12.ForeColor = Color.FromArgb(224, 224, 224);
            lblOn12.Location = new Point(199, 193);
            lblOn12.Name = "lblOn12";
            lblOn12.Size = new Size(17, 12);
            lblOn12.TabIndex = 158;
            lblOn12.Text = "●";
            // btnOn13
            btnOn13.Location = new Point(141, 215);
            btnOn13.Name = "btnOn13";
            btnOn13.Size = new Size(46, 20);
            btnOn13.TabIndex = 157;
            btnOn13.Text = "DO 13";
            btnOn13.UseVisualStyleBackColor = true;
            btnOn13.Click += new EventHandler(btnOn_Click);
            // btnOn12
            btnOn12.Location = new Point(141, 188);
            btnOn12.Name = "btnOn12";
            btnOn12.Size = new Size(46, 20);
            btnOn12.TabIndex = 156;
            btnOn12.Text = "DO 12";
            btnOn12.UseVisualStyleBackColor = true;
            btnOn12.Click += new EventHandler(btnOn_Click);
            // lblOn11
            lblOn11.AutoSize = true;
            lblOn11.ForeColor = Color.FromArgb(224, 224, 224);
            lblOn11.Location = new Point(199, 167);
            lblOn11.Name = "lblOn11";
            lblOn11.Size = new Size(17, 12);
            lblOn11.TabIndex = 155;
            lblOn11.Text = "●";
            // lblOn10
            lblOn10.AutoSize = true;
            lblOn10.ForeColor = Color.FromArgb(224, 224, 224);
            lblOn10.Location = new Point(199, 141);
            lblOn10.Name = "lblOn10";
            lblOn10.Size = new Size(17, 12);
            lblOn10.TabIndex = 154;
            lblOn10.Text = "●";
            // btnOn11
            btnOn11.Location = new Point(141, 163);
            btnOn11.Name = "btnOn11";
            btnOn11.Size = new Size(46, 20);
            btnOn11.TabIndex = 153;
            btnOn11.Text = "DO 11";
            btnOn11.UseVisualStyleBackColor = true;
            btnOn11.Click += new EventHandler(btnOn_Click);
            // btnOn10
            btnOn10.Location = new Point(141, 137);
            btnOn10.Name = "btnOn10";
            btnOn10.Size = new Size(46, 20);
            btnOn10.TabIndex = 152;
            btnOn10.Text = "DO 10";
            btnOn10.UseVisualStyleBackColor = true;
            btnOn10.Click += new EventHandler(btnOn_Click);
            // lblOn9
            lblOn9.AutoSize = true;
            lblOn9.ForeColor = Color.FromArgb(224, 224, 224);
            lblOn9.Location = new Point(199, 116);
            lblOn9.Name = "lblOn9";
            lblOn9.Size = new Size(17, 12);
            lblOn9.TabIndex = 151;
            lblOn9.Text = "●";
            // lblOn8
            lblOn8.AutoSize = true;
            lblOn8.ForeColor = Color.FromArgb(224, 224, 224);
            lblOn8.Location = new Point(199, 90);
            lblOn8.Name = "lblOn8";
            lblOn8.Size = new Size(17, 12);
            lblOn8.TabIndex = 150;
            lblOn8.Text = "●";
            // btnOn9
            btnOn9.Location = new Point(141, 112);
            btnOn9.Name = "btnOn9";
            btnOn9.Size = new Size(46, 20);
            btnOn9.TabIndex = 148;
            btnOn9.Text = "DO 9";
            btnOn9.UseVisualStyleBackColor = true;
            btnOn9.Click += new EventHandler(btnOn_Click);
            // btnOn8
            btnOn8.Location = new Point(141, 85);
            btnOn8.Name = "btnOn8";
            btnOn8.Size = new Size(46, 20);
            btnOn8.TabIndex = 147;
            btnOn8.Text = "DO 8";
            btnOn8.UseVisualStyleBackColor = true;
            btnOn8.Click += new EventHandler(btnOn_Click);
            // lblOn7
            lblOn7.AutoSize = true;
            lblOn7.ForeColor = Color.FromArgb(224, 224, 224);
            lblOn7.Location = new Point(66, 270);
            lblOn7.Name = "lblOn7";
            lblOn7.Size = new Size(17, 12);
            lblOn7.TabIndex = 146;
            lblOn7.Text = "●";
            // lblOn6
            lblOn6.AutoSize = true;
            lblOn6.ForeColor = Color.FromArgb(224, 224, 224);
            lblOn6.Location = new Point(66, 244);
            lblOn6.Name = "lblOn6";
            lblOn6.Size = new Size(17, 12);
            lblOn6.TabIndex = 145;
            lblOn6.Text = "●";
            // btnOn7
            btnOn7.Location = new Point(8, 265);
            btnOn7.Name = "btnOn7";
            btnOn7.Size = new Size(46, 20);
            btnOn7.TabIndex = 144;
            btnOn7.Text = "DO 7";
            btnOn7.UseVisualStyleBackColor = true;
            btnOn7.Click += new EventHandler(btnOn_Click);
            // btnOn6
            btnOn6.Location = new Point(8, 240);
            btnOn6.Name = "btnOn6";
            btnOn6.Size = new Size(46, 20);
            btnOn6.TabIndex = 143;
            btnOn6.Text = "DO 6";
            btnOn6.UseVisualStyleBackColor = true;
            btnOn6.Click += new EventHandler(btnOn_Click);
            // lblOn5
            lblOn5.AutoSize = true;
            lblOn5.ForeColor = Color.FromArgb(224, 224, 224);
            lblOn5.Location = new Point(66, 219);
            lblOn5.Name = "lblOn5";
            lblOn5.Size = new Size(17, 12);
            lblOn5.TabIndex = 142;
            lblOn5.Text = "●";
            // lblOn4
            lblOn4.AutoSize = true;
            lblOn4.ForeColor = Color.FromArgb(224, 224, 224);
            lblOn4.Location = new Point(66, 193);
            lblOn4.Name = "lblOn4";
            lblOn4.Size = new Size(17, 12);
            lblOn4.TabIndex = 141;
            lblOn4.Text = "●";
            // btnOn5
            btnOn5.Location = new Point(8, 215);
            btnOn5.Name = "btnOn5";
            btnOn5.Size = new Size(46, 20);
            btnOn5.TabIndex = 140;
            btnOn5.Text = "DO 5";
            btnOn5.UseVisualStyleBackColor = true;
            btnOn5.Click += new EventHandler(btnOn_Click);
            // btnOn4
            btnOn4.Location = new Point(8, 188);
            btnOn4.Name = "btnOn4";
            btnOn4.Size = new Size(46, 20);
            btnOn4.TabIndex = 139;
            btnOn4.Text = "DO 4";
            btnOn4.UseVisualStyleBackColor = true;
            btnOn4.Click += new EventHandler(btnOn_Click);
            // lblOn3
            lblOn3.AutoSize = true;
            lblOn3.ForeColor = Color.FromArgb(224, 224, 224);
            lblOn3.Location = new Point(66, 167);
            lblOn3.Name = "lblOn3";
            lblOn3.Size = new Size(17, 12);
            lblOn3.TabIndex = 138;
            lblOn3.Text = "●";
            // lblOn2
            lblOn2.AutoSize = true;
            lblOn2.ForeColor = Color.FromArgb(224, 224, 224);
            lblOn2.Location = new Point(66, 141);
            lblOn2.Name = "lblOn2";
            lblOn2.Size = new Size(17, 12);
            lblOn2.TabIndex = 137;
            lblOn2.Text = "●";
            // btnOn3
            btnOn3.Location = new Point(8, 163);
            btnOn3.Name = "btnOn3";
            btnOn3.Size = new Size(46, 20);
            btnOn3.TabIndex = 136;
            btnOn3.Text = "DO 3";
            btnOn3.UseVisualStyleBackColor = true;
            btnOn3.Click += new EventHandler(btnOn_Click);
            // btnOn2
            btnOn2.Location = new Point(8, 137);
            btnOn2.Name = "btnOn2";
            btnOn2.Size = new Size(46, 20);
            btnOn2.TabIndex = 135;
            btnOn2.Text = "DO 2";
            btnOn2.UseVisualStyleBackColor = true;
            btnOn2.Click += new EventHandler(btnOn_Click);
            // lblOn1
            lblOn1.AutoSize = true;
            lblOn1.ForeColor = Color.FromArgb(224, 224, 224);
            lblOn1.Location = new Point(66, 116);
            lblOn1.Name = "lblOn1";
            lblOn1.Size = new Size(17, 12);
            lblOn1.TabIndex = 134;
            lblOn1.Text = "●";
            // lblOn0
            lblOn0.AutoSize = true;
            lblOn0.ForeColor = Color.FromArgb(224, 224, 224);
            lblOn0.Location = new Point(66, 90);
            lblOn0.Name = "lblOn0";
            lblOn0.Size = new Size(17, 12);
            lblOn0.TabIndex = 133;
            lblOn0.Text = "●";
            // btnOn1
            btnOn1.Location = new Point(8, 112);
            btnOn1.Name = "btnOn1";
            btnOn1.Size = new Size(46, 20);
            btnOn1.TabIndex = 131;
            btnOn1.Text = "DO 1";
            btnOn1.UseVisualStyleBackColor = true;
            btnOn1.Click += new EventHandler(btnOn_Click);
            // btnOn0
            btnOn0.Location = new Point(8, 85);
            btnOn0.Name = "btnOn0";
            btnOn0.Size = new Size(46, 20);
            btnOn0.TabIndex = 130;
            btnOn0.Text = "DO 0";
            btnOn0.UseVisualStyleBackColor = true;
            btnOn0.Click += new EventHandler(btnOn_Click);
            // tpSafe
            tpSafe.Controls.AddRange(new Control[] {
                label902, label901, btnWriteSafe, btnReadSafe,
                lblSafe31, lblSafe30, btnSafe31, btnSafe30,
                lblSafe29, lblSafe28, btnSafe29, btnSafe28,
                lblSafe27, lblSafe26, btnSafe27, btnSafe26,
                lblSafe25, lblSafe24, btnSafe25, btnSafe24,
                lblSafe23, lblSafe22, btnSafe23, btnSafe22,
                lblSafe21, lblSafe20, btnSafe21, btnSafe20,
                lblSafe19, lblSafe18, btnSafe19, btnSafe18,
                lblSafe17, lblSafe16, btnSafe17, btnSafe16,
                lblSafe15, lblSafe14, btnSafe15, btnSafe14,
                lblSafe13, lblSafe12, btnSafe13, btnSafe12,
                lblSafe11, lblSafe10, btnSafe11, btnSafe10,
                lblSafe9, lblSafe8, btnSafe9, btnSafe8,
                lblSafe7, lblSafe6, btnSafe7, btnSafe6,
                lblSafe5, lblSafe4, btnSafe5, btnSafe4,
                lblSafe3, lblSafe2, btnSafe3, btnSafe2,
                lblSafe1, lblSafe0, btnSafe1, btnSafe0 });
            tpSafe.Location = new Point(4, 22);
            tpSafe.Name = "tpSafe";
            tpSafe.Size = new Size(743, 297);
            tpSafe.TabIndex = 3;
            tpSafe.Text = "输出安全值 ";
            tpSafe.UseVisualStyleBackColor = true;
            // label902
            label902.AutoSize = true;
            label902.Location = new Point(6, 29);
            label902.Name = "label902";
            label902.Size = new Size(389, 12);
            label902.TabIndex = 268;
            label902.Text = "点击输出通道对应按钮可切换安全值状态，红色代表闭合，灰色代表断开";
            // label901
            label901.AutoSize = true;
            label901.Location = new Point(6, 8);
            label901.Name = "label901";
            label901.Size = new Size(461, 12);
            label901.TabIndex = 201;
            label901.Text = "点击“读取安全值”可获取当前设置的安全值，点击“设置安全值”可设置新的安全值";
            // btnWriteSafe
            btnWriteSafe.Location = new Point(172, 52);
            btnWriteSafe.Name = "btnWriteSafe";
            btnWriteSafe.Size = new Size(129, 18);
            btnWriteSafe.TabIndex = 267;
            btnWriteSafe.Text = "设置安全值";
            btnWriteSafe.UseVisualStyleBackColor = true;
            btnWriteSafe.Click += new EventHandler(btnWriteSafe_Click);
            // btnReadSafe
            btnReadSafe.Location = new Point(9, 52);
            btnReadSafe.Name = "btnReadSafe";
            btnReadSafe.Size = new Size(129, 18);
            btnReadSafe.TabIndex = 266;
            btnReadSafe.Text = "读取安全值值";
            btnReadSafe.UseVisualStyleBackColor = true;
            btnReadSafe.Click += new EventHandler(btnReadSafe_Click);
            // lblSafe31
            lblSafe31.AutoSize = true;
            lblSafe31.ForeColor = Color.FromArgb(224, 224, 224);
            lblSafe31.Location = new Point(452, 270);
            lblSafe31.Name = "lblSafe31";
            lblSafe31.Size = new Size(17, 12);
            lblSafe31.TabIndex = 265;
            lblSafe31.Text = "●";
            // lblSafe30
            lblSafe30.AutoSize = true;
            lblSafe30.ForeColor = Color.FromArgb(224, 224, 224);
            lblSafe30.Location = new Point(452, 244);
            lblSafe30.Name = "lblSafe30";
            lblSafe30.Size = new Size(17, 12);
            lblSafe30.TabIndex = 264;
            lblSafe30.Text = "●";
            // btnSafe31
            btnSafe31.Location = new Point(393, 265);
            btnSafe31.Name = "btnSafe31";
            btnSafe31.Size = new Size(46, 20);
            btnSafe31.TabIndex = 263;
            btnSafe31.Text = "DO 31";
            btnSafe31.UseVisualStyleBackColor = true;
            btnSafe31.Click += new EventHandler(btnSafe_Click);
            // btnSafe30
            btnSafe30.Location = new Point(393, 240);
            btnSafe30.Name = "btnSafe30";
            btnSafe30.Size = new Size(46, 20);
            btnSafe30.TabIndex = 262;
            btnSafe30.Text = "DO 30";
            btnSafe30.UseVisualStyleBackColor = true;
            btnSafe30.Click += new EventHandler(btnSafe_Click);
            // lblSafe29
            lblSafe29.AutoSize = true;
            lblSafe29.ForeColor = Color.FromArgb(224, 224, 224);
            lblSafe29.Location = new Point(452, 219);
            lblSafe29.Name = "lblSafe29";
            lblSafe29.Size = new Size(17, 12);
            lblSafe29.TabIndex = 261;
            lblSafe29.Text = "●";
            // lblSafe28
            lblSafe28.AutoSize = true;
            lblSafe28.ForeColor = Color.FromArgb(224, 224, 224);
            lblSafe28.Location = new Point(452, 193);
            lblSafe28.Name = "lblSafe28";
            lblSafe28.Size = new Size(17, 12);
            lblSafe28.TabIndex = 260;
            lblSafe28.Text = "●";
            // btnSafe29
            btnSafe29.Location = new Point(393, 215);
            btnSafe29.Name = "btnSafe29";
            btnSafe29.Size = new Size(46, 20);
            btnSafe29.TabIndex = 259;
            btnSafe29.Text = "DO 29";
            btnSafe29.UseVisualStyleBackColor = true;
            btnSafe29.Click += new EventHandler(btnSafe_Click);
            // btnSafe28
            btnSafe28.Location = new Point(393, 188);
            btnSafe28.Name = "btnSafe28";
            btnSafe28.Size = new Size(46, 20);
            btnSafe28.TabIndex = 258;
            btnSafe28.Text = "DO 28";
            btnSafe28.UseVisualStyleBackColor = true;
            btnSafe28.Click += new EventHandler(btnSafe_Click);
            // lblSafe27
            lblSafe27.AutoSize = true;
            lblSafe27.ForeColor = Color.FromArgb(224, 224, 224);
            lblSafe27.Location = new Point(452, 167);
            lblSafe27.Name = "lblSafe27";
            lblSafe27.Size = new Size(17, 12);
            lblSafe27.TabIndex = 257;
            lblSafe27.Text = "●";
            // lblSafe26
            lblSafe26.AutoSize = true;
            lblSafe26.ForeColor = Color.FromArgb(224, 224, 224);
            lblSafe26.Location = new Point(452, 141);
            lblSafe26.Name = "lblSafe26";
            lblSafe26.Size = new Size(17, 12);
            lblSafe26.TabIndex = 256;
            lblSafe26.Text = "●";
            // btnSafe27
            btnSafe27.Location = new Point(393, 163);
            btnSafe27.Name = "btnSafe27";
            btnSafe27.Size = new Size(46, 20);
            btnSafe27.TabIndex = 255;
            btnSafe27.Text = "DO 27";
            btnSafe27.UseVisualStyleBackColor = true;
            btnSafe27.Click += new EventHandler(btnSafe_Click);
            // btnSafe26
            btnSafe26.Location = new Point(393, 137);
            btnSafe26.Name = "btnSafe26";
            btnSafe26.Size = new Size(46, 20);
            btnSafe26.TabIndex = 254;
            btnSafe26.Text = "DO 26";
            btnSafe26.UseVisualStyleBackColor = true;
            btnSafe26.Click += new EventHandler(btnSafe_Click);
            // lblSafe25
            lblSafe25.AutoSize = true;
            lblSafe25.ForeColor = Color.FromArgb(224, 224, 224);
            lblSafe25.Location = new Point(452, 116);
            lblSafe25.Name = "lblSafe25";
            lblSafe25.Size = new Size(17, 12);
            lblSafe25.TabIndex = 253;
            lblSafe25.Text = "●";
            // lblSafe24
            lblSafe24.AutoSize = true;
            lblSafe24.ForeColor = Color.FromArgb(224, 224, 224);
            lblSafe24.Location = new Point(452, 90);
            lblSafe24.Name = "lblSafe24";
            lblSafe24.Size = new Size(17, 12);
            lblSafe24.TabIndex = 252;
            lblSafe24.Text = "●";
            // btnSafe25
            btnSafe25.Location = new Point(393, 112);
            btnSafe25.Name = "btnSafe25";
            btnSafe25.Size = new Size(46, 20);
            btnSafe25.TabIndex = 251;
            btnSafe25.Text = "DO 25";
            btnSafe25.UseVisualStyleBackColor = true;
            btnSafe25.Click += new EventHandler(btnSafe_Click);
            // btnSafe24
            btnSafe24.Location = new Point(393, 85);
            btnSafe24.Name = "btnSafe24";
            btnSafe24.Size = new Size(46, 20);
            btnSafe24.TabIndex = 250;
            btnSafe24.Text = "DO 24";
            btnSafe24.UseVisualStyleBackColor = true;
            btnSafe24.Click += new EventHandler(btnSafe_Click);
            // lblSafe23
            lblSafe23.AutoSize = true;
            lblSafe23.ForeColor = Color.FromArgb(224, 224, 224);
            lblSafe23.Location = new Point(327, 270);
            lblSafe23.Name = "lblSafe23";
            lblSafe23.Size = new Size(17, 12);
            lblSafe23.TabIndex = 249;
            lblSafe23.Text = "●";
            // lblSafe22
            lblSafe22.AutoSize = true;
            lblSafe22.ForeColor = Color.FromArgb(224, 224, 224);
            lblSafe22.Location = new Point(327, 244);
            lblSafe22.Name = "lblSafe22";
            lblSafe22.Size = new Size(17, 12);
            lblSafe22.TabIndex = 248;
            lblSafe22.Text = "●";
            // btnSafe23
            btnSafe23.Location = new Point(268, 265);
            btnSafe23.Name = "btnSafe23";
            btnSafe23.Size = new Size(46, 20);
            btnSafe23.TabIndex = 247;
            btnSafe23.Text = "DO 23";
            btnSafe23.UseVisualStyleBackColor = true;
            btnSafe23.Click += new EventHandler(btnSafe_Click);
            // btnSafe22
            btnSafe22.Location = new Point(268, 240);
            btnSafe22.Name = "btnSafe22";
            btnSafe22.Size = new Size(46, 20);
            btnSafe22.TabIndex = 246;
            btnSafe22.Text = "DO 22";
            btnSafe22.UseVisualStyleBackColor = true;
            btnSafe22.Click += new EventHandler(btnSafe_Click);
            // lblSafe21
            lblSafe21.AutoSize = true;
            lblSafe21.ForeColor = Color.FromArgb(224, 224, 224);
            lblSafe21.Location = new Point(327, 219);
            lblSafe21.Name = "lblSafe21";
            lblSafe21.Size = new Size(17, 12);
            lblSafe21.TabIndex = 245;
            lblSafe21.Text = "●";
            // lblSafe20
            lblSafe20.AutoSize = true;
            lblSafe20.ForeColor = Color.FromArgb(224, 224, 224);
            lblSafe20.Location = new Point(327, 193);
            lblSafe20.Name = "lblSafe20";
            lblSafe20.Size = new Size(17, 12);
            lblSafe20.TabIndex = 244;
            lblSafe20.Text = "●";
            // btnSafe21
            btnSafe21.Location = new Point(268, 215);
            btnSafe21.Name = "btnSafe21";
            btnSafe21.Size = new Size(46, 20);
            btnSafe21.TabIndex = 243;
            btnSafe21.Text = "DO 21";
            btnSafe21.UseVisualStyleBackColor = true;
            btnSafe21.Click += new EventHandler(btnSafe_Click);
            // btnSafe20
            btnSafe20.Location = new Point(268, 188);
            btnSafe20.Name = "btnSafe20";
            btnSafe20.Size = new Size(46, 20);
            btnSafe20.TabIndex = 242;
            btnSafe20.Text = "DO 20";
            btnSafe20.UseVisualStyleBackColor = true;
            btnSafe20.Click += new EventHandler(btnSafe_Click);
            // lblSafe19
            lblSafe19.AutoSize = true;
            lblSafe19.ForeColor = Color.FromArgb(224, 224, 224);
            lblSafe19.Location = new Point(327, 167);
            lblSafe19.Name = "lblSafe19";
            lblSafe19.Size = new Size(17, 12);
            lblSafe19.TabIndex = 241;
            lblSafe19.Text = "●";
            // lblSafe18
            lblSafe18.AutoSize = true;
            lblSafe18.ForeColor = Color.FromArgb(224, 224, 224);
            lblSafe18.Location = new Point(327, 141);
            lblSafe18.Name = "lblSafe18";
            lblSafe18.Size = new Size(17, 12);
            lblSafe18.TabIndex = 240;
            lblSafe18.Text = "●";
            // btnSafe19
            btnSafe19.Location = new Point(268, 163);
            btnSafe19.Name = "btnSafe19";
            btnSafe19.Size = new Size(46, 20);
            btnSafe19.TabIndex = 239;
            btnSafe19.Text = "DO 19";
            btnSafe19.UseVisualStyleBackColor = true;
            btnSafe19.Click += new EventHandler(btnSafe_Click);
            // btnSafe18
            btnSafe18.Location = new Point(268, 137);
            btnSafe18.Name = "btnSafe18";
            btnSafe18.Size = new Size(46, 20);
            btnSafe18.TabIndex = 238;
            btnSafe18.Text = "DO 18";
            btnSafe18.UseVisualStyleBackColor = true;
            btnSafe18.Click += new EventHandler(btnSafe_Click);
            // lblSafe17
            lblSafe17.AutoSize = true;
            lblSafe17.ForeColor = Color.FromArgb(224, 224, 224);
            lblSafe17.Location = new Point(327, 116);
            lblSafe17.Name = "lblSafe17";
            lblSafe17.Size = new Size(17, 12);
            lblSafe17.TabIndex = 237;
            lblSafe17.Text = "●";
            // lblSafe16
            lblSafe16.AutoSize = true;
            lblSafe16.ForeColor = Color.FromArgb(224, 224, 224);
            lblSafe16.Location = new Point(327, 90);
            lblSafe16.Name = "lblSafe16";
            lblSafe16.Size = new Size(17, 12);
            lblSafe16.TabIndex = 236;
            lblSafe16.Text = "●";
            // btnSafe17
            btnSafe17.Location = new Point(268, 112);
            btnSafe17.Name = "btnSafe17";
            btnSafe17.Size = new Size(46, 20);
            btnSafe17.TabIndex = 235;
            btnSafe17.Text = "DO 17";
            btnSafe17.UseVisualStyleBackColor = true;
            btnSafe17.Click += new EventHandler(btnSafe_Click);
            // btnSafe16
            btnSafe16.Location = new Point(268, 85);
            btnSafe16.Name = "btnSafe16";
            btnSafe16.Size = new Size(46, 20);
            btnSafe16.TabIndex = 234;
            btnSafe16.Text = "DO 16";
            btnSafe16.UseVisualStyleBackColor = true;
            btnSafe16.Click += new EventHandler(btnSafe_Click);
            // lblSafe15
            lblSafe15.AutoSize = true;
            lblSafe15.ForeColor = Color.FromArgb(224, 224, 224);
            lblSafe15.Location = new Point(199, 270);
            lblSafe15.Name = "lblSafe15";
            lblSafe15.Size = new Size(17, 12);
            lblSafe15.TabIndex = 233;
            lblSafe15.Text = "●";
            // lblSafe14
            lblSafe14.AutoSize = true;
            lblSafe14.ForeColor = Color.FromArgb(224, 224, 224);
            lblSafe14.Location = new Point(199, 244);
            lblSafe14.Name = "lblSafe14";
            lblSafe14.Size = new Size(17, 12);
            lblSafe14.TabIndex = 232;
            lblSafe14.Text = "●";
            // btnSafe15
            btnSafe15.Location = new Point(141, 265);
            btnSafe15.Name = "btnSafe15";
            btnSafe15.Size = new Size(46, 20);
            btnSafe15.TabIndex = 231;
            btnSafe15.Text = "DO 15";
            btnSafe15.UseVisualStyleBackColor = true;
            btnSafe15.Click += new EventHandler(btnSafe_Click);
            // btnSafe14
            btnSafe14.Location = new Point(141, 240);
            btnSafe14.Name = "btnSafe14";
            btnSafe14.Size = new Size(46, 20);
            btnSafe14.TabIndex = 230;
            btnSafe14.Text = "DO 14";
            btnSafe14.UseVisualStyleBackColor = true;
            btnSafe14.Click += new EventHandler(btnSafe_Click);
            // lblSafe13
            lblSafe13.AutoSize = true;
            lblSafe13.ForeColor = Color.FromArgb(224, 224, 224);
            lblSafe13.Location = new Point(199, 219);
            lblSafe13.Name = "lblSafe13";
            lblSafe13.Size = new Size(17, 12);
            lblSafe13.TabIndex = 229;
            lblSafe13.Text = "●";
            // lblSafe12
            lblSafe12.AutoSize = true;
            lblSafe12.ForeColor = Color.FromArgb(224, 224, 224);
            lblSafe12.Location = new Point(199, 193);
            lblSafe12.Name = "lblSafe12";
            lblSafe12.Size = new Size(17, 12);
            lblSafe12.TabIndex = 228;
            lblSafe12.Text = "●";
            // btnSafe13
            btnSafe13.Location = new Point(141, 215);
            btnSafe13.Name = "btnSafe13";
            btnSafe13.Size = new Size(46, 20);
            btnSafe13.TabIndex = 227;
            btnSafe13.Text = "DO 13";
            btnSafe13.UseVisualStyleBackColor = true;
            btnSafe13.Click += new EventHandler(btnSafe_Click);
            // btnSafe12
            btnSafe12.Location = new Point(141, 188);
            btnSafe12.Name = "btnSafe12";
            btnSafe12.Size = new Size(46, 20);
            btnSafe12.TabIndex = 226;
            btnSafe12.Text = "DO 12";
            btnSafe12.UseVisualStyleBackColor = true;
            btnSafe12.Click += new EventHandler(btnSafe_Click);
            // lblSafe11
            lblSafe11.AutoSize = true;
            lblSafe11.ForeColor = Color.FromArgb(224, 224, 224);
            lblSafe11.Location = new Point(199, 167);
            lblSafe11.Name = "lblSafe11";
            lblSafe11.Size = new Size(17, 12);
            lblSafe11.TabIndex = 225;
            lblSafe11.Text = "●";
            // lblSafe10
            lblSafe10.AutoSize = true;
            lblSafe10.ForeColor = Color.FromArgb(224, 224, 224);
            lblSafe10.Location = new Point(199, 141);
            lblSafe10.Name = "lblSafe10";
            lblSafe10.Size = new Size(17, 12);
            lblSafe10.TabIndex = 224;
            lblSafe10.Text = "●";
            // btnSafe11
            btnSafe11.Location = new Point(141, 163);
            btnSafe11.Name = "btnSafe11";
            btnSafe11.Size = new Size(46, 20);
            btnSafe11.TabIndex = 223;
            btnSafe11.Text = "DO 11";
            btnSafe11.UseVisualStyleBackColor = true;
            btnSafe11.Click += new EventHandler(btnSafe_Click);
            // btnSafe10
            btnSafe10.Location = new Point(141, 137);
            btnSafe10.Name = "btnSafe10";
            btnSafe10.Size = new Size(46, 20);
            btnSafe10.TabIndex = 222;
            btnSafe10.Text = "DO 10";
            btnSafe10.UseVisualStyleBackColor = true;
            btnSafe10.Click += new EventHandler(btnSafe_Click);
            // lblSafe9
            lblSafe9.AutoSize = true;
            lblSafe9.ForeColor = Color.FromArgb(224, 224, 224);
            lblSafe9.Location = new Point(199, 116);
            lblSafe9.Name = "lblSafe9";
            lblSafe9.Size = new Size(17, 12);
            lblSafe9.TabIndex = 221;
            lblSafe9.Text = "●";
            // lblSafe8
            lblSafe8.AutoSize = true;
            lblSafe8.ForeColor = Color.FromArgb(224, 224, 224);
            lblSafe8.Location = new Point(199, 90);
            lblSafe8.Name = "lblSafe8";
            lblSafe8.Size = new Size(17, 12);
            lblSafe8.TabIndex = 220;
            lblSafe8.Text = "●";
            // btnSafe9
            btnSafe9.Location = new Point(141, 112);
            btnSafe9.Name = "btnSafe9";
            btnSafe9.Size = new Size(46, 20);
            btnSafe9.TabIndex = 219;
            btnSafe9.Text = "DO 9";
            btnSafe9.UseVisualStyleBackColor = true;
            btnSafe9.Click += new EventHandler(btnSafe_Click);
            // btnSafe8
            btnSafe8.Location = new Point(141, 85);
            btnSafe8.Name = "btnSafe8";
            btnSafe8.Size = new Size(46, 20);
            btnSafe8.TabIndex = 218;
            btnSafe8.Text = "DO 8";
            btnSafe8.UseVisualStyleBackColor = true;
            btnSafe8.Click += new EventHandler(btnSafe_Click);
            // lblSafe7
            lblSafe7.AutoSize = true;
            lblSafe7.ForeColor = Color.FromArgb(224, 224, 224);
            lblSafe7.Location = new Point(66, 270);
            lblSafe7.Name = "lblSafe7";
            lblSafe7.Size = new Size(17, 12);
            lblSafe7.TabIndex = 217;
            lblSafe7.Text = "●";
            // lblSafe6
            lblSafe6.AutoSize = true;
            lblSafe6.ForeColor = Color.FromArgb(224, 224, 224);
            lblSafe6.Location = new Point(66, 244);
            lblSafe6.Name = "lblSafe6";
            lblSafe6.Size = new Size(17, 12);
            lblSafe6.TabIndex = 216;
            lblSafe6.Text = "●";
            // btnSafe7
            btnSafe7.Location = new Point(8, 265);
            btnSafe7.Name = "btnSafe7";
            btnSafe7.Size = new Size(46, 20);
            btnSafe7.TabIndex = 215;
            btnSafe7.Text = "DO 7";
            btnSafe7.UseVisualStyleBackColor = true;
            btnSafe7.Click += new EventHandler(btnSafe_Click);
            // btnSafe6
            btnSafe6.Location = new Point(8, 240);
            btnSafe6.Name = "btnSafe6";
            btnSafe6.Size = new Size(46, 20);
            btnSafe6.TabIndex = 214;
            btnSafe6.Text = "DO 6";
            btnSafe6.UseVisualStyleBackColor = true;
            btnSafe6.Click += new EventHandler(btnSafe_Click);
            // lblSafe5
            lblSafe5.AutoSize = true;
            lblSafe5.ForeColor = Color.FromArgb(224, 224, 224);
            lblSafe5.Location = new Point(66, 219);
            lblSafe5.Name = "lblSafe5";
            lblSafe5.Size = new Size(17, 12);
            lblSafe5.TabIndex = 213;
            lblSafe5.Text = "●";
            // lblSafe4
            lblSafe4.AutoSize = true;
            lblSafe4.ForeColor = Color.FromArgb(224, 224, 224);
            lblSafe4.Location = new Point(66, 193);
            lblSafe4.Name = "lblSafe4";
            lblSafe4.Size = new Size(17, 12);
            lblSafe4.TabIndex = 212;
            lblSafe4.Text = "●";
            // btnSafe5
            btnSafe5.Location = new Point(8, 215);
            btnSafe5.Name = "btnSafe5";
            btnSafe5.Size = new Size(46, 20);
            btnSafe5.TabIndex = 211;
            btnSafe5.Text = "DO 5";
            btnSafe5.UseVisualStyleBackColor = true;
            btnSafe5.Click += new EventHandler(btnSafe_Click);
            // btnSafe4
            btnSafe4.Location = new Point(8, 188);
            btnSafe4.Name = "btnSafe4";
            btnSafe4.Size = new Size(46, 20);
            btnSafe4.TabIndex = 210;
            btnSafe4.Text = "DO 4";
            btnSafe4.UseVisualStyleBackColor = true;
            btnSafe4.Click += new EventHandler(btnSafe_Click);
            // lblSafe3
            lblSafe3.AutoSize = true;
            lblSafe3.ForeColor = Color.FromArgb(224, 224, 224);
            lblSafe3.Location = new Point(66, 167);
            lblSafe3.Name = "lblSafe3";
            lblSafe3.Size = new Size(17, 12);
            lblSafe3.TabIndex = 209;
            lblSafe3.Text = "●";
            // lblSafe2
            lblSafe2.AutoSize = true;
            lblSafe2.ForeColor = Color.FromArgb(224, 224, 224);
            lblSafe2.Location = new Point(66, 141);
            lblSafe2.Name = "lblSafe2";
            lblSafe2.Size = new Size(17, 12);
            lblSafe2.TabIndex = 208;
            lblSafe2.Text = "●";
            // btnSafe3
            btnSafe3.Location = new Point(8, 163);
            btnSafe3.Name = "btnSafe3";
            btnSafe3.Size = new Size(46, 20);
            btnSafe3.TabIndex = 207;
            btnSafe3.Text = "DO 3";
            btnSafe3.UseVisualStyleBackColor = true;
            btnSafe3.Click += new EventHandler(btnSafe_Click);
            // btnSafe2
            btnSafe2.Location = new Point(8, 137);
            btnSafe2.Name = "btnSafe2";
            btnSafe2.Size = new Size(46, 20);
            btnSafe2.TabIndex = 206;
            btnSafe2.Text = "DO 2";
            btnSafe2.UseVisualStyleBackColor = true;
            btnSafe2.Click += new EventHandler(btnSafe_Click);
            // lblSafe1
            lblSafe1.AutoSize = true;
            lblSafe1.ForeColor = Color.FromArgb(224, 224, 224);
            lblSafe1.Location = new Point(66, 116);
            lblSafe1.Name = "lblSafe1";
            lblSafe1.Size = new Size(17, 12);
            lblSafe1.TabIndex = 205;
            lblSafe1.Text = "●";
            // lblSafe0
            lblSafe0.AutoSize = true;
            lblSafe0.ForeColor = Color.FromArgb(224, 224, 224);
            lblSafe0.Location = new Point(66, 90);
            lblSafe0.Name = "lblSafe0";
            lblSafe0.Size = new Size(17, 12);
            lblSafe0.TabIndex = 204;
            lblSafe0.Text = "●";
            // btnSafe1
            btnSafe1.Location = new Point(8, 112);
            btnSafe1.Name = "btnSafe1";
            btnSafe1.Size = new Size(46, 20);
            btnSafe1.TabIndex = 203;
            btnSafe1.Text = "DO 1";
            btnSafe1.UseVisualStyleBackColor = true;
            btnSafe1.Click += new EventHandler(btnSafe_Click);
            // btnSafe0
            btnSafe0.Location = new Point(8, 85);
            btnSafe0.Name = "btnSafe0";
            btnSafe0.Size = new Size(46, 20);
            btnSafe0.TabIndex = 202;
            btnSafe0.Text = "DO 0";
            btnSafe0.UseVisualStyleBackColor = true;
            btnSafe0.Click += new EventHandler(btnSafe_Click);
            // label33
            label33.AutoSize = true;
            label33.Location = new Point(238, 68);
            label33.Name = "label33";
            label33.Size = new Size(11, 12);
            label33.TabIndex = 53;
            label33.Text = "S";
            // btnReadTime
            btnReadTime.Location = new Point(329, 63);
            btnReadTime.Name = "btnReadTime";
            btnReadTime.Size = new Size(103, 21);
            btnReadTime.TabIndex = 52;
            btnReadTime.Text = "读取超时值";
            btnReadTime.UseVisualStyleBackColor = true;
            btnReadTime.Click += new EventHandler(btnReadTime_Click);
            // btnWriteTime
            btnWriteTime.Location = new Point(465, 63);
            btnWriteTime.Name = "btnWriteTime";
            btnWriteTime.Size = new Size(103, 21);
            btnWriteTime.TabIndex = 51;
            btnWriteTime.Text = "设置超时值";
            btnWriteTime.UseVisualStyleBackColor = true;
            btnWriteTime.Click += new EventHandler(btnSetTime_Click);
            // numTime
            numTime.Location = new Point(172, 64);
            numTime.Maximum = new decimal(new int[] { 9999, 0, 0, 0 });
            numTime.Name = "numTime";
            numTime.Size = new Size(61, 21);
            numTime.TabIndex = 50;
            // label304
            label304.AutoSize = true;
            label304.Location = new Point(9, 66);
            label304.Name = "label304";
            label304.Size = new Size(71, 12);
            label304.TabIndex = 49;
            label304.Text = "通信超时值:";
            // tabControl1
            tabControl1.Controls.AddRange(new Control[] { tpInputConfig, tpOutputConfig, tpTimeConfig });
            tabControl1.Location = new Point(10, 9);
            tabControl1.Name = "tabControl1";
            tabControl1.SelectedIndex = 0;
            tabControl1.Size = new Size(600, 116);
            tabControl1.TabIndex = 59;
            // tpInputConfig
            tpInputConfig.Controls.AddRange(new Control[] { cboInputType, label102, btnInputType, cboInputChannel, label101, ckInputUnify });
            tpInputConfig.Location = new Point(4, 22);
            tpInputConfig.Name = "tpInputConfig";
            tpInputConfig.Padding = new Padding(3);
            tpInputConfig.Size = new Size(592, 90);
            tpInputConfig.TabIndex = 0;
            tpInputConfig.Text = "输入量程配置";
            tpInputConfig.UseVisualStyleBackColor = true;
            // cboInputType
            cboInputType.DropDownStyle = ComboBoxStyle.DropDownList;
            cboInputType.FormattingEnabled = true;
            cboInputType.IntegralHeight = false;
            cboInputType.Items.AddRange(new object[] { "上升沿计数", "下降沿计数" });
            cboInputType.Location = new Point(129, 49);
            cboInputType.Name = "cboInputType";
            cboInputType.Size = new Size(100, 20);
            cboInputType.TabIndex = 63;
            // label102
            label102.AutoSize = true;
            label102.Location = new Point(9, 51);
            label102.Name = "label102";
            label102.Size = new Size(59, 12);
            label102.TabIndex = 64;
            label102.Text = "输入量程:";
            // btnInputType
            btnInputType.Location = new Point(268, 44);
            btnInputType.Name = "btnInputType";
            btnInputType.Size = new Size(92, 20);
            btnInputType.TabIndex = 65;
            btnInputType.Text = "设置输入量程";
            btnInputType.UseVisualStyleBackColor = true;
            btnInputType.Click += new EventHandler(btnInputType_Click);
            // cboInputChannel
            cboInputChannel.DropDownHeight = 100;
            cboInputChannel.DropDownStyle = ComboBoxStyle.DropDownList;
            cboInputChannel.FormattingEnabled = true;
            cboInputChannel.IntegralHeight = false;
            cboInputChannel.Location = new Point(129, 22);
            cboInputChannel.Name = "cboInputChannel";
            cboInputChannel.Size = new Size(100, 20);
            cboInputChannel.TabIndex = 60;
            cboInputChannel.SelectedIndexChanged += new EventHandler(cboInputChannel_SelectedIndexChanged);
            // label101
            label101.AutoSize = true;
            label101.Location = new Point(9, 24);
            label101.Name = "label101";
            label101.Size = new Size(59, 12);
            label101.TabIndex = 61;
            label101.Text = "输入通道:";
            // ckInputUnify
            ckInputUnify.AutoSize = true;
            ckInputUnify.Location = new Point(268, 23);
            ckInputUnify.Name = "ckInputUnify";
            ckInputUnify.Size = new Size(72, 16);
            ckInputUnify.TabIndex = 62;
            ckInputUnify.Text = "统一设置";
            ckInputUnify.UseVisualStyleBackColor = true;
            ckInputUnify.CheckedChanged += new EventHandler(ckInputUnify_CheckedChanged);
            // tpOutputConfig
            tpOutputConfig.Controls.AddRange(new Control[] { cboOutputChannel, cboOutputType, label202, label201, btnOutputType, ckOutputUnify });
            tpOutputConfig.Location = new Point(4, 22);
            tpOutputConfig.Name = "tpOutputConfig";
            tpOutputConfig.Padding = new Padding(3);
            tpOutputConfig.Size = new Size(592, 90);
            tpOutputConfig.TabIndex = 1;
            tpOutputConfig.Text = "输出量程配置";
            tpOutputConfig.UseVisualStyleBackColor = true;
            // cboOutputChannel
            cboOutputChannel.DropDownHeight = 100;
            cboOutputChannel.DropDownStyle = ComboBoxStyle.DropDownList;
            cboOutputChannel.FormattingEnabled = true;
            cboOutputChannel.IntegralHeight = false;
            cboOutputChannel.Location = new Point(129, 18);
            cboOutputChannel.Name = "cboOutputChannel";
            cboOutputChannel.Size = new Size(103, 20);
            cboOutputChannel.TabIndex = 55;
            cboOutputChannel.SelectedIndexChanged += new EventHandler(cboOutputChannel_SelectedIndexChanged);
            // cboOutputType
            cboOutputType.DropDownStyle = ComboBoxStyle.DropDownList;
            cboOutputType.FormattingEnabled = true;
            cboOutputType.IntegralHeight = false;
            cboOutputType.Items.AddRange(new object[] { "普通模式", "本机非自锁联动", "本机自锁联动" });
            cboOutputType.Location = new Point(129, 46);
            cboOutputType.Name = "cboOutputType";
            cboOutputType.Size = new Size(103, 20);
            cboOutputType.TabIndex = 54;
            // label202
            label202.AutoSize = true;
            label202.Location = new Point(9, 51);
            label202.Name = "label202";
            label202.Size = new Size(59, 12);
            label202.TabIndex = 57;
            label202.Text = "输出量程:";
            // label201
            label201.AutoSize = true;
            label201.Location = new Point(9, 24);
            label201.Name = "label201";
            label201.Size = new Size(59, 12);
            label201.TabIndex = 56;
            label201.Text = "输出通道:";
            // btnOutputType
            btnOutputType.Location = new Point(268, 47);
            btnOutputType.Name = "btnOutputType";
            btnOutputType.Size = new Size(92, 19);
            btnOutputType.TabIndex = 58;
            btnOutputType.Text = "设置输出量程";
            btnOutputType.UseVisualStyleBackColor = true;
            btnOutputType.Click += new EventHandler(btnOutputType_Click);
            // ckOutputUnify
            ckOutputUnify.AutoSize = true;
            ckOutputUnify.Location = new Point(268, 20);
            ckOutputUnify.Name = "ckOutputUnify";
            ckOutputUnify.Size = new Size(72, 16);
            ckOutputUnify.TabIndex = 59;
            ckOutputUnify.Text = "统一设置";
            ckOutputUnify.UseVisualStyleBackColor = true;
            ckOutputUnify.CheckedChanged += new EventHandler(ckOutputUnify_CheckedChanged);
            // tpTimeConfig
            tpTimeConfig.Controls.AddRange(new Control[] { btnSendCmd, txtPara, label303, label302, cboCmd, cboCmdChannel, label301, btnWriteTime, label33, label304, btnReadTime, numTime });
            tpTimeConfig.Location = new Point(4, 22);
            tpTimeConfig.Name = "tpTimeConfig";
            tpTimeConfig.Padding = new Padding(3);
            tpTimeConfig.Size = new Size(592, 90);
            tpTimeConfig.TabIndex = 2;
            tpTimeConfig.Text = "输出指令及通信超时";
            tpTimeConfig.UseVisualStyleBackColor = true;
            // btnSendCmd
            btnSendCmd.Location = new Point(477, 31);
            btnSendCmd.Name = "btnSendCmd";
            btnSendCmd.Size = new Size(92, 20);
            btnSendCmd.TabIndex = 66;
            btnSendCmd.Text = "发送命令";
            btnSendCmd.UseVisualStyleBackColor = true;
            btnSendCmd.Click += new EventHandler(btnSendCmd_Click);
            // txtPara
            txtPara.Location = new Point(329, 33);
            txtPara.Name = "txtPara";
            txtPara.Size = new Size(76, 21);
            txtPara.TabIndex = 65;
            // label303
            label303.AutoSize = true;
            label303.Location = new Point(327, 13);
            label303.Name = "label303";
            label303.Size = new Size(59, 12);
            label303.TabIndex = 64;
            label303.Text = "控制参数:";
            // label302
            label302.AutoSize = true;
            label302.Location = new Point(170, 13);
            label302.Name = "label302";
            label302.Size = new Size(59, 12);
            label302.TabIndex = 63;
            label302.Text = "控制指令:";
            // cboCmd
            cboCmd.DropDownHeight = 100;
            cboCmd.DropDownStyle = ComboBoxStyle.DropDownList;
            cboCmd.FormattingEnabled = true;
            cboCmd.IntegralHeight = false;
            cboCmd.Items.AddRange(new object[] { "反转指令", "反转延时指令", "闪闭指令", "闪断指令" });
            cboCmd.Location = new Point(172, 34);
            cboCmd.Name = "cboCmd";
            cboCmd.Size = new Size(79, 20);
            cboCmd.TabIndex = 62;
            // cboCmdChannel
            cboCmdChannel.DropDownHeight = 100;
            cboCmdChannel.DropDownStyle = ComboBoxStyle.DropDownList;
            cboCmdChannel.FormattingEnabled = true;
            cboCmdChannel.IntegralHeight = false;
            cboCmdChannel.Location = new Point(12, 33);
            cboCmdChannel.Name = "cboCmdChannel";
            cboCmdChannel.Size = new Size(73, 20);
            cboCmdChannel.TabIndex = 60;
            // label301
            label301.AutoSize = true;
            label301.Location = new Point(12, 13);
            label301.Name = "label301";
            label301.Size = new Size(59, 12);
            label301.TabIndex = 61;
            label301.Text = "输出通道:";
            // Frm390X
            AutoScaleDimensions = new SizeF(6f, 12f);
            AutoScaleMode = AutoScaleMode.Font;
            BackColor = SystemColors.Window;
            ClientSize = new Size(771, 473);
            Controls.Add(tabControl1);
            Controls.Add(tabControl2);
            FormBorderStyle = FormBorderStyle.None;
            Name = "Frm390X";
            Text = "FrmAnalog";
            Load += new EventHandler(Frm390X_Load);
            tabControl2.ResumeLayout(false);
            tpInput.ResumeLayout(false);
            tpInput.PerformLayout();
            tpCount.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)dgvCount).EndInit();
            tpOutput.ResumeLayout(false);
            tpOutput.PerformLayout();
            tpPowerOn.ResumeLayout(false);
            tpPowerOn.PerformLayout();
            tpSafe.ResumeLayout(false);
            tpSafe.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)numTime).EndInit();
            tabControl1.ResumeLayout(false);
            tpInputConfig.ResumeLayout(false);
            tpInputConfig.PerformLayout();
            tpOutputConfig.ResumeLayout(false);
            tpOutputConfig.PerformLayout();
            tpTimeConfig.ResumeLayout(false);
            tpTimeConfig.PerformLayout();
            ResumeLayout(false);
        }
    }
}
