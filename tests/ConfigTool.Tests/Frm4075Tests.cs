/*
 * Tests the 4075 form at unit 10, which mixes four analog channels with digital inputs and
 * outputs. The first test checks channel values, grid rows, lamps, limit, alarm and hysteresis
 * boxes, alarm-output checkboxes and mask combos. It then writes limits and alarms for one channel
 * and for all channels, a unified range, the enable mask, output coils, power-on and safe masks,
 * the timeout, and the alarm-output mask. The second test checks that a range change rescales only
 * its own channel. The third checks that bad alarm entries are refused without a write.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using 配置软件.DataAcquisition;

namespace ConfigTool.Tests
{
    public class Frm4075Tests : IDisposable
    {
        // Analog: enable 0x0B, range codes 4..7, channel 0 limits -100..1000, alarm 100..900 with
        // hysteresis 20, output 0 alarm mask 0x06; masks 0x05/0x0A at 33270, timeout 30 at 33272;
        // inputs 0 and 2 on, output 1 on.
        private const string Spec = "@10 0xFF00=10,3,0,0x4075,0 210=0x4075,0,0xA100 220=0x0B 200=4,5,6,7 100=0xFF9C,1000 108=100,900 116=20 120=0x06 33270=0x05,0x0A,30 0=2048,4095 8=0xFFFB 16=1234 c0=1,0,1 c16=0,1";

        public Frm4075Tests()
        {
            // xUnit builds the class anew for each test, so Ui.Pump(0) runs before every test
            // body.
            Ui.Pump(0);
        }

        public void Dispose()
        {
            Ui.CloseAll();
        }

        [Fact]
        public void ShowsInputsOutputsAndChannelsAndWritesEverySetting()
        {
            using (var dev = new Device(Spec))
            using (var f = new DataForm<Frm4075>(dev, 10, "4075", false))
            {
                var form = f.Form;
                Ui.Until(() => Ui.Cell(form, "dgvEnable", 0, "ChannelValue") == "0.5001V");
                Assert.Equal("2.500V", Ui.Cell(form, "dgvEnable", 1, "ChannelValue"));
                Assert.Equal("Disabled", Ui.Cell(form, "dgvEnable", 2, "ChannelValue"));
                Assert.Equal("4.000mA", Ui.Cell(form, "dgvEnable", 3, "ChannelValue"));
                // The -5 and 1234 seeded at registers 8 and 16 appear on grid rows 4 and 8.
                Assert.Equal("-5", Ui.Cell(form, "dgvData", 4, "DecValue"));
                Assert.Equal("1234", Ui.Cell(form, "dgvData", 8, "DecValue"));
                // Input coils 0-2 are 1,0,1 and output coils 16-17 are 0,1. Output lamp 2 has no
                // coil in Spec and reads off, and the array lists Do2 before Do1.
                Assert.Equal(new[] { true, false, true, false, false, true }, new[] { Ui.Red(form, "lblDi0"), Ui.Red(form, "lblDi1"), Ui.Red(form, "lblDi2"), Ui.Red(form, "lblDo0"), Ui.Red(form, "lblDo2"), Ui.Red(form, "lblDo1") });
                Assert.Equal("-100 1000 100 900 20", string.Join(" ", new[] { "txtRangeLo", "txtRangeHi", "txtAlarmDown", "txtAlarmUp", "txtDifference" }.Select(n => Ui.Ctl<TextBox>(form, n).Text)));
                // Output 0's mask 0x06 checks Up0 and Down1 but not Down0. This fits Down n at bit
                // 2n and Up n at bit 2n+1.
                Assert.True(Ui.Ctl<CheckBox>(form, "ckAnalogUp0").Checked && Ui.Ctl<CheckBox>(form, "ckAnalogDown1").Checked && !Ui.Ctl<CheckBox>(form, "ckAnalogDown0").Checked);
                // Register 33270 = 0x05 gives power-on 1,0,1,0 for outputs 0-3, and 33271 = 0x0A
                // gives safe 0,1,0,1.
                Assert.Equal(new[] { 1, 0, 1, 0, 0, 1, 0, 1 }, new[] { "PowerOn0", "PowerOn1", "PowerOn2", "PowerOn3", "Safe0", "Safe1", "Safe2", "Safe3" }.Select(n => Ui.Ctl<ComboBox>(form, "cbo" + n).SelectedIndex));

                // Channel 1's limits go to 102-103, two per channel from 100, with -10 stored as
                // 0xFFF6. Its alarm pair goes to 110-111, two per channel from 108. Its hysteresis
                // goes to 117, one per channel from 116, and -5 is stored as 0xFFFB.
                Ui.Ctl<ComboBox>(form, "cboChannel").SelectedIndex = 1;
                Ui.Ctl<TextBox>(form, "txtRangeLo").Text = "-10";
                Ui.Ctl<TextBox>(form, "txtRangeHi").Text = "250";
                Assert.Equal("Prompt|The upper and lower limits of project values are set successfully!", Ui.Box(() => Ui.Call(form, "btnSetRange_Click")));
                Assert.Equal(new ushort[] { 0xFFF6, 250 }, dev.Regs(10, 102, 2));
                Ui.Ctl<TextBox>(form, "txtAlarmDown").Text = "-5";
                Ui.Ctl<TextBox>(form, "txtAlarmUp").Text = "200";
                Ui.Ctl<TextBox>(form, "txtDifference").Text = "7";
                Assert.Equal("Prompt|Setting alarm parameters succeeded", Ui.Box(() => Ui.Call(form, "Td4075AlarmBtn_Click")));
                Assert.Equal(new ushort[] { 0xFFFB, 200 }, dev.Regs(10, 110, 2));
                Assert.Equal(7, dev.Reg(10, 117));

                Ui.Ctl<CheckBox>(form, "ckUnify").Checked = true;
                // Index 5 is code 9, the index plus 4. The unified limit and alarm writes carry
                // channel 0's -100/1000, 100/900 and 20, not the values typed for channel 1, so
                // the boxes have been refilled by the time they run.
                Ui.Ctl<ComboBox>(form, "cboType").SelectedIndex = 5;
                Assert.Equal("Prompt|Unified range setting success!", Ui.Box(() => Ui.Call(form, "btnSetType_Click")));
                Assert.Equal(new ushort[] { 9, 9, 9, 9 }, dev.Regs(10, 200, 4));
                Assert.Equal("Prompt|Unified set the upper and lower limits of project values successfully!", Ui.Box(() => Ui.Call(form, "btnSetRange_Click")));
                Assert.Equal(new ushort[] { 0xFF9C, 1000, 0xFF9C, 1000, 0xFF9C, 1000, 0xFF9C, 1000 }, dev.Regs(10, 100, 8));
                Assert.Equal("Prompt|Setting alarm parameters succeeded", Ui.Box(() => Ui.Call(form, "Td4075AlarmBtn_Click")));
                Assert.Equal(new ushort[] { 100, 900, 100, 900, 100, 900, 100, 900, 20, 20, 20, 20 }, dev.Regs(10, 108, 12));

                int col = Ui.Ctl<DataGridView>(form, "dgvEnable").Columns["ChannelEnable"].Index;
                // Toggling channel 2's enable cell adds bit 2: 0x0B | 0x04 = 0x0F.
                Ui.Call(form, "dgvEnable_CellClick", null, new DataGridViewCellEventArgs(col, 2));
                Assert.Equal("Prompt|Setting channel enabled successfully!", Ui.Box(() => Ui.Call(form, "btnSetEnable_Click")));
                Assert.Equal(0x0F, dev.Reg(10, 220));

                // Output coils 16-17 start at 0,1, and each toggles once.
                Ui.Call(form, "btnDo0_Click");
                Ui.Call(form, "btnDo1_Click");
                Assert.Equal(new[] { true, false }, dev.Coils(10, 16, 2));

                // PowerOn3 adds bit 3 (0x05 | 0x08 = 0x0D), and Safe0 adds bit 0 (0x0A | 0x01 =
                // 0x0B).
                Ui.Ctl<ComboBox>(form, "cboPowerOn3").SelectedIndex = 1;
                Ui.Ctl<ComboBox>(form, "cboSafe0").SelectedIndex = 1;
                Assert.Equal("Prompt|Setting the output power-on value and safety value succeeded!", Ui.Box(() => Ui.Call(form, "btnWritePowerOn_Click")));
                Assert.Equal(new ushort[] { 0x0D, 0x0B }, dev.Regs(10, 33270, 2));

                // On this form the timeout is at 33272 rather than 238, and it has its own read
                // and write buttons.
                Ui.Call(form, "btnReadTime_Click");
                Assert.Equal(30, Ui.Ctl<NumericUpDown>(form, "numTime").Value);
                Ui.Ctl<NumericUpDown>(form, "numTime").Value = 60;
                Assert.Equal("Prompt|Setting timeout value successful!", Ui.Box(() => Ui.Call(form, "btnWriteTime_Click")));
                Assert.Equal(60, dev.Reg(10, 33272));

                // Output 1's mask at register 121 starts at 0, so switching to it clears Up0. Up3
                // alone is bit 7, 0x80, and output 0's 0x06 is left as it was.
                Ui.Ctl<ComboBox>(form, "cboOutChannel").SelectedIndex = 1;
                Assert.False(Ui.Ctl<CheckBox>(form, "ckAnalogUp0").Checked);
                Ui.Ctl<CheckBox>(form, "ckAnalogUp3").Checked = true;
                Assert.Equal("Prompt|Setting alarm output parameters succeeded", Ui.Box(() => Ui.Call(form, "btnSetAlarm_Click")));
                Assert.Equal(new ushort[] { 0x06, 0x80 }, dev.Regs(10, 120, 2));
            }
        }

        [Fact]
        public void SettingOneChannelsRangeRescalesItsLiveValue()
        {
            // This device seeds only the enable mask, four code-4 ranges and count 4095 on
            // channels 0-1, so a full count on code 4 reads 1.0000V.
            using (var dev = new Device("@10 220=0x0F 200=4,4,4,4 0=4095,4095"))
            using (var f = new DataForm<Frm4075>(dev, 10, "4075", false))
            {
                var form = f.Form;
                Ui.Until(() => Ui.Cell(form, "dgvEnable", 1, "ChannelValue") == "1.0000V");
                Ui.Ctl<ComboBox>(form, "cboChannel").SelectedIndex = 1;
                // Index 2 writes code 6 to register 201. The same 4095 then reads 20.000mA on
                // channel 1, while channel 0 stays on code 4 at 1.0000V.
                Ui.Ctl<ComboBox>(form, "cboType").SelectedIndex = 2;
                Assert.Equal("Prompt|Set the range successfully!", Ui.Box(() => Ui.Call(form, "btnSetType_Click")));
                Assert.Equal(6, dev.Reg(10, 201));
                Assert.Equal("0~20mA", Ui.Cell(form, "dgvEnable", 1, "ChannelType"));
                Ui.Until(() => Ui.Cell(form, "dgvEnable", 1, "ChannelValue") == "20.000mA");
                Assert.Equal("1.0000V", Ui.Cell(form, "dgvEnable", 0, "ChannelValue"));
            }
        }

        [Fact]
        public void BadAlarmEntriesShowTheirMessageAndWriteNothing()
        {
            using (var dev = new Device(Spec))
            using (var f = new DataForm<Frm4075>(dev, 10, "4075", false))
            {
                Ui.Ctl<TextBox>(f.Form, "txtDifference").Text = "-1";
                // A hysteresis of -1 draws the limit error. With the upper alarm also non-numeric,
                // the input error is reported instead, so the number check comes before the
                // hysteresis range check.
                Assert.Equal("Error|The return difference exceeds the limit!", Ui.Box(() => Ui.Call(f.Form, "Td4075AlarmBtn_Click")));
                Ui.Ctl<TextBox>(f.Form, "txtAlarmUp").Text = "x";
                Assert.Equal("Error|The value entered is incorrect!", Ui.Box(() => Ui.Call(f.Form, "Td4075AlarmBtn_Click")));
                // Registers 108-119 remain as seeded: channel 0's alarm pair 100,900, its
                // hysteresis 20, and 0 everywhere else.
                Assert.Equal(new ushort[] { 100, 900, 0, 0, 0, 0, 0, 0, 20, 0, 0, 0 }, dev.Regs(10, 108, 12));
            }
        }
    }
}
