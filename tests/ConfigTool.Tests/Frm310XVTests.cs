/*
 * Drives the 3102V form at station 3 against a simulated device seeded from a register spec, then
 * checks what the form shows and what each button writes back. Each test builds the Device first
 * and the DataForm over it, and Dispose closes any windows left open so no form carries into the
 * next test. The spec covers output codes at 0-1, range codes at 200-201, power-on values at
 * 230-231, channel 1's safe value at 239, two limit floats at 104-107, channel link words from
 * 616, mode words 224-229 and a reader entry at 600-601.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using 配置软件.DataAcquisition;

namespace ConfigTool.Tests
{
    public class Frm310XVTests : IDisposable
    {
        /// <summary>
        /// Station 3: output codes 2048 and 100, range code 52 on both channels, channel 1 power-on
        /// 2048 and safe 4095, limits 0.0 and 100.0 as high-word-first floats at 104-107, channel 1
        /// link word 0x0203 with register 40, mode words 5,1,0,0,300,50 and one reader entry 0x0305
        /// with register 100.
        /// </summary>
        private const string Regs = "@3 200=52,52 0=2048,100 230=0,2048 239=4095 104=0,0,0x42C8,0 618=0x0203,40 224=5,1,0,0,300,50 600=0x0305,100";

        public void Dispose()
        {
            Ui.CloseAll();
        }

        [Fact]
        public void ShowsOutputsAndSettingsAndWritesEachSetting()
        {
            using (var dev = new Device(Regs))
            using (var f = new DataForm<Frm310XV>(dev, 3, "3102V", false))
            {
                var data = Ui.Ctl<DataGridView>(f.Form, "dgvData");
                // Waits for the first poll; row 1 carries register 1's value, 100, and row 0 shows
                // register 0's 2048 in hex as 0800.
                Ui.Until(() => (string)data.Rows[1].Cells["DecValue"].Value == "100");
                Assert.Equal(2, data.Rows.Count);
                Assert.Equal("0800", data.Rows[0].Cells["HexValue"].Value);
                // Register 224 feeds the safe time, 225 the master index, 228 the timeout and 229
                // the delay, while 226-227 hold zero here.
                Assert.Equal(new object[] { "5", 1, "300", "50" }, new object[] { Ui.Text(f.Form, "txtSafeTime"), Ui.Ctl<ComboBox>(f.Form, "cboMaster").SelectedIndex, Ui.Text(f.Form, "txtTimeOut"), Ui.Text(f.Form, "txtDelay") });
                Ui.Ctl<ComboBox>(f.Form, "cboChannel").SelectedIndex = 1;
                Assert.Equal(0, Ui.Ctl<ComboBox>(f.Form, "cboType").SelectedIndex);
                // With channel 1 chosen, power-on 2048 shows as 5.001 (2048 / 4095 * 10 ≈ 5.0012)
                // and safe 4095 as 10.000; link word 0x0203 gives device address 2 from its high
                // byte and register type index 3 from its low byte, with register 40 from the next
                // word.
                Assert.Equal(new[] { "5.001", "10.000", "0", "100", "2", "40" }, new[] { "txtPowerOn", "txtSafe", "txtRealLo", "txtRealHi", "txtChxDevAddr", "txtChxRegAddr" }.Select(b => Ui.Text(f.Form, b)));
                Assert.Equal(3, Ui.Ctl<ComboBox>(f.Form, "cboChxRegType").SelectedIndex);

                // Clearing 201 first proves the range button writes channel 1's code: index 0 puts
                // 52 back.
                dev.Set(3, "201=0");
                Assert.Equal("Prompt|Set the range successfully!", Ui.Box(() => Ui.Call(f.Form, "btnSetType_Click")));
                // The output write shows no message box; its effect is checked at the end, when
                // row 1 reads 4095.
                Ui.Ctl<TrackBar>(f.Form, "tbOut").Value = 4095;
                Assert.Empty(Ui.Boxes(() => Ui.Call(f.Form, "btnOut_Click")));
                // Power-on 2.5 becomes 2.5 / 10 * 4095 = 1023.75, stored as 1024, which reads back
                // as 2.501; safe 0 stores 0.
                Ui.Type(f.Form, "txtPowerOn", "2.5");
                Ui.Type(f.Form, "txtSafe", "0");
                Assert.Equal("Prompt|Setting the power-on value and safety value is successful!", Ui.Box(() => Ui.Call(f.Form, "btnPowerOn_Click")));
                // Limits go out as high-word-first IEEE floats: -5.0 is 0xC0A00000 and 50.0 is
                // 0x42480000, checked at 104-107.
                Ui.Type(f.Form, "txtRealLo", "-5");
                Ui.Type(f.Form, "txtRealHi", "50");
                Assert.Equal("Prompt|The upper and lower limits of project values are set successfully!", Ui.Box(() => Ui.Call(f.Form, "btnSetReal_Click")));
                // Device 3, type index 1 and register 100 pack into 0x0301 and 100 at channel 1's
                // link words 618-619.
                Ui.Type(f.Form, "txtChxDevAddr", "3");
                Ui.Ctl<ComboBox>(f.Form, "cboChxRegType").SelectedIndex = 1;
                Ui.Type(f.Form, "txtChxRegAddr", "100");
                Assert.Empty(Ui.Boxes(() => Ui.Call(f.Form, "btnSetChannelReg_Click")));
                Ui.Type(f.Form, "txtSafeTime", "7");
                Ui.Ctl<ComboBox>(f.Form, "cboMaster").SelectedIndex = 0;
                Ui.Type(f.Form, "txtTimeOut", "200");
                Ui.Type(f.Form, "txtDelay", "20");
                Assert.Empty(Ui.Boxes(() => Ui.Call(f.Form, "btnWriteMode_Click")));
                Ui.Call(f.Form, "btnReadReaders_Click");
                var readers = Ui.Ctl<DataGridView>(f.Form, "dgvReader");
                // The reader grid fills from 600-601, the high byte as device address, the low
                // byte as register count and the next word as register address, all as ushort
                // cells.
                Assert.Equal(new object[] { (ushort)3, (ushort)5, (ushort)100 }, new[] { "ReaderDevAddr", "ReaderRegNumber", "ReaderRegAddr" }.Select(c => readers.Rows[0].Cells[c].Value));
                // Raising the count to 6 makes the write pack 0x0306 back into 600.
                readers.Rows[0].Cells["ReaderRegNumber"].Value = (ushort)6;
                Assert.Empty(Ui.Boxes(() => Ui.Call(f.Form, "btnWriteReaders_Click")));

                Assert.Equal(52, dev.Reg(3, 201));
                Assert.Equal("2.501", Ui.Text(f.Form, "txtPowerOn"));
                Assert.Equal(new ushort[] { 1024, 0 }, new[] { dev.Reg(3, 231), dev.Reg(3, 239) });
                Assert.Equal(new ushort[] { 0xC0A0, 0, 0x4248, 0 }, dev.Regs(3, 104, 4));
                Assert.Equal(new ushort[] { 0x0301, 100 }, dev.Regs(3, 618, 2));
                Assert.Equal(new ushort[] { 7, 0, 0, 0, 200, 20 }, dev.Regs(3, 224, 6));
                Assert.Equal(new ushort[] { 0x0306, 100 }, dev.Regs(3, 600, 2));
                // Register 1 set by the output write only shows after a later poll, hence the
                // wait.
                Ui.Until(() => (string)data.Rows[1].Cells["DecValue"].Value == "4095");
            }
        }

        [Fact]
        public void ARegisterTypePastTheListLeavesNoTypeSelected()
        {
            // Type byte 0xFF in channel 0's link word 616 has no list entry, so the type box shows
            // no selection while register 40 still loads from 617.
            using (var dev = new Device(Regs + " 616=0x02FF,40"))
            using (var f = new DataForm<Frm310XV>(dev, 3, "3102V", false))
            {
                Assert.Equal(-1, Ui.Ctl<ComboBox>(f.Form, "cboChxRegType").SelectedIndex);
                Assert.Equal("40", Ui.Text(f.Form, "txtChxRegAddr"));
            }
        }

        [Fact]
        public void NonNumericPowerOnValueIsRefusedAndNothingIsWritten()
        {
            using (var dev = new Device(Regs))
            using (var f = new DataForm<Frm310XV>(dev, 3, "3102V", false))
            {
                // 'abc' does not parse, so the error box appears and neither the power-on words
                // 230-231 nor the safe word 239 change.
                Ui.Type(f.Form, "txtPowerOn", "abc");
                Assert.Equal("Error|Please enter the correct value!", Ui.Box(() => Ui.Call(f.Form, "btnPowerOn_Click")));
                Assert.Equal(new ushort[] { 0, 2048 }, dev.Regs(3, 230, 2));
                Assert.Equal(4095, dev.Reg(3, 239));
            }
        }
    }
}
