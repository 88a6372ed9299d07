/*
 * Drives the 3001C form against a device at address 1 with preset registers. It checks the shown
 * reading, data rows and limits, and that range, limits and enable writes land in registers 200,
 * 100-101 and 220. It also checks that bad input or a failed write is refused.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using 配置软件.DataAcquisition;

namespace ConfigTool.Tests
{
    public class Frm3001XTests : IDisposable
    {
        public void Dispose()
        {
            Ui.CloseAll();
        }

        [Fact]
        public void ShowsTheChannelAndWritesRangeLimitsAndEnable()
        {
            using (var dev = new Device("@1 220=1 200=7 100=0xFF9C,1000 0=2047 8=0xFFFB 16=500"))
            using (var f = new DataForm<Frm3001X>(dev, 1, "3001C", false))
            {
                // Code 7 in register 200: 2047 shows as 4 + 16 × 2047 / 4095 = 11.998 mA.
                Ui.Until(() => Ui.Cell(f.Form, "dgvEnable", 0, "ChannelValue") == "11.998mA");
                // Rows hold registers 0, 8 and 16; 0xFFFB shows as -5, so values are read as
                // signed.
                Assert.Equal(new[] { "2047", "-5", "500" }, Enumerable.Range(0, 3).Select(r => Ui.Cell(f.Form, "dgvData", r, "DecValue")));
                Assert.Equal("-100", Ui.Ctl<TextBox>(f.Form, "txtRangeLo").Text);
                Assert.Equal("1000", Ui.Ctl<TextBox>(f.Form, "txtRangeHi").Text);

                // Range index 3 is written as code 77.
                Ui.Ctl<ComboBox>(f.Form, "cboType").SelectedIndex = 3;
                Assert.Equal("Prompt|Set the range successfully!", Ui.Box(() => Ui.Call(f.Form, "btnSetType_Click")));
                Ui.Ctl<TextBox>(f.Form, "txtRangeLo").Text = "-200";
                Ui.Ctl<TextBox>(f.Form, "txtRangeHi").Text = "3000";
                Assert.Equal("Prompt|The upper and lower limits of project values are set successfully!", Ui.Box(() => Ui.Call(f.Form, "btnSetRange_Click")));
                Assert.Equal(77, dev.Reg(1, 200));
                // -200 is stored as 65536 - 200 = 65336.
                Assert.Equal(new ushort[] { 65336, 3000 }, dev.Regs(1, 100, 2));
                // Under code 77 the same 2047 shows 20 × 2047 / 4095 = 9.998 mA.
                Ui.Until(() => Ui.Cell(f.Form, "dgvEnable", 0, "ChannelValue") == "9.998mA");

                // Clicking row 0 toggles channel 0's bit in the enable mask, from 1 to 0.
                Ui.Call(f.Form, "dgvEnable_CellClick", null, new DataGridViewCellEventArgs(1, 0));
                Assert.Equal("Prompt|Setting channel enabled successfully!", Ui.Box(() => Ui.Call(f.Form, "btnSetEnable_Click")));
                Assert.Equal(0, dev.Reg(1, 220));
                Ui.Until(() => Ui.Cell(f.Form, "dgvEnable", 0, "ChannelValue") == "Disabled");
            }
        }

        [Fact]
        public void EmptyLimitOrVoltageRangeOnACurrentModelIsRefusedAndAFailedEnableWriteKeepsPolling()
        {
            using (var dev = new Device("@1 220=1 200=7 100=5,6"))
            using (var f = new DataForm<Frm3001X>(dev, 1, "3001C", false))
            {
                // An empty limit is refused, and 100-101 keep 5 and 6.
                Ui.Ctl<TextBox>(f.Form, "txtRangeHi").Text = "";
                Assert.Equal("Error|Please enter the correct project value online!", Ui.Box(() => Ui.Call(f.Form, "btnSetRange_Click")));
                Assert.Equal(new ushort[] { 5, 6 }, dev.Regs(1, 100, 2));
                // Index 1, a voltage range, is refused on this current model, and code 7 stays.
                Ui.Ctl<ComboBox>(f.Form, "cboType").SelectedIndex = 1;
                Assert.Equal("Error|Voltage input is not supported!", Ui.Box(() => Ui.Call(f.Form, "btnSetType_Click")));
                Assert.Equal(7, dev.Reg(1, 200));
                // No device answers at 9, so the enable write fails, yet polling stays on.
                Ui.Set(f.Form, "DevAddr", 9);
                Assert.Equal("Error|Failed to set channel enable!", Ui.Box(() => Ui.Call(f.Form, "btnSetEnable_Click")));
                Assert.True(Ui.Get<Timer>(f.Form, "timRead").Enabled);
            }
        }
    }
}
