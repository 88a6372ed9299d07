/*
 * Drives the 3300C data form for a simulated module at address 2, loaded from one register spec,
 * and checks both what the form shows and what it writes back. Each test opens the form through
 * DataForm, reads controls and grid cells by name, and invokes private handlers with Ui.Call. The
 * expected Ui.Box strings pair a caption with a message, which tells the success and error paths
 * apart.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using 配置软件.DataAcquisition;

namespace ConfigTool.Tests
{
    public class Frm3300CTests : IDisposable
    {
        // Channels 0-2 enabled (220), ranges J, K, T, 0~100mV (200-203), channel 0 limits -200..1200
        // (100-101), codes 2048 and 4095 on channels 0 and 1, raw -2 and engineering 500 on
        // channel 0, a broken wire on channel 1 (coil 201), cold end 25.3℃ (226) and a cold-end adc
        // reading of half scale, 1228800.0f (8328-8329).
        private const string Spec = "@2 220=7 200=14,15,16,66 100=0xFF38,1200 0=2048,4095 8=0xFFFE 16=500 c201=1 226=753 8328=0x4996,0";

        /// <summary>
        /// Closes forms a test left open, so none of them carries over into the next test.
        /// </summary>
        public void Dispose()
        {
            Ui.CloseAll();
        }

        [Fact]
        public void ShowsChannelsAndColdEndAndWritesEnableRangeLimitsAndColdCalibration()
        {
            using (var dev = new Device(Spec))
            using (var f = new DataForm<Frm3300C>(dev, 2, "3304C", false))
            {
                Assert.Equal(0, Ui.Ctl<ComboBox>(f.Form, "cboType").SelectedIndex);
                // The limits appear signed: 0xFF38 read as a 16-bit two's-complement value is
                // 65336 - 65536 = -200.
                Assert.Equal("-200", Ui.Ctl<TextBox>(f.Form, "txtRangeLo").Text);
                Assert.Equal("1200", Ui.Ctl<TextBox>(f.Form, "txtRangeHi").Text);
                // The cold-end value comes in through polling, so the test waits for it instead of
                // asserting at once.
                Ui.Until(() => Ui.Ctl<TextBox>(f.Form, "txtColdValue").Text == "25.3");
                Assert.Equal("500.2℃", Ui.Cell(f.Form, "dgvEnable", 0, "ChannelValue"));
                Assert.Equal("Disconnection", Ui.Cell(f.Form, "dgvEnable", 1, "ChannelValue"));
                Assert.Equal("Disabled", Ui.Cell(f.Form, "dgvEnable", 3, "ChannelValue"));
                // On this four-channel model, rows 4 and 8 of the register grid are registers 8
                // and 16, channel 0's raw and engineering values; 0xFFFE shows as -2.
                Assert.Equal("-2", Ui.Cell(f.Form, "dgvData", 4, "DecValue"));
                Assert.Equal("500", Ui.Cell(f.Form, "dgvData", 8, "DecValue"));

                // Clicking column 1 of row 3 toggles channel 3, so the enable mask written next
                // goes from 7 (binary 111) to 15 (binary 1111).
                Ui.Call(f.Form, "dgvEnable_CellClick", null, new DataGridViewCellEventArgs(1, 3));
                Assert.Equal("Prompt|Setting channel enabled successfully!", Ui.Box(() => Ui.Call(f.Form, "btnSetEnable_Click")));
                Assert.Equal(15, dev.Reg(2, 220));
                // Once it is enabled, channel 3 is polled and shows its 0~100mV range with no
                // value, 0.00mV.
                Ui.Until(() => "0.00mV".Equals(Ui.Cell(f.Form, "dgvEnable", 3, "ChannelValue")));

                Ui.Ctl<ComboBox>(f.Form, "cboChannel").SelectedIndex = 1;
                // With channel 1 chosen, range index 7 writes code 21 to register 201 only, and
                // the other range registers keep 14, 16 and 66.
                Ui.Ctl<ComboBox>(f.Form, "cboType").SelectedIndex = 7;
                Assert.Equal("Prompt|Set the range successfully!", Ui.Box(() => Ui.Call(f.Form, "btnSetType_Click")));
                Assert.Equal(new ushort[] { 14, 21, 16, 66 }, dev.Regs(2, 200, 4));
                Ui.Ctl<TextBox>(f.Form, "txtRangeLo").Text = "-50";
                Ui.Ctl<TextBox>(f.Form, "txtRangeHi").Text = "150";
                Assert.Equal("Prompt|The upper and lower limits of project values are set successfully!", Ui.Box(() => Ui.Call(f.Form, "btnSetRange_Click")));
                // Only channel 1's pair, registers 102-103, changes; -50 is stored as 0xFFCE
                // (65536 - 50).
                Assert.Equal(new ushort[] { 0xFF38, 1200, 0xFFCE, 150 }, dev.Regs(2, 100, 4));

                // With the unify box checked, range and limits go to all four channels: code 66
                // into registers 200-203, and the pair 0,100 into registers 100-107, two per
                // channel.
                Ui.Ctl<CheckBox>(f.Form, "ckUnify").Checked = true;
                Ui.Ctl<ComboBox>(f.Form, "cboType").SelectedIndex = 8;
                Ui.Box(() => Ui.Call(f.Form, "btnSetType_Click"));
                Assert.Equal(new ushort[] { 66, 66, 66, 66 }, dev.Regs(2, 200, 4));
                Ui.Ctl<TextBox>(f.Form, "txtRangeLo").Text = "0";
                Ui.Ctl<TextBox>(f.Form, "txtRangeHi").Text = "100";
                Ui.Box(() => Ui.Call(f.Form, "btnSetRange_Click"));
                Assert.Equal(new ushort[] { 0, 100, 0, 100, 0, 100, 0, 100 }, dev.Regs(2, 100, 8));

                // 25℃ is 1097.347Ω on a Pt1000; at half-scale adc the ratio is 1, so 1097 is written.
                Ui.Ctl<TextBox>(f.Form, "txtCorrectValue").Text = "25";
                Assert.Equal("Prompt|Cold end calibrated successfully!", Ui.Box(() => Ui.Call(f.Form, "btnCold_Click")));
                Assert.Equal(1097, dev.Reg(2, 225));
            }
        }

        [Fact]
        public void ATwoChannelModuleListsTwoChannelsAndDescribesEngineeringValueRows()
        {
            using (var dev = new Device(Spec))
            using (var f = new DataForm<Frm3300C>(dev, 2, "3302C", false))
            {
                Assert.Equal(new object[] { "0", "1" }, Ui.Ctl<ComboBox>(f.Form, "cboChannel").Items.Cast<object>());
                // With two channels there are only two code rows and two raw rows ahead, so row 5
                // is channel 1's engineering value, register 17, shown as 40018 (40001 plus 17).
                Assert.Equal("Channel 1 Project value", Ui.Cell(f.Form, "dgvData", 5, "RegRelate"));
                Assert.Equal("40018", Ui.Cell(f.Form, "dgvData", 5, "RegName"));
            }
        }

        [Fact]
        public void SetWithNoRangeSelectedBadLimitsOrAFailedColdReadShowsItsMessageAndAFailedEnableWriteKeepsPolling()
        {
            using (var dev = new Device(Spec))
            using (var f = new DataForm<Frm3300C>(dev, 2, "3304C", false))
            {
                Ui.Ctl<ComboBox>(f.Form, "cboType").SelectedIndex = -1;
                Assert.Equal("Error|Please select the correct range", Ui.Box(() => Ui.Call(f.Form, "btnSetType_Click")));
                Ui.Ctl<TextBox>(f.Form, "txtRangeHi").Text = "";
                Assert.Equal("Error|Please enter the correct project value upper and lower limits!", Ui.Box(() => Ui.Call(f.Form, "btnSetRange_Click")));
                // Neither rejected input reached the device: range codes 14, 15 and limits 0xFF38,
                // 1200 are still as loaded from the spec.
                Assert.Equal(new ushort[] { 14, 15, 0xFF38, 1200 }, new[] { dev.Reg(2, 200), dev.Reg(2, 201), dev.Reg(2, 100), dev.Reg(2, 101) });
                Ui.Ctl<TextBox>(f.Form, "txtCorrectValue").Text = "25";
                // At address 9 no module answers, so the cold-end read and the enable write both
                // fail.
                Ui.Set(f.Form, "DevAddr", 9);
                Assert.Equal("Error|Description Failed to read the cold channel adc!", Ui.Box(() => Ui.Call(f.Form, "btnCold_Click")));
                Assert.Equal("Error|Failed to set channel enable!", Ui.Box(() => Ui.Call(f.Form, "btnSetEnable_Click")));
                // The read timer is still running after the failed enable write, so polling goes
                // on.
                Assert.True(Ui.Get<Timer>(f.Form, "timRead").Enabled);
            }
        }
    }
}
