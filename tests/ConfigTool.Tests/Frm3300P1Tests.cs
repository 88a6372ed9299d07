/*
 * Exercises the 3302P1 two-channel form at station 5: it checks the enable grid, range and limits
 * loaded from the spec, then clicks the enable, range and limit buttons for one channel and with
 * unify on, comparing register blocks after each step. The second test feeds bad input and
 * confirms the range codes and limits stay as seeded.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using 配置软件.DataAcquisition;

namespace ConfigTool.Tests
{
    public class Frm3300P1Tests : IDisposable
    {
        // Channel 0 enabled only (220), ranges PT100 and R400 (200-201), channel 0 limits -200..850
        // (100-101), code 2048 on both channels, raw -3 and engineering 325 on channel 0.
        private const string Spec = "@5 220=1 200=80,89 100=0xFF38,850 0=2048,2048 8=0xFFFD 16=325";

        public void Dispose()
        {
            Ui.CloseAll();
        }

        [Fact]
        public void ShowsChannelsAndWritesEnableRangeAndLimits()
        {
            using (var dev = new Device(Spec))
            using (var f = new DataForm<Frm3300P1>(dev, 5, "3302P1", false))
            {
                Assert.Equal(new object[] { "0", "1" }, Ui.Ctl<ComboBox>(f.Form, "cboChannel").Items.Cast<object>());
                Assert.Equal(0, Ui.Ctl<ComboBox>(f.Form, "cboType").SelectedIndex);
                Assert.Equal("-200", Ui.Ctl<TextBox>(f.Form, "txtRangeLo").Text);
                Assert.Equal("850", Ui.Ctl<TextBox>(f.Form, "txtRangeHi").Text);
                // Code 2048 on channel 0's -200..850 range gives 2048 / 4095 * 1050 - 200 ≈
                // 325.13, shown as 325.1℃.
                Ui.Until(() => "325.1℃".Equals(Ui.Cell(f.Form, "dgvEnable", 0, "ChannelValue")));
                Assert.Equal("Disabled", Ui.Cell(f.Form, "dgvEnable", 1, "ChannelValue"));
                // dgvData lists codes in rows 0-1, signed raw values in rows 2-3 and engineering
                // values in rows 4-5, so 0xFFFD in row 2 reads -3.
                Assert.Equal("-3", Ui.Cell(f.Form, "dgvData", 2, "DecValue"));
                Assert.Equal("325", Ui.Cell(f.Form, "dgvData", 4, "DecValue"));

                // A click on column 1 of row 1 toggles channel 1's enable cell, so the mask at 220
                // goes from 1 to 3.
                Ui.Call(f.Form, "dgvEnable_CellClick", null, new DataGridViewCellEventArgs(1, 1));
                Assert.Equal("Prompt|Setting channel enabled successfully!", Ui.Box(() => Ui.Call(f.Form, "btnSetEnable_Click")));
                Assert.Equal(3, dev.Reg(5, 220));
                // Once enabled, channel 1's code 2048 reads 2048 / 4095 * 400 ≈ 200.05, shown as
                // 200.0Ω.
                Ui.Until(() => "200.0Ω".Equals(Ui.Cell(f.Form, "dgvEnable", 1, "ChannelValue")));

                Ui.Ctl<ComboBox>(f.Form, "cboChannel").SelectedIndex = 1;
                // List index 2 writes code 83 to channel 1's word 201 only; channel 0's 80 is
                // untouched.
                Ui.Ctl<ComboBox>(f.Form, "cboType").SelectedIndex = 2;
                Assert.Equal("Prompt|Set the range successfully!", Ui.Box(() => Ui.Call(f.Form, "btnSetType_Click")));
                Assert.Equal(new ushort[] { 80, 83 }, dev.Regs(5, 200, 2));
                Ui.Ctl<TextBox>(f.Form, "txtRangeLo").Text = "-50";
                Ui.Ctl<TextBox>(f.Form, "txtRangeHi").Text = "150";
                // Channel 1's limits land at 102-103, -50 as 0xFFCE, leaving channel 0's pair at
                // 100-101.
                Assert.Equal("Prompt|The upper and lower limits of project values are set successfully!", Ui.Box(() => Ui.Call(f.Form, "btnSetRange_Click")));
                Assert.Equal(new ushort[] { 0xFF38, 850, 0xFFCE, 150 }, dev.Regs(5, 100, 4));

                // With unify on, index 1 writes code 82 to both range words and limits 0..100 to
                // both pairs, but nothing past the second channel, since 202 and 104 stay 0.
                Ui.Ctl<CheckBox>(f.Form, "ckUnify").Checked = true;
                Ui.Ctl<ComboBox>(f.Form, "cboType").SelectedIndex = 1;
                Assert.Equal("Prompt|Unified range setting success!", Ui.Box(() => Ui.Call(f.Form, "btnSetType_Click")));
                Assert.Equal(new ushort[] { 82, 82, 0 }, dev.Regs(5, 200, 3));
                Ui.Ctl<TextBox>(f.Form, "txtRangeLo").Text = "0";
                Ui.Ctl<TextBox>(f.Form, "txtRangeHi").Text = "100";
                Ui.Box(() => Ui.Call(f.Form, "btnSetRange_Click"));
                Assert.Equal(new ushort[] { 0, 100, 0, 100, 0 }, dev.Regs(5, 100, 5));
            }
        }

        [Fact]
        public void SetWithNoRangeSelectedOrBadLimitsShowsItsMessageAndWritesNothing()
        {
            using (var dev = new Device(Spec))
            using (var f = new DataForm<Frm3300P1>(dev, 5, "3302P1", false))
            {
                // No range selected and a non-numeric lower limit each stop before any write, as
                // the final register check shows.
                Ui.Ctl<ComboBox>(f.Form, "cboType").SelectedIndex = -1;
                Assert.Equal("Error|Please select the correct range", Ui.Box(() => Ui.Call(f.Form, "btnSetType_Click")));
                Ui.Ctl<TextBox>(f.Form, "txtRangeLo").Text = "x";
                Assert.Equal("Error|Please enter the correct project value online!", Ui.Box(() => Ui.Call(f.Form, "btnSetRange_Click")));
                Assert.Equal(new ushort[] { 80, 89, 0xFF38, 850 }, new[] { dev.Reg(5, 200), dev.Reg(5, 201), dev.Reg(5, 100), dev.Reg(5, 101) });
            }
        }
    }
}
