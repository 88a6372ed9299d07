/*
 * Drives the 4018P form at unit 1 of a Device seeded from Spec, reaching its controls and handlers
 * by name through Ui. The first test reads the channel, grid, cold-end, limit and rate values,
 * then writes a range code, limits, an enable mask and a rate, and checks each register after its
 * prompt. The other two press the cold-end calibration button: once with a traced successful
 * coefficient, once with an empty entry and then old firmware, neither of which writes.
 */
using System;
using System.Windows.Forms;
using Xunit;
using 配置软件.DataAcquisition;

namespace ConfigTool.Tests
{
    public class Frm4018PTests : IDisposable
    {
        // Eight thermocouple/analog channels: model 4018P with firmware B2.01 at 210-212, enable
        // mask 220 and rate index 221, range codes 200-207 (0-7, 14-21), limits 100-115, counts
        // 0-7, signed raw 8-15, engineering 16-23, disconnection coils 200-207, cold-end
        // coefficient 225 and cold-end temperature 226 (tenths of a degree + 50 ℃: 750 is 25.0 ℃).
        private const string Spec = "@1 210=0x4018,0x5000,0xB201 220=0xFF,0 200=0,1,2,3,4,5,7,15 100=0xFF9C,1000 225=10000,750 0=65535,0,32768,65535,0,0,65535,65535 8=0xFFF6 16=4321 c205=1";

        /// <summary>
        /// xUnit makes a new instance for each test and calls Dispose after each one, so
        /// Ui.CloseAll ends every test, whether it passes or fails.
        /// </summary>
        public void Dispose()
        {
            Ui.CloseAll();
        }

        [Fact]
        public void ShowsChannelsAndColdEndAndWritesRangeLimitsEnableAndRate()
        {
            using (var dev = new Device(Spec))
            using (var f = new DataForm<Frm4018P>(dev, 1, "4018P", chinese: false))
            {
                // Only channel 0 is awaited, and rows 1-7 are asserted straight after it. Channel
                // 5 has count 0, as channel 4 does, but its disconnection coil 205 is set, so it
                // shows Disconnection in place of a value.
                Ui.Until(() => Ui.Cell(f.Form, "dgvEnable", 0, "ChannelValue") == "15.000mV");
                Assert.Equal("-50.000mV", Ui.Cell(f.Form, "dgvEnable", 1, "ChannelValue"));
                Assert.Equal("0.00mV", Ui.Cell(f.Form, "dgvEnable", 2, "ChannelValue"));
                Assert.Equal("500.00mV", Ui.Cell(f.Form, "dgvEnable", 3, "ChannelValue"));
                Assert.Equal("-1.0000V", Ui.Cell(f.Form, "dgvEnable", 4, "ChannelValue"));
                Assert.Equal("Disconnection", Ui.Cell(f.Form, "dgvEnable", 5, "ChannelValue"));
                Assert.Equal("20.000mA", Ui.Cell(f.Form, "dgvEnable", 6, "ChannelValue"));
                Assert.Equal("1350.0℃", Ui.Cell(f.Form, "dgvEnable", 7, "ChannelValue"));
                // Register 8 holds 0xFFF6, which the grid shows as the signed 16-bit -10.
                Assert.Equal("-10", Ui.Cell(f.Form, "dgvData", 8, "DecValue"));
                Assert.Equal("4321", Ui.Cell(f.Form, "dgvData", 16, "DecValue"));
                Ui.Until(() => Ui.Ctl<TextBox>(f.Form, "txtColdValue").Text == "25.0");
                // The limit boxes show channel 0's pair from registers 100-101, where 0xFF9C is
                // -100.
                Assert.Equal("-100", Ui.Ctl<TextBox>(f.Form, "txtRangeLo").Text);
                Assert.Equal("1000", Ui.Ctl<TextBox>(f.Form, "txtRangeHi").Text);
                var rate = Ui.Ctl<ComboBox>(f.Form, "cboRate");
                Assert.True(rate.Visible);
                Assert.Equal(0, rate.SelectedIndex);

                // Combo index 15 writes code 21, the last of the sixteen codes 0-7 and 14-21 taken
                // in order.
                Ui.Ctl<ComboBox>(f.Form, "cboChannel").SelectedIndex = 2;
                Ui.Ctl<ComboBox>(f.Form, "cboType").SelectedIndex = 15;
                Assert.Equal("Prompt|Set the range successfully!", Ui.Box(() => Ui.Call(f.Form, "btnSetType_Click")));
                Assert.Equal(21, dev.Reg(1, 202));
                Ui.Ctl<TextBox>(f.Form, "txtRangeLo").Text = "-50";
                Ui.Ctl<TextBox>(f.Form, "txtRangeHi").Text = "500";
                Assert.Equal("Prompt|The upper and lower limits of project values are set successfully!", Ui.Box(() => Ui.Call(f.Form, "btnSetRange_Click")));
                // Channel 2's pair goes to 104-105, two registers per channel counted from 100,
                // and -50 is written as 0xFFCE.
                Assert.Equal(new ushort[] { 0xFFCE, 500 }, dev.Regs(1, 104, 2));
                // Clearing channel 0's enable cell and saving turns mask 0xFF into 0xFE. Channel
                // 2, now on code 21, shows its unchanged count 32768 as 550.0℃.
                Ui.Ctl<DataGridView>(f.Form, "dgvEnable").Rows[0].Cells["ChannelEnable"].Value = false;
                Assert.Equal("Prompt|Setting channel enabled successfully!", Ui.Box(() => Ui.Call(f.Form, "btnSetEnable_Click")));
                Assert.Equal(0xFE, dev.Reg(1, 220));
                Ui.Until(() => Ui.Cell(f.Form, "dgvEnable", 0, "ChannelValue") == "Disabled");
                Assert.Equal("550.0℃", Ui.Cell(f.Form, "dgvEnable", 2, "ChannelValue"));
                // The rate combo's index is written unchanged to register 221.
                rate.SelectedIndex = 1;
                Assert.Equal("Prompt|Setting the sample rate is successful!", Ui.Box(() => Ui.Call(f.Form, "btnRate_Click")));
                Assert.Equal(1, dev.Reg(1, 221));
            }
        }

        [Fact]
        public void ColdEndCalibrationInterpolatesPt1000OnTheSegmentHoldingTheTemperature()
        {
            // Measured 25.0 ℃ is table entry 9, 1097.347 Ω; 30 ℃ is a fifth into [25, 50] ℃:
            // 1097.347 + (1193.971 - 1097.347) / 5 = 1116.6718 Ω. 10000 × 1116.6718 / 1097.347 = 10176.
            using (var dev = new Device(Spec))
            using (var f = new DataForm<Frm4018P>(dev, 1, "4018P", chinese: false))
            {
                Ui.Ctl<TextBox>(f.Form, "txtCorrectValue").Text = "30";
                Assert.Equal("Prompt|Cold end temperature calibrated successfully!", Ui.Box(() => Ui.Call(f.Form, "btnCold_Click")));
                // The new coefficient is scaled from the 10000 already in register 225. 10176.1 is
                // stored as 10176.
                Assert.Equal(10176, dev.Reg(1, 225));
            }
        }

        [Fact]
        public void ColdEndCalibrationRefusesAnInvalidValueOrOldFirmwareAndWritesNothing()
        {
            using (var dev = new Device(Spec))
            using (var f = new DataForm<Frm4018P>(dev, 1, "4018P", chinese: false))
            {
                Ui.Ctl<TextBox>(f.Form, "txtCorrectValue").Text = "";
                Assert.Equal("Error|Please enter the correct value!", Ui.Box(() => Ui.Call(f.Form, "btnCold_Click")));
                // The firmware word changes after the form has opened with B2.01, so the refusal
                // reflects the register as it stands at the click.
                dev.Set(1, "212=0xB106");
                Ui.Ctl<TextBox>(f.Form, "txtCorrectValue").Text = "30";
                Assert.Equal("Error|This firmware version does not support cold end calibration!", Ui.Box(() => Ui.Call(f.Form, "btnCold_Click")));
                // Neither refusal writes anything, so the coefficient keeps its seeded 10000.
                Assert.Equal(10000, dev.Reg(1, 225));
            }
        }
    }
}
