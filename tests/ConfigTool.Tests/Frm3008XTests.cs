/*
 * Drives the 3008V form, eight channels at address 1. It checks the readings and channel 5's data
 * rows and limits, then the writes of range, limits, unified limits and enable. It also checks
 * refusal of a limit out of range.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using 配置软件.DataAcquisition;

namespace ConfigTool.Tests
{
    public class Frm3008XTests : IDisposable
    {
        /// <summary>
        /// Mask 0x21 enables channels 0 and 5; every channel starts at code 72; channel 5's limits
        /// sit at 110-111.
        /// </summary>
        private const string Regs = "@1 220=0x21 200=72,72,72,72,72,72,72,72 110=0xFF9C,1000 0=2047 5=4095 13=0xFFFB 21=500";

        public void Dispose()
        {
            Ui.CloseAll();
        }

        [Fact]
        public void ShowsEightChannelsAndWritesRangeLimitsAndEnable()
        {
            using (var dev = new Device(Regs))
            using (var f = new DataForm<Frm3008X>(dev, 1, "3008V", false))
            {
                // Code 72: 10 × 4095 / 4095 = 10.00 V, and channel 0's 2047 gives 10 × 2047 / 4095
                // ≈ 5.00 V; channel 1's bit is clear.
                Ui.Until(() => Ui.Cell(f.Form, "dgvEnable", 5, "ChannelValue") == "10.00V");
                Assert.Equal("5.00V", Ui.Cell(f.Form, "dgvEnable", 0, "ChannelValue"));
                Assert.Equal("Disabled", Ui.Cell(f.Form, "dgvEnable", 1, "ChannelValue"));
                // Rows 5, 13 and 21 are registers 5, 13 and 21: with eight channels, row and
                // register numbers coincide.
                Assert.Equal(new[] { "4095", "-5", "500" }, new[] { 5, 13, 21 }.Select(r => Ui.Cell(f.Form, "dgvData", r, "DecValue")));

                Ui.Ctl<ComboBox>(f.Form, "cboChannel").SelectedIndex = 5;
                Assert.Equal("-100", Ui.Ctl<TextBox>(f.Form, "txtRangeLo").Text);
                Assert.Equal("1000", Ui.Ctl<TextBox>(f.Form, "txtRangeHi").Text);
                // Index 2 writes code 73 to register 205, halving the scale, so 4095 then shows
                // 5.00 V.
                Ui.Ctl<ComboBox>(f.Form, "cboType").SelectedIndex = 2;
                Assert.Equal("Prompt|Set the range successfully!", Ui.Box(() => Ui.Call(f.Form, "btnSetType_Click")));
                Ui.Ctl<TextBox>(f.Form, "txtRangeLo").Text = "-200";
                Ui.Ctl<TextBox>(f.Form, "txtRangeHi").Text = "3000";
                Assert.Equal("Prompt|The upper and lower limits of project values are set successfully!", Ui.Box(() => Ui.Call(f.Form, "btnSetRange_Click")));
                // Toggling row 7 gives 0x21 | 0x80 = 0xA1, and channel 7's register, not in the
                // preset, shows 0.00 V.
                Ui.Call(f.Form, "dgvEnable_CellClick", null, new DataGridViewCellEventArgs(1, 7));
                Assert.Equal("Prompt|Setting channel enabled successfully!", Ui.Box(() => Ui.Call(f.Form, "btnSetEnable_Click")));
                Assert.Equal(new ushort[] { 72, 73, 72 }, dev.Regs(1, 204, 3));
                Assert.Equal(new ushort[] { 65336, 3000 }, dev.Regs(1, 110, 2));
                Assert.Equal(0xA1, dev.Reg(1, 220));
                Ui.Until(() => Ui.Cell(f.Form, "dgvEnable", 5, "ChannelValue") == "5.00V" && Ui.Cell(f.Form, "dgvEnable", 7, "ChannelValue") == "0.00V");
            }
        }

        [Fact]
        public void UnifiedLimitsReachAllEightChannels()
        {
            using (var dev = new Device(Regs))
            using (var f = new DataForm<Frm3008X>(dev, 1, "3008V", false))
            {
                Ui.Ctl<CheckBox>(f.Form, "ckUnify").Checked = true;
                Ui.Ctl<TextBox>(f.Form, "txtRangeLo").Text = "-200";
                Ui.Ctl<TextBox>(f.Form, "txtRangeHi").Text = "3000";
                Assert.Equal("Prompt|Unified set the upper and lower limits of project values successfully!", Ui.Box(() => Ui.Call(f.Form, "btnSetRange_Click")));
                // Unified limits fill all eight pairs, registers 100-115.
                Assert.Equal(Enumerable.Repeat(new ushort[] { 65336, 3000 }, 8).SelectMany(p => p), dev.Regs(1, 100, 16));
            }
        }

        [Fact]
        public void OutOfRangeLimitIsRefusedAndNothingIsWritten()
        {
            using (var dev = new Device(Regs))
            using (var f = new DataForm<Frm3008X>(dev, 1, "3008V", false))
            {
                // 40000 exceeds 32767, so it has no signed 16-bit form the way -200 has 65336;
                // channel 0's limits stay 0.
                Ui.Ctl<TextBox>(f.Form, "txtRangeHi").Text = "40000";
                Assert.Equal("Error|Please enter the correct project value online!", Ui.Box(() => Ui.Call(f.Form, "btnSetRange_Click")));
                Assert.Equal(new ushort[] { 0, 0 }, dev.Regs(1, 100, 2));
            }
        }
    }
}
