/*
 * Checks the 4017P eight-channel analog form at station 1, which reads a model word at 210 before
 * polling. The first test covers readings across current, voltage and millivolt range codes, then
 * range, limit, enable and sample-rate writes; a theory pins the first rate item's text in both
 * languages. The last test seeds a different model word and expects a mismatch box during
 * construction and a form that neither polls nor fills its grid.
 */
using System;
using System.Windows.Forms;
using Xunit;
using 配置软件.DataAcquisition;

namespace ConfigTool.Tests
{
    public class Frm4017PTests : IDisposable
    {
        // Eight analog channels: model 4017P with firmware B2.01 at 210-212, enable mask 220 and
        // rate index 221, range codes 200-207 (7-13), limits 100-115, counts 0-7, signed raw 8-15,
        // engineering 16-23.
        private const string Spec = "@1 210=0x4017,0x5000,0xB201 220=0x7F,1 200=7,8,9,10,11,12,13,7 100=0xFF9C,1000 0=32768,65535,0,32768,65535,0,65535 9=0xFFFE 17=2500";

        public void Dispose()
        {
            Ui.CloseAll();
        }

        [Fact]
        public void ShowsChannelsAndWritesRangeLimitsEnableAndRate()
        {
            using (var dev = new Device(Spec))
            using (var f = new DataForm<Frm4017P>(dev, 1, "4017P", chinese: false))
            {
                // Count 32768 on code 7 reads 12.000mA, full scale on codes 8 and 11 reads 10.000V
                // and 500.00mV, count 0 on codes 9 and 12 reads -5.000V and -150.00mV, and channel
                // 7 is off because mask 0x7F lacks bit 7.
                Ui.Until(() => Ui.Cell(f.Form, "dgvEnable", 0, "ChannelValue") == "12.000mA");
                Assert.Equal("10.000V", Ui.Cell(f.Form, "dgvEnable", 1, "ChannelValue"));
                Assert.Equal("-5.000V", Ui.Cell(f.Form, "dgvEnable", 2, "ChannelValue"));
                Assert.Equal("0.0000V", Ui.Cell(f.Form, "dgvEnable", 3, "ChannelValue"));
                Assert.Equal("500.00mV", Ui.Cell(f.Form, "dgvEnable", 4, "ChannelValue"));
                Assert.Equal("-150.00mV", Ui.Cell(f.Form, "dgvEnable", 5, "ChannelValue"));
                Assert.Equal("20.000mA", Ui.Cell(f.Form, "dgvEnable", 6, "ChannelValue"));
                Assert.Equal("Disabled", Ui.Cell(f.Form, "dgvEnable", 7, "ChannelValue"));
                // Codes, raw values and engineering values are contiguous at 0-23, so dgvData rows
                // follow register numbers: channel 1's raw word 9 is row 9 and its engineering
                // word 17 is row 17.
                Assert.Equal("-2", Ui.Cell(f.Form, "dgvData", 9, "DecValue"));
                Assert.Equal("2500", Ui.Cell(f.Form, "dgvData", 17, "DecValue"));
                Assert.Equal("-100", Ui.Ctl<TextBox>(f.Form, "txtRangeLo").Text);
                Assert.Equal("1000", Ui.Ctl<TextBox>(f.Form, "txtRangeHi").Text);
                // The rate box is visible for this model and its index 1 comes from word 221.
                var rate = Ui.Ctl<ComboBox>(f.Form, "cboRate");
                Assert.True(rate.Visible);
                Assert.Equal(1, rate.SelectedIndex);

                // Index 6 writes code 13 to channel 3's word 203; its limits are words 106-107.
                Ui.Ctl<ComboBox>(f.Form, "cboChannel").SelectedIndex = 3;
                Ui.Ctl<ComboBox>(f.Form, "cboType").SelectedIndex = 6;
                Assert.Equal("Prompt|Set the range successfully!", Ui.Box(() => Ui.Call(f.Form, "btnSetType_Click")));
                Assert.Equal(13, dev.Reg(1, 203));
                Ui.Ctl<TextBox>(f.Form, "txtRangeLo").Text = "-50";
                Ui.Ctl<TextBox>(f.Form, "txtRangeHi").Text = "500";
                Assert.Equal("Prompt|The upper and lower limits of project values are set successfully!", Ui.Box(() => Ui.Call(f.Form, "btnSetRange_Click")));
                Assert.Equal(new ushort[] { 0xFFCE, 500 }, dev.Regs(1, 106, 2));
                // Enabling channel 7 sets bit 7, so the mask becomes 0xFF; count 0 on code 7 then
                // reads 4.000mA, and channel 3's count 32768 under code 13 now reads 0.000mA.
                Ui.Ctl<DataGridView>(f.Form, "dgvEnable").Rows[7].Cells["ChannelEnable"].Value = true;
                Assert.Equal("Prompt|Setting channel enabled successfully!", Ui.Box(() => Ui.Call(f.Form, "btnSetEnable_Click")));
                Assert.Equal(0xFF, dev.Reg(1, 220));
                Ui.Until(() => Ui.Cell(f.Form, "dgvEnable", 7, "ChannelValue") == "4.000mA");
                Assert.Equal("0.000mA", Ui.Cell(f.Form, "dgvEnable", 3, "ChannelValue"));
                // Rate index 0 is written back as 0 in word 221.
                rate.SelectedIndex = 0;
                Assert.Equal("Prompt|Setting the sample rate is successful!", Ui.Box(() => Ui.Call(f.Form, "btnRate_Click")));
                Assert.Equal(0, dev.Reg(1, 221));
            }
        }

        [Theory]
        [InlineData(true, "10Hz（支持50/60工频抑制）")]
        [InlineData(false, "10Hz (support 50/60 power frequency suppression)")]
        public void TenHertzRateIsTheOneWithMainsSuppression(bool chinese, string item)
        {
            // Index 0 of the rate list is the 10 Hz entry, in whichever language the form opens.
            using (var dev = new Device(Spec))
            using (var f = new DataForm<Frm4017P>(dev, 1, "4017P", chinese))
                Assert.Equal(item, Ui.Ctl<ComboBox>(f.Form, "cboRate").Items[0]);
        }

        [Fact]
        public void OtherModelIsRefusedWithItsMessageAndNotPolled()
        {
            // Swapping model word 0x4017 for 0x4018 makes construction show the mismatch box, and
            // f is captured inside the Box callback so the form can still be inspected and
            // disposed.
            using (var dev = new Device(Spec.Replace("0x4017,", "0x4018,")))
            {
                DataForm<Frm4017P> f = null;
                Assert.Equal("Error|The model does not match!", Ui.Box(() => f = new DataForm<Frm4017P>(dev, 1, "4017P", chinese: false)));
                using (f)
                {
                    // After the mismatch the read timer stays off and no channel rows are created.
                    Assert.False(Ui.Get<Timer>(f.Form, "timRead").Enabled);
                    Assert.Equal(0, Ui.Ctl<DataGridView>(f.Form, "dgvEnable").Rows.Count);
                }
            }
        }
    }
}
