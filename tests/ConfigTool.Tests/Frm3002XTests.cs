/*
 * Drives the 3002S form, two channels at address 1. It checks both readings and channel 1's data
 * rows and limits, then the writes of range, limits, unified limits and enable. It also checks
 * refusal when no range is selected.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using 配置软件.DataAcquisition;

namespace ConfigTool.Tests
{
    public class Frm3002XTests : IDisposable
    {
        /// <summary>
        /// Codes 73 and 77 for channels 0 and 1, enable mask 3, channel 1's limits at 102-103,
        /// readings 2047 and 4095.
        /// </summary>
        private const string Regs = "@1 220=3 200=73,77 102=0xFF9C,1000 0=2047,4095 9=0xFFFB 17=500";

        public void Dispose()
        {
            Ui.CloseAll();
        }

        [Fact]
        public void ShowsBothChannelsAndWritesRangeLimitsAndEnable()
        {
            using (var dev = new Device(Regs))
            using (var f = new DataForm<Frm3002X>(dev, 1, "3002S", false))
            {
                // Code 77: 20 × 4095 / 4095 = 20.000 mA; code 73: 5 × 2047 / 4095 ≈ 2.50 V.
                Ui.Until(() => Ui.Cell(f.Form, "dgvEnable", 1, "ChannelValue") == "20.000mA");
                Assert.Equal("2.50V", Ui.Cell(f.Form, "dgvEnable", 0, "ChannelValue"));
                // Rows 1, 3 and 5 are channel 1's registers 1, 9 and 17: within each block of
                // eight registers, rows alternate channels.
                Assert.Equal(new[] { "4095", "-5", "500" }, new[] { 1, 3, 5 }.Select(r => Ui.Cell(f.Form, "dgvData", r, "DecValue")));

                // Selecting channel 1 loads its limits from 102-103.
                Ui.Ctl<ComboBox>(f.Form, "cboChannel").SelectedIndex = 1;
                Assert.Equal("-100", Ui.Ctl<TextBox>(f.Form, "txtRangeLo").Text);
                Assert.Equal("1000", Ui.Ctl<TextBox>(f.Form, "txtRangeHi").Text);
                // Index 1 writes code 72 to register 201, after which 4095 shows 10.00 V.
                Ui.Ctl<ComboBox>(f.Form, "cboType").SelectedIndex = 1;
                Assert.Equal("Prompt|Set the range successfully!", Ui.Box(() => Ui.Call(f.Form, "btnSetType_Click")));
                Ui.Ctl<TextBox>(f.Form, "txtRangeLo").Text = "-200";
                Ui.Ctl<TextBox>(f.Form, "txtRangeHi").Text = "3000";
                Assert.Equal("Prompt|The upper and lower limits of project values are set successfully!", Ui.Box(() => Ui.Call(f.Form, "btnSetRange_Click")));
                // Toggling row 0 clears bit 0, so mask 3 becomes 2.
                Ui.Call(f.Form, "dgvEnable_CellClick", null, new DataGridViewCellEventArgs(1, 0));
                Assert.Equal("Prompt|Setting channel enabled successfully!", Ui.Box(() => Ui.Call(f.Form, "btnSetEnable_Click")));
                Assert.Equal(new ushort[] { 73, 72 }, dev.Regs(1, 200, 2));
                Assert.Equal(new ushort[] { 65336, 3000 }, dev.Regs(1, 102, 2));
                Assert.Equal(2, dev.Reg(1, 220));
                Ui.Until(() => Ui.Cell(f.Form, "dgvEnable", 1, "ChannelValue") == "10.00V" && Ui.Cell(f.Form, "dgvEnable", 0, "ChannelValue") == "Disabled");
            }
        }

        [Fact]
        public void UnifiedLimitsAreWrittenToTheTwoChannelsOnly()
        {
            // The 9s preset at 104-107 show that unified limits reach only the two pairs at
            // 100-103.
            using (var dev = new Device(Regs + " 104=9,9,9,9"))
            using (var f = new DataForm<Frm3002X>(dev, 1, "3002S", false))
            {
                Ui.Ctl<CheckBox>(f.Form, "ckUnify").Checked = true;
                Ui.Ctl<TextBox>(f.Form, "txtRangeLo").Text = "-200";
                Ui.Ctl<TextBox>(f.Form, "txtRangeHi").Text = "3000";
                Assert.Equal("Prompt|Unified set the upper and lower limits of project values successfully!", Ui.Box(() => Ui.Call(f.Form, "btnSetRange_Click")));
                Assert.Equal(new ushort[] { 65336, 3000, 65336, 3000, 9, 9, 9, 9 }, dev.Regs(1, 100, 8));
            }
        }

        [Fact]
        public void NoRangeSelectedIsRefusedAndNothingIsWritten()
        {
            using (var dev = new Device(Regs))
            using (var f = new DataForm<Frm3002X>(dev, 1, "3002S", false))
            {
                // With no range selected, codes 73 and 77 stay as they were.
                Ui.Ctl<ComboBox>(f.Form, "cboType").SelectedIndex = -1;
                Assert.Equal("Error|Please select the correct range", Ui.Box(() => Ui.Call(f.Form, "btnSetType_Click")));
                Assert.Equal(new ushort[] { 73, 77 }, dev.Regs(1, 200, 2));
            }
        }
    }
}
