/*
 * Drives the 3104C output form at address 2 through a shared routine. The routine checks the
 * outputs, the mode settings, and channel 1's range, power-on, safe, limit and source fields. It
 * then writes each setting and checks the packed registers. A second test checks that an empty
 * limit, no range, or an emptied reader cell is refused.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using 配置软件.DataAcquisition;

namespace ConfigTool.Tests
{
    public class Frm310XCTests : IDisposable
    {
        /// <summary>
        /// Codes 49 for four channels; outputs 2048 and 100; channel 1's power-on value at 231 and
        /// safe value at 239; float limits from 100, four registers per channel; channel 1's source
        /// at 618-619; mode block at 224-229; reader row at 600-601.
        /// </summary>
        private const string Regs = "@2 200=49,49,49,49 0=2048,100 230=0,2048 239=4095 104=0,0,0x42C8,0 618=0x0203,40 224=5,1,0,0,300,50 600=0x0305,100";

        public void Dispose()
        {
            Ui.CloseAll();
        }

        [Fact]
        public void ShowsOutputsAndSettingsAndWritesEachSetting()
        {
            OutputFormShowsAndWrites<Frm310XC>(2, "3104C");
        }

        /// <summary>The 3104C's job, which the 7104C's form shares register for register.</summary>
        internal static void OutputFormShowsAndWrites<T>(int addr, string model) where T : Form, new()
        {
            // Only the address prefix changes, so another model's form reads the same registers at
            // its own address.
            using (var dev = new Device(Regs.Replace("@2", "@" + addr)))
            using (var f = new DataForm<T>(dev, addr, model, false))
            {
                var data = Ui.Ctl<DataGridView>(f.Form, "dgvData");
                Ui.Until(() => (string)data.Rows[1].Cells["DecValue"].Value == "100");
                Assert.Equal(4, data.Rows.Count);
                // Register 0 holds 2048, shown as hex 0800.
                Assert.Equal("0800", data.Rows[0].Cells["HexValue"].Value);
                Assert.Equal(new object[] { "5", 1, "300", "50" }, new object[] { Ui.Text(f.Form, "txtSafeTime"), Ui.Ctl<ComboBox>(f.Form, "cboMaster").SelectedIndex, Ui.Text(f.Form, "txtTimeOut"), Ui.Text(f.Form, "txtDelay") });
                Ui.Ctl<ComboBox>(f.Form, "cboChannel").SelectedIndex = 1;
                // Code 49 in register 201 is range index 1.
                Assert.Equal(1, Ui.Ctl<ComboBox>(f.Form, "cboType").SelectedIndex);
                // Under code 49, 2048 gives 4 + 16 × 2048 / 4095 = 12.002 and 4095 gives 20.000;
                // the floats 0x00000000 and 0x42C80000 at 104-107 are 0 and 100.
                Assert.Equal(new[] { "12.002", "20.000", "0", "100", "2", "40" }, new[] { "txtPowerOn", "txtSafe", "txtRealLo", "txtRealHi", "txtChxDevAddr", "txtChxRegAddr" }.Select(b => Ui.Text(f.Form, b)));
                // 0x0203 at 618 splits into device address 2 in the high byte and register type
                // index 3 in the low byte.
                Assert.Equal(3, Ui.Ctl<ComboBox>(f.Form, "cboChxRegType").SelectedIndex);

                Ui.Ctl<ComboBox>(f.Form, "cboType").SelectedIndex = 0;
                Assert.Equal("Prompt|Set the range successfully!", Ui.Box(() => Ui.Call(f.Form, "btnSetType_Click")));
                Ui.Ctl<TrackBar>(f.Form, "tbOut").Value = 4095;
                Assert.Empty(Ui.Boxes(() => Ui.Call(f.Form, "btnOut_Click")));
                // Index 0 scales 0-20 mA: 15 × 4095 / 20 = 3071.25 → 3071 and 4 → 819, and 3071
                // reads back as 14.999.
                Ui.Type(f.Form, "txtPowerOn", "15");
                Ui.Type(f.Form, "txtSafe", "4");
                Assert.Equal("Prompt|Setting the power-on value and safety value is successful!", Ui.Box(() => Ui.Call(f.Form, "btnPowerOn_Click")));
                // -5 and 50 are stored as the floats 0xC0A00000 and 0x42480000, high word first.
                Ui.Type(f.Form, "txtRealLo", "-5");
                Ui.Type(f.Form, "txtRealHi", "50");
                Assert.Equal("Prompt|The upper and lower limits of project values are set successfully!", Ui.Box(() => Ui.Call(f.Form, "btnSetReal_Click")));
                // Address 3 and type index 1 pack as 0x0301 at 618, with register 100 at 619.
                Ui.Type(f.Form, "txtChxDevAddr", "3");
                Ui.Ctl<ComboBox>(f.Form, "cboChxRegType").SelectedIndex = 1;
                Ui.Type(f.Form, "txtChxRegAddr", "100");
                Assert.Empty(Ui.Boxes(() => Ui.Call(f.Form, "btnSetChannelReg_Click")));
                // Mode lands as 7, 0, 200 and 20 in 224, 225, 228 and 229, with 226-227 written as
                // 0.
                Ui.Type(f.Form, "txtSafeTime", "7");
                Ui.Ctl<ComboBox>(f.Form, "cboMaster").SelectedIndex = 0;
                Ui.Type(f.Form, "txtTimeOut", "200");
                Ui.Type(f.Form, "txtDelay", "20");
                Assert.Empty(Ui.Boxes(() => Ui.Call(f.Form, "btnWriteMode_Click")));
                // Reader row 0 unpacks 0x0305 into device 3 and count 5, followed by register 100.
                Ui.Call(f.Form, "btnReadReaders_Click");
                var readers = Ui.Ctl<DataGridView>(f.Form, "dgvReader");
                Assert.Equal(new object[] { (ushort)3, (ushort)5, (ushort)100 }, new[] { "ReaderDevAddr", "ReaderRegNumber", "ReaderRegAddr" }.Select(c => readers.Rows[0].Cells[c].Value));
                // Count 6 packs back as 0x0306.
                readers.Rows[0].Cells["ReaderRegNumber"].Value = (ushort)6;
                Assert.Empty(Ui.Boxes(() => Ui.Call(f.Form, "btnWriteReaders_Click")));

                Assert.Equal(48, dev.Reg(addr, 201));
                Assert.Equal("14.999", Ui.Text(f.Form, "txtPowerOn"));
                Assert.Equal(new ushort[] { 3071, 819 }, new[] { dev.Reg(addr, 231), dev.Reg(addr, 239) });
                Assert.Equal(new ushort[] { 0xC0A0, 0, 0x4248, 0 }, dev.Regs(addr, 104, 4));
                Assert.Equal(new ushort[] { 0x0301, 100 }, dev.Regs(addr, 618, 2));
                Assert.Equal(new ushort[] { 7, 0, 0, 0, 200, 20 }, dev.Regs(addr, 224, 6));
                Assert.Equal(new ushort[] { 0x0306, 100 }, dev.Regs(addr, 600, 2));
                Ui.Until(() => (string)data.Rows[1].Cells["DecValue"].Value == "4095");
            }
        }

        [Fact]
        public void EmptyLimitNoRangeOrAnEmptiedReaderCellIsRefusedAndNothingIsWritten()
        {
            using (var dev = new Device(Regs))
            using (var f = new DataForm<Frm310XC>(dev, 2, "3104C", false))
            {
                // Refused; channel 0's float limits at 100-103 stay 0.
                Ui.Type(f.Form, "txtRealHi", "");
                Assert.Equal("Error|Please enter the correct project value upper and lower limits!", Ui.Box(() => Ui.Call(f.Form, "btnSetReal_Click")));
                Assert.Equal(new ushort[] { 0, 0, 0, 0 }, dev.Regs(2, 100, 4));
                // Refused; power-on registers 230-231 keep 0 and 2048.
                Ui.Ctl<ComboBox>(f.Form, "cboType").SelectedIndex = -1;
                Assert.Equal("Error|Please select the correct range!", Ui.Box(() => Ui.Call(f.Form, "btnPowerOn_Click")));
                Assert.Equal(new ushort[] { 0, 2048 }, dev.Regs(2, 230, 2));
                Ui.Call(f.Form, "btnReadReaders_Click");
                // Refused; 600-601 keep 0x0305 and 100.
                Ui.Ctl<DataGridView>(f.Form, "dgvReader").Rows[0].Cells["ReaderDevAddr"].Value = null;
                Assert.Equal("Error|The entered value is incorrect!", Ui.Box(() => Ui.Call(f.Form, "btnWriteReaders_Click")));
                Assert.Equal(new ushort[] { 0x0305, 100 }, dev.Regs(2, 600, 2));
            }
        }
    }
}
