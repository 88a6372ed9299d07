/*
 * Covers the 3904IC digital form at station 7: counters, input and output lamps, range selectors,
 * timeout and the power-on and safe masks loaded from registers and coils, then each write button
 * and the control command. The private Click helper calls a handler with the matching button as
 * sender, so handlers shared by a row of buttons, such as btnDo_Click, btnOn_Click and
 * btnSafe_Click, see which one fired. Other tests check that range reads and writes follow the
 * selected channel, the English captions and safe-value messages including failure at an address
 * with no device, and refusal of bad input.
 */
using System;
using System.Windows.Forms;
using Xunit;
using 配置软件.DataAcquisition;

namespace ConfigTool.Tests
{
    public class Frm390XTests : IDisposable
    {
        // Input ranges rising, falling, rising, falling (0x64-0x67), output ranges 112, 113, 114,
        // 112 (0x84-0x87), timeout 30 (238), power-on channels 0 and 2 (239-240), safe channels 1
        // and 3 (0xF1-0xF2), counters 10..40 (0-3), inputs 0 and 2 closed (coils 0-2), output 1
        // closed (coil 33).
        private const string Spec = "@7 0x64=97,98,97,98 0x84=112,113,114,112 238=30 239=0,5 0xF1=0,0xA 0=10,20,30,40 c0=1,0,1 c32=0,1";

        public void Dispose()
        {
            Ui.CloseAll();
        }

        private static void Click(Form f, string handler, string button)
        {
            Ui.Call(f, handler, Ui.Ctl<Button>(f, button), EventArgs.Empty);
        }

        [Fact]
        public void ShowsInputsCountersOutputsAndWritesOutputsRangesTimeoutPowerOnSafeAndCommand()
        {
            using (var dev = new Device(Spec))
            using (var f = new DataForm<Frm390X>(dev, 7, "3904IC", false))
            {
                // Timeout word 238 gives 30; power-on mask 5 at 240 lights lamps 0 and 2 and safe
                // mask 0xA at 242 lights lamps 1 and 3, with 239 and 241 zero.
                Assert.Equal(30, Ui.Ctl<NumericUpDown>(f.Form, "numTime").Value);
                Assert.Equal(new[] { true, false, true, false }, new[] { Ui.Red(f.Form, "lblOn0"), Ui.Red(f.Form, "lblOn1"), Ui.Red(f.Form, "lblSafe1"), Ui.Red(f.Form, "lblSafe0") });
                Assert.Equal(0, Ui.Ctl<ComboBox>(f.Form, "cboInputType").SelectedIndex);
                Assert.Equal(0, Ui.Ctl<ComboBox>(f.Form, "cboOutputType").SelectedIndex);
                DataGridView count = Ui.Ctl<DataGridView>(f.Form, "dgvCount");
                // Counter 1 at register 1 shows 20 in column 2 and its hex form 0014 in column 3.
                Ui.Until(() => "20".Equals(count.Rows[1].Cells[2].Value));
                Assert.Equal("0014", count.Rows[1].Cells[3].Value);
                // Input coils 0 and 2 light lblDi0 but not lblDi1; output coil 33 lights lblDo1
                // while coil 32 leaves lblDo0 dark.
                Assert.Equal(new[] { true, false, true, false }, new[] { Ui.Red(f.Form, "lblDi0"), Ui.Red(f.Form, "lblDi1"), Ui.Red(f.Form, "lblDo1"), Ui.Red(f.Form, "lblDo0") });

                // Pressing btnDo0 turns output coil 32 on while coil 33 stays on.
                Click(f.Form, "btnDo_Click", "btnDo0");
                Assert.Equal(new[] { true, true }, dev.Coils(7, 32, 2));

                // Unify affects inputs only: index 1 writes 98 to all four input words 0x64-0x67
                // with 0x68 still 0, while the following output write touches only channel 0's
                // word 0x84.
                Ui.Ctl<CheckBox>(f.Form, "ckInputUnify").Checked = true;
                Ui.Ctl<ComboBox>(f.Form, "cboInputType").SelectedIndex = 1;
                Assert.Equal("Prompt|Set the input channel range successfully!", Ui.Box(() => Ui.Call(f.Form, "btnInputType_Click")));
                Assert.Equal(new ushort[] { 98, 98, 98, 98, 0 }, dev.Regs(7, 0x64, 5));
                Ui.Ctl<ComboBox>(f.Form, "cboOutputType").SelectedIndex = 2;
                Assert.Equal("Prompt|Setting output channel range successful!", Ui.Box(() => Ui.Call(f.Form, "btnOutputType_Click")));
                Assert.Equal(new ushort[] { 114, 113, 114, 112 }, dev.Regs(7, 0x84, 4));

                // Timeout 50 goes to 238; power-on button 1 sets bit 1 of mask 5, giving 7, and
                // safe button 0 sets bit 0 of 0xA, giving 0xB.
                Ui.Ctl<NumericUpDown>(f.Form, "numTime").Value = 50;
                Assert.Equal("Prompt|Setting the communication timeout value succeeded!", Ui.Box(() => Ui.Call(f.Form, "btnSetTime_Click")));
                Click(f.Form, "btnOn_Click", "btnOn1");
                Assert.Equal("Prompt|Setting the output power-on value succeeded!", Ui.Box(() => Ui.Call(f.Form, "btnWriteOn_Click")));
                Click(f.Form, "btnSafe_Click", "btnSafe0");
                Ui.Box(() => Ui.Call(f.Form, "btnWriteSafe_Click"));
                Assert.Equal(new ushort[] { 50, 0, 7, 0, 0xB }, dev.Regs(7, 238, 5));

                // Command channel 1 uses the pair 502-503: list index 2 is sent as command code 3
                // with parameter 500, and channel 0's pair 500-501 stays 0.
                Ui.Ctl<ComboBox>(f.Form, "cboCmdChannel").SelectedIndex = 1;
                Ui.Ctl<ComboBox>(f.Form, "cboCmd").SelectedIndex = 2;
                Ui.Ctl<TextBox>(f.Form, "txtPara").Text = "500";
                Assert.Equal("Prompt|Send control command successful!", Ui.Box(() => Ui.Call(f.Form, "btnSendCmd_Click")));
                Assert.Equal(new ushort[] { 0, 0, 3, 500 }, dev.Regs(7, 500, 4));
            }
        }

        [Fact]
        public void InputAndOutputRangesAreReadAndWrittenAtTheSelectedChannelsRegister()
        {
            using (var dev = new Device(Spec))
            using (var f = new DataForm<Frm390X>(dev, 7, "3904IC", false))
            {
                // Selecting input channel 1 loads its code 98 as index 1; writing index 0 changes
                // only word 0x65, to 97.
                Ui.Ctl<ComboBox>(f.Form, "cboInputChannel").SelectedIndex = 1;
                Assert.Equal(1, Ui.Ctl<ComboBox>(f.Form, "cboInputType").SelectedIndex);
                Ui.Ctl<ComboBox>(f.Form, "cboInputType").SelectedIndex = 0;
                Ui.Box(() => Ui.Call(f.Form, "btnInputType_Click"));
                Assert.Equal(new ushort[] { 97, 97, 97, 98 }, dev.Regs(7, 0x64, 4));

                // Output channel 2 loads 114 as index 2; writing index 0 changes only word 0x86,
                // to 112.
                Ui.Ctl<ComboBox>(f.Form, "cboOutputChannel").SelectedIndex = 2;
                Assert.Equal(2, Ui.Ctl<ComboBox>(f.Form, "cboOutputType").SelectedIndex);
                Ui.Ctl<ComboBox>(f.Form, "cboOutputType").SelectedIndex = 0;
                Ui.Box(() => Ui.Call(f.Form, "btnOutputType_Click"));
                Assert.Equal(new ushort[] { 112, 113, 112, 112 }, dev.Regs(7, 0x84, 4));
            }
        }

        [Fact]
        public void EnglishShowsTheInputRangeCaptionAndSafeValueMessages()
        {
            using (var dev = new Device(Spec))
            using (var f = new DataForm<Frm390X>(dev, 7, "3904IC", false))
            {
                Assert.Equal("Set the input range", Ui.Ctl<Button>(f.Form, "btnInputType").Text);
                Assert.Equal("Set the output range", Ui.Ctl<Button>(f.Form, "btnOutputType").Text);
                // The first safe write succeeds at address 7; after DevAddr is set to 9, where the
                // spec defines no registers, the read and the write each report their own failure.
                Assert.Equal("Prompt|Setting the output safe value succeeded!", Ui.Box(() => Ui.Call(f.Form, "btnWriteSafe_Click")));
                Ui.Set(f.Form, "DevAddr", 9);
                Assert.Equal("Error|Failed to read the output safe value!", Ui.Box(() => Ui.Call(f.Form, "btnReadSafe_Click")));
                Assert.Equal("Error|Failed to set the output safe value!", Ui.Box(() => Ui.Call(f.Form, "btnWriteSafe_Click")));
            }
        }

        [Fact]
        public void NoRangeSelectedOrABadCommandParameterShowsItsMessageAndWritesNothing()
        {
            using (var dev = new Device(Spec))
            using (var f = new DataForm<Frm390X>(dev, 7, "3904IC", false))
            {
                // Empty range selections and parameter -1 each stop with a message; the input,
                // output and command words keep their seeded values.
                Ui.Ctl<ComboBox>(f.Form, "cboInputType").SelectedIndex = -1;
                Assert.Equal("Error|Please select the correct range", Ui.Box(() => Ui.Call(f.Form, "btnInputType_Click")));
                Ui.Ctl<ComboBox>(f.Form, "cboOutputType").SelectedIndex = -1;
                Assert.Equal("Error|Please select the correct range", Ui.Box(() => Ui.Call(f.Form, "btnOutputType_Click")));
                Ui.Ctl<ComboBox>(f.Form, "cboCmdChannel").SelectedIndex = 0;
                Ui.Ctl<ComboBox>(f.Form, "cboCmd").SelectedIndex = 0;
                Ui.Ctl<TextBox>(f.Form, "txtPara").Text = "-1";
                Assert.Equal("Error|Please enter the correct parameters!", Ui.Box(() => Ui.Call(f.Form, "btnSendCmd_Click")));
                Assert.Equal(new ushort[] { 97, 112, 0, 0 }, new[] { dev.Reg(7, 0x64), dev.Reg(7, 0x84), dev.Reg(7, 500), dev.Reg(7, 501) });
            }
        }
    }
}
