/*
 * Tests the 4069 digital-output form at unit 9. The first test checks the output values, lamps,
 * timeout and mask combos, then writes the timeout, both masks and every output coil. The second
 * test opens the form on a unit that Spec never seeds and checks that only error boxes result and
 * nothing is written.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using 配置软件.DataAcquisition;

namespace ConfigTool.Tests
{
    public class Frm4069Tests : IDisposable
    {
        // Timeout 30, power-on mask 0x05, safe mask 0x80; outputs 0 and 7 on.
        private const string Spec = "@9 0xFF00=9,3,0,0x4069,0 210=0x4069,0,0xA100 238=30,0x05,0x80 c16=1,0,0,0,0,0,0,1";

        public Frm4069Tests()
        {
            Ui.Pump(0);
        }

        public void Dispose()
        {
            Ui.CloseAll();
        }

        [Fact]
        public void ShowsOutputsAndWritesTimeoutMasksAndOutputs()
        {
            using (var dev = new Device(Spec))
            using (var f = new DataForm<Frm4069>(dev, 9, "4069", false))
            {
                var form = f.Form;
                var grid = Ui.Ctl<DataGridView>(form, "dgvData");
                // Here DecValue holds a boxed int, so the wait compares it with Equals against 1,
                // unlike the string cells of the 4055 grid.
                Ui.Until(() => Equals(grid.Rows[7].Cells["DecValue"].Value, 1));
                Assert.Equal(new object[] { 1, 0, 0, 0, 0, 0, 0, 1 }, Enumerable.Range(0, 8).Select(i => grid.Rows[i].Cells["DecValue"].Value));
                Assert.Equal(new[] { true, false, false, false, false, false, false, true }, Ui.Lamps(form, "lblDo"));
                Assert.Equal(30, Ui.Ctl<NumericUpDown>(form, "numTime").Value);
                // Register 239 = 0x05 sets power-on combos 0 and 2, and 240 = 0x80 sets safe combo
                // 7.
                Assert.Equal(new[] { 1, 0, 1, 0, 0, 0, 0, 0 }, Ui.Combos(form, "cboPowerOn"));
                Assert.Equal(new[] { 0, 0, 0, 0, 0, 0, 0, 1 }, Ui.Combos(form, "cboSafe"));

                Ui.Ctl<NumericUpDown>(form, "numTime").Value = 120;
                Assert.Equal("Prompt|Setting the communication timeout value succeeded!", Ui.Box(() => Ui.Call(form, "btnSetTime_Click")));
                Ui.Ctl<ComboBox>(form, "cboPowerOn1").SelectedIndex = 1;
                Ui.Ctl<ComboBox>(form, "cboSafe0").SelectedIndex = 1;
                Assert.Equal("Prompt|Setting the output power-on value and safety value succeeded!", Ui.Box(() => Ui.Call(form, "btnWritePowerOn_Click")));
                // Power-on combo 1 gives 0x05 | 0x02 = 0x07, and safe combo 0 gives 0x80 | 0x01 =
                // 0x81.
                Assert.Equal(new ushort[] { 120, 0x07, 0x81 }, dev.Regs(9, 238, 3));

                for (int i = 0; i < 8; i++)
                    Ui.Call(form, "btnDo" + i + "_Click");
                // Coils start at 1,0,0,0,0,0,0,1, so one toggle each gives 0,1,1,1,1,1,1,0.
                Assert.Equal(new[] { false, true, true, true, true, true, true, false }, dev.Coils(9, 16, 8));
            }
        }

        [Fact]
        public void SilentModuleShowsItsMessagesAndWritesNothing()
        {
            using (var dev = new Device(Spec))
            {
                DataForm<Frm4069> f = null;
                // Unit 12 is absent from Spec, which seeds unit 9 only. The constructor runs
                // inside Ui.Boxes so its single error box is captured, and f is assigned there so
                // the using below can dispose the form.
                Assert.Equal(new[] { "Error|Failed to get the output configuration parameter!" }, Ui.Boxes(() => f = new DataForm<Frm4069>(dev, 12, "4069", false)));
                using (f)
                {
                    Assert.Empty(Ui.Ctl<DataGridView>(f.Form, "dgvData").Rows);
                    Ui.Ctl<NumericUpDown>(f.Form, "numTime").Value = 5;
                    Assert.Equal("Error|Failed to set the communication timeout value!", Ui.Box(() => Ui.Call(f.Form, "btnSetTime_Click")));
                    // The grid stays empty and the timeout write fails, leaving unit 9's register
                    // 238 at 30.
                    Assert.Equal(30, dev.Reg(9, 238));
                }
            }
        }
    }
}
