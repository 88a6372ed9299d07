/*
 * Checks the 3404C four-channel current form at station 4: range text, dead zone, limits and
 * readings loaded from the spec, then dead-zone and limit writes for one channel and for all
 * channels with unify on. A second test enters an empty dead zone and an oversized limit and
 * confirms nothing is written.
 */
using System;
using System.Windows.Forms;
using Xunit;
using 配置软件.DataAcquisition;

namespace ConfigTool.Tests
{
    public class Frm3404CTests : IDisposable
    {
        // Ranges 0~5A, 0~10A, 0~20A, 0~50A (200-203), channel 0 dead zone 819 = 1.000 A (132),
        // channel 0 limits 0..5000 (100-101), firmware B2.02 (212), codes 2048 and 4095 on
        // channels 0 and 2, raw -1 and engineering 2501 on channel 0.
        private const string Spec = "@4 200=160,161,162,163 132=819 100=0,5000 212=0xB202 0=2048,0,4095 8=0xFFFF 16=2501";

        public void Dispose()
        {
            Ui.CloseAll();
        }

        [Fact]
        public void ShowsCurrentsAndWritesLimitsAndDeadZone()
        {
            using (var dev = new Device(Spec))
            using (var f = new DataForm<Frm3404C>(dev, 4, "3404C", false))
            {
                Assert.Equal("0~5A", Ui.Ctl<TextBox>(f.Form, "txtType").Text);
                // Dead zone 819 on 0~5A is 819 / 4095 * 5 = 1.000 A.
                Assert.Equal("1.000", Ui.Ctl<TextBox>(f.Form, "txtDeadZone").Text);
                Assert.Equal("5000", Ui.Ctl<TextBox>(f.Form, "txtRangeHi").Text);
                // Code 2048 on 0~5A gives 2048 / 4095 * 5 ≈ 2.5006, shown as 2.501A; code 4095 on
                // channel 2's 0~20A is full scale.
                Ui.Until(() => "2.501A".Equals(Ui.Cell(f.Form, "dgvEnable", 0, "ChannelValue")));
                Assert.Equal("20.000A", Ui.Cell(f.Form, "dgvEnable", 2, "ChannelValue"));
                Assert.Equal("0~50A", Ui.Cell(f.Form, "dgvEnable", 3, "ChannelType"));
                // dgvData rows 0-3 hold codes, rows 4-7 signed raw values and rows 8-11
                // engineering values, so 0xFFFF reads -1.
                Assert.Equal("-1", Ui.Cell(f.Form, "dgvData", 4, "DecValue"));
                Assert.Equal("2501", Ui.Cell(f.Form, "dgvData", 8, "DecValue"));

                // 5 A on 0~20A is 5 / 20 * 4095 = 1023.75 counts, written as 1023.
                Ui.Ctl<ComboBox>(f.Form, "cboChannel").SelectedIndex = 2;
                Ui.Ctl<TextBox>(f.Form, "txtDeadZone").Text = "5";
                Assert.Equal("Prompt|Set dead zone successfully!!", Ui.Box(() => Ui.Call(f.Form, "btnDeadZone_Click")));
                // Channel 2's dead zone is word 134; words 133 and 135 stay 0.
                Assert.Equal(new ushort[] { 819, 0, 1023, 0 }, dev.Regs(4, 132, 4));
                Ui.Ctl<TextBox>(f.Form, "txtRangeLo").Text = "-100";
                Ui.Ctl<TextBox>(f.Form, "txtRangeHi").Text = "2000";
                Assert.Equal("Prompt|The upper and lower limits of project values are set successfully!", Ui.Box(() => Ui.Call(f.Form, "btnSetRange_Click")));
                // Channel 2's limits are words 104-105, and -100 goes out as 0xFF9C.
                Assert.Equal(new ushort[] { 0, 5000, 0, 0, 0xFF9C, 2000 }, dev.Regs(4, 100, 6));

                Ui.Ctl<CheckBox>(f.Form, "ckUnify").Checked = true;
                Ui.Ctl<TextBox>(f.Form, "txtDeadZone").Text = "0.5";
                Ui.Box(() => Ui.Call(f.Form, "btnDeadZone_Click"));
                // Unified dead zone 0.5 stores 409 (0.5 / 5 * 4095 = 409.5, truncated, the 0~5A
                // scale) on all four channels whatever their own range.
                Assert.Equal(new ushort[] { 409, 409, 409, 409 }, dev.Regs(4, 132, 4));
                Ui.Ctl<TextBox>(f.Form, "txtRangeLo").Text = "0";
                Ui.Ctl<TextBox>(f.Form, "txtRangeHi").Text = "100";
                Assert.Equal("Prompt|Unified set the upper and lower limits of project values successfully!", Ui.Box(() => Ui.Call(f.Form, "btnSetRange_Click")));
                Assert.Equal(new ushort[] { 0, 100, 0, 100, 0, 100, 0, 100 }, dev.Regs(4, 100, 8));
            }
        }

        [Fact]
        public void BadDeadZoneOrLimitsShowItsMessageAndWriteNothing()
        {
            using (var dev = new Device(Spec))
            using (var f = new DataForm<Frm3404C>(dev, 4, "3404C", false))
            {
                // An empty dead zone and a high limit of 40000 are both refused; dead zone 819 and
                // limits 0..5000 remain.
                Ui.Ctl<TextBox>(f.Form, "txtDeadZone").Text = "";
                Assert.Equal("Error|Please input true Value!", Ui.Box(() => Ui.Call(f.Form, "btnDeadZone_Click")));
                Ui.Ctl<TextBox>(f.Form, "txtRangeHi").Text = "40000";
                Assert.Equal("Error|Please enter the correct project value online!", Ui.Box(() => Ui.Call(f.Form, "btnSetRange_Click")));
                Assert.Equal(new ushort[] { 819, 0, 5000 }, new[] { dev.Reg(4, 132), dev.Reg(4, 100), dev.Reg(4, 101) });
            }
        }
    }
}
