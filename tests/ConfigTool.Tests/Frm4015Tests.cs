/*
 * Tests the 4015 six-channel RTD form at station 1: per-channel readings, raw and engineering rows
 * and limits, then range, limit and enable writes for single channels, and that the 4015S form
 * opened on the same device shows the same reading. The second test leaves the high limit empty
 * and the range unselected and confirms nothing is written.
 */
using System;
using System.Windows.Forms;
using Xunit;
using 配置软件.DataAcquisition;

namespace ConfigTool.Tests
{
    public class Frm4015Tests : IDisposable
    {
        // Six RTD channels: enable mask 220, range codes 200-205 (80-88), limits 100-111, counts
        // 0-5, signed raw 8-13, engineering 16-21, disconnection coils 200-205.
        private const string Spec = "@1 220=0x3F 200=80,81,82,83,87,88 100=0xFF9C,1000 0=32768,0,65535,0,65535,65535 8=0xFFFB 16=1234 c203=1";

        public void Dispose()
        {
            Ui.CloseAll();
        }

        [Fact]
        public void ShowsChannelsAndWritesRangeLimitsAndEnable()
        {
            using (var dev = new Device(Spec))
            {
                using (var f = new DataForm<Frm4015>(dev, 1, "4015", chinese: false))
                {
                    // Counts are 16-bit here: 32768 on channel 0's code 80 gives 32768 / 65535 *
                    // 1050 - 200 ≈ 325.0℃, count 0 on code 81 reads -200.0℃ and 65535 on code 82
                    // reads 150.0℃.
                    Ui.Until(() => Ui.Cell(f.Form, "dgvEnable", 0, "ChannelValue") == "325.0℃");
                    Assert.Equal("-200.0℃", Ui.Cell(f.Form, "dgvEnable", 1, "ChannelValue"));
                    Assert.Equal("150.0℃", Ui.Cell(f.Form, "dgvEnable", 2, "ChannelValue"));
                    // Channel 3's disconnection coil 203 replaces its reading with Disconnection;
                    // codes 87 and 88 at full scale read 5000.0Ω and 500.00Ω, one decimal place
                    // fewer on the larger range.
                    Assert.Equal("Disconnection", Ui.Cell(f.Form, "dgvEnable", 3, "ChannelValue"));
                    Assert.Equal("5000.0Ω", Ui.Cell(f.Form, "dgvEnable", 4, "ChannelValue"));
                    Assert.Equal("500.00Ω", Ui.Cell(f.Form, "dgvEnable", 5, "ChannelValue"));
                    // dgvData holds counts in rows 0-5, signed raw values in 6-11 and engineering
                    // values in 12-17.
                    Assert.Equal("-5", Ui.Cell(f.Form, "dgvData", 6, "DecValue"));
                    Assert.Equal("1234", Ui.Cell(f.Form, "dgvData", 12, "DecValue"));
                    Assert.Equal("-100", Ui.Ctl<TextBox>(f.Form, "txtRangeLo").Text);
                    Assert.Equal("1000", Ui.Ctl<TextBox>(f.Form, "txtRangeHi").Text);

                    Ui.Ctl<ComboBox>(f.Form, "cboChannel").SelectedIndex = 2;
                    // Index 8 maps to code 88, written only to channel 2's word 202.
                    Ui.Ctl<ComboBox>(f.Form, "cboType").SelectedIndex = 8;
                    Assert.Equal("Prompt|Set the range successfully!", Ui.Box(() => Ui.Call(f.Form, "btnSetType_Click")));
                    Assert.Equal(88, dev.Reg(1, 202));
                    Ui.Ctl<TextBox>(f.Form, "txtRangeLo").Text = "-50";
                    Ui.Ctl<TextBox>(f.Form, "txtRangeHi").Text = "500";
                    Assert.Equal("Prompt|The upper and lower limits of project values are set successfully!", Ui.Box(() => Ui.Call(f.Form, "btnSetRange_Click")));
                    // Channel 2's limits are words 104-105, with -50 stored as 0xFFCE.
                    Assert.Equal(new ushort[] { 0xFFCE, 500 }, dev.Regs(1, 104, 2));
                    // Unchecking channel 1 clears bit 1, so mask 0x3F becomes 0x3D; its row then
                    // reads Disabled while channel 2's count in dgvData row 2 is still 65535.
                    Ui.Ctl<DataGridView>(f.Form, "dgvEnable").Rows[1].Cells["ChannelEnable"].Value = false;
                    Assert.Equal("Prompt|Setting channel enabled successfully!", Ui.Box(() => Ui.Call(f.Form, "btnSetEnable_Click")));
                    Assert.Equal(0x3D, dev.Reg(1, 220));
                    Ui.Until(() => Ui.Cell(f.Form, "dgvEnable", 1, "ChannelValue") == "Disabled");
                    Assert.Equal("65535", Ui.Cell(f.Form, "dgvData", 2, "DecValue"));
                }
                // The 4015S opens the same form under its own model string.
                using (var s = new DataForm<Frm4015S>(dev, 1, "4015S", chinese: false))
                    Ui.Until(() => Ui.Cell(s.Form, "dgvEnable", 0, "ChannelValue") == "325.0℃");
            }
        }

        [Fact]
        public void EmptyLimitOrNoRangeShowsItsMessageAndWritesNothing()
        {
            using (var dev = new Device(Spec))
            using (var f = new DataForm<Frm4015>(dev, 1, "4015", chinese: false))
            {
                // An empty high limit and no range each show their error; limits 100-101 and code
                // 200 stay as seeded.
                Ui.Ctl<TextBox>(f.Form, "txtRangeHi").Text = "";
                Assert.Equal("Error|Please enter the correct project value online!", Ui.Box(() => Ui.Call(f.Form, "btnSetRange_Click")));
                Ui.Ctl<ComboBox>(f.Form, "cboType").SelectedIndex = -1;
                Assert.Equal("Error|Please select the correct range", Ui.Box(() => Ui.Call(f.Form, "btnSetType_Click")));
                Assert.Equal(new ushort[] { 0xFF9C, 1000 }, dev.Regs(1, 100, 2));
                Assert.Equal(80, dev.Reg(1, 200));
            }
        }
    }
}
