/*
 * Drives the 3004C form, four channels at address 1. It checks the readings and channel 2's data
 * rows and limits, then the writes of range, limits and enable. It also checks refusal of a
 * non-numeric limit.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using 配置软件.DataAcquisition;

namespace ConfigTool.Tests
{
    public class Frm3004XTests : IDisposable
    {
        /// <summary>
        /// Mask 7 leaves channel 3 disabled; channel 2 has code 77 and the rest code 7; channel 2's
        /// limits sit at 104-105.
        /// </summary>
        private const string Regs = "@1 220=7 200=7,7,77,7 104=0xFF9C,1000 0=0,0,2047 10=0xFFFB 18=500";

        public void Dispose()
        {
            Ui.CloseAll();
        }

        [Fact]
        public void ShowsFourChannelsAndWritesRangeLimitsAndEnable()
        {
            using (var dev = new Device(Regs))
            using (var f = new DataForm<Frm3004X>(dev, 1, "3004C", false))
            {
                // Channel 2: 2047 under code 77 is 9.998 mA; channel 0: 0 under code 7 is 4.000
                // mA.
                Ui.Until(() => Ui.Cell(f.Form, "dgvEnable", 2, "ChannelValue") == "9.998mA");
                Assert.Equal("4.000mA", Ui.Cell(f.Form, "dgvEnable", 0, "ChannelValue"));
                Assert.Equal("Disabled", Ui.Cell(f.Form, "dgvEnable", 3, "ChannelValue"));
                // Rows 2, 6 and 10 are registers 2, 10 and 18: row = 4 × block + channel, register
                // = 8 × block + channel.
                Assert.Equal(new[] { "2047", "-5", "500" }, new[] { 2, 6, 10 }.Select(r => Ui.Cell(f.Form, "dgvData", r, "DecValue")));

                Ui.Ctl<ComboBox>(f.Form, "cboChannel").SelectedIndex = 2;
                Assert.Equal("-100", Ui.Ctl<TextBox>(f.Form, "txtRangeLo").Text);
                Assert.Equal("1000", Ui.Ctl<TextBox>(f.Form, "txtRangeHi").Text);
                // Index 0 writes code 7 to register 202, so 2047 then shows 11.998 mA.
                Ui.Ctl<ComboBox>(f.Form, "cboType").SelectedIndex = 0;
                Assert.Equal("Prompt|Set the range successfully!", Ui.Box(() => Ui.Call(f.Form, "btnSetType_Click")));
                Ui.Ctl<TextBox>(f.Form, "txtRangeLo").Text = "-200";
                Ui.Ctl<TextBox>(f.Form, "txtRangeHi").Text = "3000";
                Assert.Equal("Prompt|The upper and lower limits of project values are set successfully!", Ui.Box(() => Ui.Call(f.Form, "btnSetRange_Click")));
                // Toggling row 3 sets bit 3, so 7 becomes 15, and channel 3's 0 then shows 4.000
                // mA.
                Ui.Call(f.Form, "dgvEnable_CellClick", null, new DataGridViewCellEventArgs(1, 3));
                Assert.Equal("Prompt|Setting channel enabled successfully!", Ui.Box(() => Ui.Call(f.Form, "btnSetEnable_Click")));
                Assert.Equal(new ushort[] { 7, 7, 7, 7 }, dev.Regs(1, 200, 4));
                Assert.Equal(new ushort[] { 65336, 3000 }, dev.Regs(1, 104, 2));
                Assert.Equal(15, dev.Reg(1, 220));
                Ui.Until(() => Ui.Cell(f.Form, "dgvEnable", 2, "ChannelValue") == "11.998mA" && Ui.Cell(f.Form, "dgvEnable", 3, "ChannelValue") == "4.000mA");
            }
        }

        [Fact]
        public void NonNumericLimitIsRefusedAndNothingIsWritten()
        {
            using (var dev = new Device(Regs))
            using (var f = new DataForm<Frm3004X>(dev, 1, "3004C", false))
            {
                // Refused; channel 0's limits at 100-101 stay 0.
                Ui.Ctl<TextBox>(f.Form, "txtRangeLo").Text = "abc";
                Assert.Equal("Error|Please enter the correct project value online!", Ui.Box(() => Ui.Call(f.Form, "btnSetRange_Click")));
                Assert.Equal(new ushort[] { 0, 0 }, dev.Regs(1, 100, 2));
            }
        }
    }
}
