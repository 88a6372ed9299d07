/*
 * Drives the 4117 data form through DataForm against a device.py process at address 11. The first
 * test checks that the readings, range codes, limits and rate from Spec appear in the grids and
 * boxes, and that each Set button writes the expected registers. The second test gives a register
 * set that the form rejects. It then checks that the form shows nothing, leaves its read timer off
 * and writes nothing.
 */
using System;
using System.Windows.Forms;
using Xunit;
using 配置软件.DataAcquisition;

namespace ConfigTool.Tests
{
    public class Frm4117Tests : IDisposable
    {
        // Model 4117, enable 0x0B, rate index 1, range codes 4~20mA, +/-10V, 0~10V, 0~1V,
        // channel 0 limits -100..1000, raw value -5 on channel 0, engineering value 1234.
        private const string Spec = "@11 0xFF00=11,3,0,0x4117,0 210=0x4117,0,0xA100 220=0x0B,1 200=7,8,72,74,7,7,7,7 100=0xFF9C,1000 0=0,32768,65535,65535 8=0xFFFB 16=1234";

        public Frm4117Tests()
        {
            Ui.Pump(0);
        }

        public void Dispose()
        {
            Ui.CloseAll();
        }

        [Fact]
        public void ShowsScaledChannelsAndWritesRateRangeLimitsAndEnable()
        {
            using (var dev = new Device(Spec))
            using (var f = new DataForm<Frm4117>(dev, 11, "4117", false))
            {
                var form = f.Form;
                // Waits because the readings arrive from the form's read timer, not from
                // construction.
                Ui.Until(() => Ui.Cell(form, "dgvEnable", 0, "ChannelValue") == "4.000mA");
                Assert.Equal("0.000V", Ui.Cell(form, "dgvEnable", 1, "ChannelValue"));
                Assert.Equal("Disabled", Ui.Cell(form, "dgvEnable", 2, "ChannelValue"));
                Assert.Equal("1.0000V", Ui.Cell(form, "dgvEnable", 3, "ChannelValue"));
                // Register 8 holds 0xFFFB, shown signed as -5.
                Assert.Equal("-5", Ui.Cell(form, "dgvData", 8, "DecValue"));
                Assert.Equal("1234", Ui.Cell(form, "dgvData", 16, "DecValue"));
                Assert.Equal(1, Ui.Ctl<ComboBox>(form, "cboRate").SelectedIndex);
                Assert.Equal(0, Ui.Ctl<ComboBox>(form, "cboType").SelectedIndex);
                Assert.Equal("-100", Ui.Ctl<TextBox>(form, "txtRangeLo").Text);
                Assert.Equal("1000", Ui.Ctl<TextBox>(form, "txtRangeHi").Text);

                Ui.Ctl<ComboBox>(form, "cboRate").SelectedIndex = 2;
                Assert.Equal("Prompt|Setting the sample rate is successful!", Ui.Box(() => Ui.Call(form, "btnRate_Click")));
                Assert.Equal(2, dev.Reg(11, 221));

                // Selecting channel 2 reloads cboType from its range code 72, which sits at index
                // 8; index 14 then writes code 85 to register 202.
                Ui.Ctl<ComboBox>(form, "cboChannel").SelectedIndex = 2;
                Assert.Equal(8, Ui.Ctl<ComboBox>(form, "cboType").SelectedIndex);
                Ui.Ctl<ComboBox>(form, "cboType").SelectedIndex = 14;
                Assert.Equal("Prompt|Set the range successfully!", Ui.Box(() => Ui.Call(form, "btnSetType_Click")));
                Assert.Equal(85, dev.Reg(11, 202));
                Ui.Ctl<TextBox>(form, "txtRangeLo").Text = "-10";
                Ui.Ctl<TextBox>(form, "txtRangeHi").Text = "150";
                Assert.Equal("Prompt|The upper and lower limits of project values are set successfully!", Ui.Box(() => Ui.Call(form, "btnSetRange_Click")));
                // Channel 2's limits sit at 104 and 105, two registers per channel from 100; -10
                // goes out as 0xFFF6 in two's complement.
                Assert.Equal(new ushort[] { 0xFFF6, 150 }, dev.Regs(11, 104, 2));

                int col = Ui.Ctl<DataGridView>(form, "dgvEnable").Columns["ChannelEnable"].Index;
                // Clicking the enable cell of row 2 toggles that channel, so the written mask goes
                // from 0x0B to 0x0F.
                Ui.Call(form, "dgvEnable_CellClick", null, new DataGridViewCellEventArgs(col, 2));
                Assert.Equal("Prompt|Setting channel enabled successfully!", Ui.Box(() => Ui.Call(form, "btnSetEnable_Click")));
                Assert.Equal(0x0F, dev.Reg(11, 220));
                // With channel 2 enabled under its new range code, the same 65535 reading now
                // shows as 15.000V.
                Ui.Until(() => Ui.Cell(form, "dgvEnable", 2, "ChannelValue") == "15.000V");

                Ui.Ctl<CheckBox>(form, "ckUnify").Checked = true;
                Ui.Ctl<ComboBox>(form, "cboType").SelectedIndex = 9;
                Assert.Equal("Prompt|Unified range setting success!", Ui.Box(() => Ui.Call(form, "btnSetType_Click")));
                // A unified write puts the code for index 9, which is 73, into all eight range
                // registers 200 to 207.
                Assert.All(dev.Regs(11, 200, 8), v => Assert.Equal(73, v));
                Assert.Equal("Prompt|Unified set the upper and lower limits of project values successfully!", Ui.Box(() => Ui.Call(form, "btnSetRange_Click")));
                // Only channels 6 and 7 (registers 112 to 115) are checked, each holding -100
                // (0xFF9C) and 1000.
                Assert.Equal(new ushort[] { 0xFF9C, 1000, 0xFF9C, 1000 }, dev.Regs(11, 112, 4));
            }
        }

        [Fact]
        public void OtherModelShowsItsMessageAndNeitherPollsNorWrites()
        {
            // Unlike Spec, this device has no 0xFF00 block and register 211 is 0x4100, so opening
            // the form produces only the mismatch error.
            using (var dev = new Device("@11 210=0x4117,0x4100 220=0x0B,1 200=7,7,7,7,7,7,7,7"))
            {
                DataForm<Frm4117> f = null;
                Assert.Equal(new[] { "Error|The model does not match!" }, Ui.Boxes(() => f = new DataForm<Frm4117>(dev, 11, "4117", false)));
                using (f)
                {
                    Assert.Empty(Ui.Ctl<DataGridView>(f.Form, "dgvEnable").Rows);
                    Assert.False(Ui.Get<Timer>(f.Form, "timRead").Enabled);
                    // Registers 220 and 221 keep their start values, so no enable or rate write
                    // went out.
                    Assert.Equal(new ushort[] { 0x0B, 1 }, dev.Regs(11, 220, 2));
                }
            }
        }
    }
}
