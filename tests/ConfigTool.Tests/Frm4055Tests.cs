/*
 * Checks the 4055 counter and digital I/O form at unit 8. The first test reads the counters, the
 * input and output lamps, the timeout, the power-on and safe mask combos, and the mode and start
 * count. It then writes the mode and count for one channel and for all channels, the timeout, both
 * masks, and each output coil, checking the registers and coils. The second test checks that a
 * missing mode is refused without a write.
 */
using System;
using System.Windows.Forms;
using Xunit;
using 配置软件.DataAcquisition;

namespace ConfigTool.Tests
{
    public class Frm4055Tests : IDisposable
    {
        // Mode codes 0x60..0x62, counter start 500 on channel 0, timeout 30, power-on mask 0x81,
        // safe mask 0x02, counters 10 and 255, inputs 0 and 7 on, output 1 on.
        private const string Spec = "@8 0xFF00=8,3,0,0x4055,0 210=0x4055,0,0xA100 200=0x60,0x61,0x62,0x60,0x60,0x60,0x60,0x60 230=500 238=30,0x81,0x02 0=10,255 c0=1,0,0,0,0,0,0,1 c16=0,1";

        /// <summary>
        /// xUnit builds the class anew for each test, so Ui.Pump(0) runs before every test body.
        /// </summary>
        public Frm4055Tests()
        {
            Ui.Pump(0);
        }

        public void Dispose()
        {
            Ui.CloseAll();
        }

        [Fact]
        public void ShowsCountersAndLampsAndWritesModesCountsTimeoutMasksAndOutputs()
        {
            using (var dev = new Device(Spec))
            using (var f = new DataForm<Frm4055>(dev, 8, "4055", false))
            {
                var form = f.Form;
                var grid = Ui.Ctl<DataGridView>(form, "dgvData");
                Ui.Until(() => (string)grid.Rows[1].Cells["DecValue"].Value == "255");
                Assert.Equal("00FF", grid.Rows[1].Cells["HexValue"].Value);
                Assert.Equal("10", grid.Rows[0].Cells["DecValue"].Value);
                // The input lamps follow coils 0-7, where 0 and 7 are set, and the output lamps
                // follow coils 16-23, where only 17 is set.
                Assert.Equal(new[] { true, false, false, false, false, false, false, true }, Ui.Lamps(form, "lblDi"));
                Assert.Equal(new[] { false, true, false, false, false, false, false, false }, Ui.Lamps(form, "lblDo"));
                Assert.Equal(30, Ui.Ctl<NumericUpDown>(form, "numTime").Value);
                // Register 239 holds 0x81, which sets bits 0 and 7, so power-on combos 0 and 7
                // show 1. The safe mask 0x02 in 240 sets only combo 1.
                Assert.Equal(new[] { 1, 0, 0, 0, 0, 0, 0, 1 }, Ui.Combos(form, "cboPowerOn"));
                Assert.Equal(new[] { 0, 1, 0, 0, 0, 0, 0, 0 }, Ui.Combos(form, "cboSafe"));
                // The mode combo index is the code minus 0x60: channel 0's 0x60 shows as index 0,
                // and selecting channel 1 reloads it as 1 for 0x61.
                Assert.Equal(0, Ui.Ctl<ComboBox>(form, "cboType").SelectedIndex);
                Assert.Equal(500, Ui.Ctl<NumericUpDown>(form, "numCount").Value);

                // One channel: mode and counter start value.
                Ui.Ctl<ComboBox>(form, "cboChannel").SelectedIndex = 1;
                Assert.Equal(1, Ui.Ctl<ComboBox>(form, "cboType").SelectedIndex);
                Ui.Ctl<ComboBox>(form, "cboType").SelectedIndex = 2;
                Assert.Equal("Prompt|Set the range successfully!", Ui.Box(() => Ui.Call(form, "btnSetType_Click")));
                Ui.Ctl<NumericUpDown>(form, "numCount").Value = 77;
                Assert.Equal("Prompt|Set the initial count value successfully!", Ui.Box(() => Ui.Call(form, "btnSetCount_Click")));
                Assert.Equal(0x62, dev.Reg(8, 201));
                Assert.Equal(77, dev.Reg(8, 231));

                // All channels at once.
                Ui.Ctl<CheckBox>(form, "ckUnify").Checked = true;
                Ui.Ctl<ComboBox>(form, "cboType").SelectedIndex = 1;
                Assert.Equal("Prompt|Unified range setting success!", Ui.Box(() => Ui.Call(form, "btnSetType_Click")));
                Ui.Ctl<NumericUpDown>(form, "numCount").Value = 9;
                Assert.Equal("Prompt|Unified set count initial value successfully!", Ui.Box(() => Ui.Call(form, "btnSetCount_Click")));
                // Both unified writes fill every channel: 200-207 with 0x61 and 230-237 with 9.
                Assert.All(dev.Regs(8, 200, 8), v => Assert.Equal(0x61, v));
                Assert.All(dev.Regs(8, 230, 8), v => Assert.Equal(9, v));

                Ui.Ctl<NumericUpDown>(form, "numTime").Value = 45;
                Assert.Equal("Prompt|Setting the communication timeout value succeeded!", Ui.Box(() => Ui.Call(form, "btnSetTime_Click")));
                // Setting power-on combo 0 to 0 drops bit 0 from 0x81, leaving 0x80. Setting safe
                // combo 2 to 1 adds bit 2 to 0x02, giving 0x06. The timeout goes to 238 through
                // its own button, and both masks go to 239-240.
                Ui.Ctl<ComboBox>(form, "cboPowerOn0").SelectedIndex = 0;
                Ui.Ctl<ComboBox>(form, "cboSafe2").SelectedIndex = 1;
                Assert.Equal("Prompt|Setting the output power-on value and safety value succeeded!", Ui.Box(() => Ui.Call(form, "btnWritePowerOn_Click")));
                Assert.Equal(new ushort[] { 45, 0x80, 0x06 }, dev.Regs(8, 238, 3));

                // Each output button toggles its coil 16..23.
                for (int i = 0; i < 8; i++)
                    Ui.Call(form, "btnDo" + i + "_Click");
                // Coils 16-23 start at 0,1,0,0,0,0,0,0, so one toggle each gives 1,0,1,1,1,1,1,1.
                Assert.Equal(new[] { true, false, true, true, true, true, true, true }, dev.Coils(8, 16, 8));
            }
        }

        [Fact]
        public void NoModeSelectedShowsItsMessageAndWritesNothing()
        {
            using (var dev = new Device(Spec))
            using (var f = new DataForm<Frm4055>(dev, 8, "4055", false))
            {
                Ui.Ctl<ComboBox>(f.Form, "cboType").SelectedIndex = -1;
                Assert.Equal("Error|Please select the correct range!", Ui.Box(() => Ui.Call(f.Form, "btnSetType_Click")));
                // The refusal leaves channel 0's mode at its seeded 0x60.
                Assert.Equal(0x60, dev.Reg(8, 200));
            }
        }
    }
}
