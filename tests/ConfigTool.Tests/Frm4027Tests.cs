/*
 * Covers the 4027 form at unit 7. The first test checks channel values scaled from their counts,
 * the raw and engineering grid rows, and the limit boxes. It then writes one channel's range,
 * every channel's limits through the unify box, and the enable mask by clicking a grid cell. The
 * second test checks the Chinese row descriptions. The third checks that a missing range or upper
 * limit is refused without any write.
 */
using System;
using System.Windows.Forms;
using Xunit;
using 配置软件.DataAcquisition;

namespace ConfigTool.Tests
{
    public class Frm4027Tests : IDisposable
    {
        // Enable mask 0x0B (channels 0, 1, 3), range codes 4..9, channel 0 limits -100..1000,
        // numeric values 2048 and 4095, raw value -5 on channel 0, engineering value 1234.
        private const string Spec = "@7 0xFF00=7,3,0,0x4027,0 210=0x4027,0,0xA100 220=0x0B 200=4,5,6,7,8,9,4,7 100=0xFF9C,1000 0=2048,4095 8=0xFFFB 16=1234";

        /// <summary>
        /// xUnit builds the class anew for each test, so Ui.Pump(0) runs before every test body.
        /// </summary>
        public Frm4027Tests()
        {
            Ui.Pump(0);
        }

        public void Dispose()
        {
            Ui.CloseAll();
        }

        [Fact]
        public void ShowsScaledChannelsAndWritesRangeLimitsAndEnable()
        {
            using (var dev = new Device(Spec))
            using (var f = new DataForm<Frm4027>(dev, 7, "4027", false))
            {
                var form = f.Form;
                // Mask 0x0B leaves channel 2 off, so it shows Disabled. On code 4, count 2048 is
                // 0.50012 of 4095 and shows as 0.5001V. Channel 3 has no count in Spec and shows
                // 4.000mA on code 7.
                Ui.Until(() => Ui.Cell(form, "dgvEnable", 0, "ChannelValue") == "0.5001V");
                Assert.Equal("2.500V", Ui.Cell(form, "dgvEnable", 1, "ChannelValue"));
                Assert.Equal("Disabled", Ui.Cell(form, "dgvEnable", 2, "ChannelValue"));
                Assert.Equal("4.000mA", Ui.Cell(form, "dgvEnable", 3, "ChannelValue"));
                Assert.Equal("-5", Ui.Cell(form, "dgvData", 8, "DecValue"));
                Assert.Equal("1234", Ui.Cell(form, "dgvData", 16, "DecValue"));
                Assert.Equal("-100", Ui.Ctl<TextBox>(form, "txtRangeLo").Text);
                Assert.Equal("1000", Ui.Ctl<TextBox>(form, "txtRangeHi").Text);

                // Index 4 writes code 8, because the combo lists codes 4..9 in order, so the code
                // is the index plus 4.
                Ui.Ctl<ComboBox>(form, "cboChannel").SelectedIndex = 2;
                Ui.Ctl<ComboBox>(form, "cboType").SelectedIndex = 4;
                Assert.Equal("Prompt|Set the range successfully!", Ui.Box(() => Ui.Call(form, "btnSetType_Click")));
                Assert.Equal(8, dev.Reg(7, 202));

                // With unify checked, one click writes the same pair into all eight channels'
                // slots 100-115, two registers each, with -50 stored as 0xFFCE.
                Ui.Ctl<CheckBox>(form, "ckUnify").Checked = true;
                Ui.Ctl<TextBox>(form, "txtRangeLo").Text = "-50";
                Ui.Ctl<TextBox>(form, "txtRangeHi").Text = "500";
                Assert.Equal("Prompt|Unified set the upper and lower limits of project values successfully!", Ui.Box(() => Ui.Call(form, "btnSetRange_Click")));
                ushort[] limits = dev.Regs(7, 100, 16);
                for (int i = 0; i < 8; i++)
                    Assert.Equal(new ushort[] { 0xFFCE, 500 }, new[] { limits[2 * i], limits[2 * i + 1] });

                int col = Ui.Ctl<DataGridView>(form, "dgvEnable").Columns["ChannelEnable"].Index;
                // Calling the click handler on channel 2's enable cell flips that channel's bit,
                // so saving gives 0x0B | 0x04 = 0x0F and channel 2 leaves the Disabled state.
                Ui.Call(form, "dgvEnable_CellClick", null, new DataGridViewCellEventArgs(col, 2));
                Assert.Equal("Prompt|Setting channel enabled successfully!", Ui.Box(() => Ui.Call(form, "btnSetEnable_Click")));
                Assert.Equal(0x0F, dev.Reg(7, 220));
                Ui.Until(() => Ui.Cell(form, "dgvEnable", 2, "ChannelValue") == "0.00V");
            }
        }

        [Fact]
        public void ThirdBlockRowsAreDescribedAsEngineeringValues()
        {
            using (var dev = new Device(Spec))
            using (var f = new DataForm<Frm4027>(dev, 7, "4027"))
            {
                // This form is opened without the language argument that the other tests pass as
                // false, and its rows come out in Chinese: rows 8-15 are channels 0-7 raw values
                // and rows 16-23 their engineering values.
                Assert.Equal("通道 0 原始值", Ui.Cell(f.Form, "dgvData", 8, "RegRelate"));
                Assert.Equal("通道 0 工程值", Ui.Cell(f.Form, "dgvData", 16, "RegRelate"));
                Assert.Equal("通道 7 工程值", Ui.Cell(f.Form, "dgvData", 23, "RegRelate"));
            }
        }

        [Fact]
        public void NoRangeSelectedOrBadLimitShowsItsMessageAndWritesNothing()
        {
            using (var dev = new Device(Spec))
            using (var f = new DataForm<Frm4027>(dev, 7, "4027", false))
            {
                Ui.Ctl<ComboBox>(f.Form, "cboType").SelectedIndex = -1;
                Assert.Equal("Error|Please select the correct range", Ui.Box(() => Ui.Call(f.Form, "btnSetType_Click")));
                // Blanking the upper limit is refused, and both refusals leave channel 0-1 range
                // codes and channel 0's limits as seeded.
                Ui.Ctl<TextBox>(f.Form, "txtRangeHi").Text = "";
                Assert.Equal("Error|Please enter the correct project value online!", Ui.Box(() => Ui.Call(f.Form, "btnSetRange_Click")));
                Assert.Equal(new ushort[] { 4, 5 }, dev.Regs(7, 200, 2));
                Assert.Equal(new ushort[] { 0xFF9C, 1000 }, dev.Regs(7, 100, 2));
            }
        }
    }
}
