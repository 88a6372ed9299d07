/*
 * Exercises the 4024 analog-output form at unit 1. The first test checks the output codes, the
 * range label, and the power-on, safe and timeout values scaled from the seeded registers. It then
 * writes a range code, power-on and safe values, a timeout and an output code, and reads each
 * register back. The second test checks that a missing range or a missing channel only raises its
 * error box and leaves every register as seeded.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using 配置软件.DataAcquisition;

namespace ConfigTool.Tests
{
    public class Frm4024Tests : IDisposable
    {
        // Four analog outputs: output codes 0-3 (0-4095), range types 200-203 (0x30-0x34),
        // power-on codes 230-233, safe codes 234-237, communication timeout 238.
        private const string Spec = "@1 0=100,200,300,4095 200=0x31,0x32,0x30,0x34 230=2048,0,0,0,1024 238=30";

        /// <summary>
        /// Dispose runs after each test, so Ui.CloseAll ends every one.
        /// </summary>
        public void Dispose()
        {
            Ui.CloseAll();
        }

        [Fact]
        public void ShowsOutputsAndWritesRangeValuesTimeoutAndOutput()
        {
            using (var dev = new Device(Spec))
            using (var f = new DataForm<Frm4024>(dev, 1, "4024", chinese: false))
            {
                Ui.Until(() => Ui.Cell(f.Form, "dgvData", 0, "DecValue") == "100");
                Assert.Equal("300", Ui.Cell(f.Form, "dgvData", 2, "DecValue"));
                Assert.Equal("0FFF", Ui.Cell(f.Form, "dgvData", 3, "HexValue"));
                // Channel 0 starts out selected with code 0x31. Its values fit 4 + 16 × code /
                // 4095, so power-on 2048 shows as 12.002 and safe 1024 (register 234) as 8.001.
                Assert.Equal("4mA", Ui.Ctl<Label>(f.Form, "lblMin").Text);
                Assert.Equal(12.002m, Math.Round(Ui.Ctl<NumericUpDown>(f.Form, "numPowerOn").Value, 3));
                Assert.Equal(8.001m, Math.Round(Ui.Ctl<NumericUpDown>(f.Form, "numSafe").Value, 3));
                Assert.Equal(30m, Ui.Ctl<NumericUpDown>(f.Form, "numTime").Value);

                Ui.Ctl<ComboBox>(f.Form, "cboChannel").SelectedIndex = 1;
                Assert.Equal("-10V", Ui.Ctl<Label>(f.Form, "lblMin").Text);
                // Index 4 picks 0x34, the fifth of codes 0x30-0x34. After the write, the power-on
                // box shows channel 1's stored code 0 as 0.
                Ui.Ctl<ComboBox>(f.Form, "cboType").SelectedIndex = 4;
                Assert.Equal("Prompt|Set the range successfully!", Ui.Box(() => Ui.Call(f.Form, "btnSetType_Click")));
                Assert.Equal(0x34, dev.Reg(1, 201));
                Assert.Equal(0m, Ui.Ctl<NumericUpDown>(f.Form, "numPowerOn").Value);
                Ui.Ctl<NumericUpDown>(f.Form, "numPowerOn").Value = 5;
                Ui.Ctl<NumericUpDown>(f.Form, "numSafe").Value = 10;
                // Under 0x34, 5 is stored as 2048 and 10 as the full-scale 4095, in channel 1's
                // slots: 231 for power-on (230 + 1) and 235 for safe (234 + 1).
                Assert.Equal("Prompt|Setting the power-on value and safety value is successful!", Ui.Box(() => Ui.Call(f.Form, "btnSetValue_Click")));
                Assert.Equal(2048, dev.Reg(1, 231));
                Assert.Equal(4095, dev.Reg(1, 235));
                Ui.Ctl<NumericUpDown>(f.Form, "numTime").Value = 60;
                Assert.Equal("Prompt|Setting the communication timeout value succeeded!", Ui.Box(() => Ui.Call(f.Form, "btnSetTime_Click")));
                Assert.Equal(60, dev.Reg(1, 238));
                // Changing the register behind the form shows that the read button fetches
                // register 238 again rather than keeping the loaded 30.
                dev.Set(1, "238=45");
                Ui.Call(f.Form, "btnReadTime_Click");
                Assert.Equal(45m, Ui.Ctl<NumericUpDown>(f.Form, "numTime").Value);
                Ui.Ctl<TrackBar>(f.Form, "tbOut").Value = 1000;
                // The trackbar value goes straight to channel 1's output register 1. The grid row
                // is awaited because it shows the new code only after the write.
                Ui.Call(f.Form, "btnOut_Click");
                Assert.Equal(1000, dev.Reg(1, 1));
                Ui.Until(() => Ui.Cell(f.Form, "dgvData", 1, "DecValue") == "1000");
            }
        }

        [Fact]
        public void NoRangeOrNoChannelShowsItsMessageAndWritesNothing()
        {
            using (var dev = new Device(Spec))
            using (var f = new DataForm<Frm4024>(dev, 1, "4024", chinese: false))
            {
                Ui.Ctl<ComboBox>(f.Form, "cboType").SelectedIndex = -1;
                Assert.Equal("Error|Please select the correct range", Ui.Box(() => Ui.Call(f.Form, "btnSetType_Click")));
                // Clearing the channel, then setting values or the output: each says so.
                var boxes = Ui.Boxes(() =>
                {
                    Ui.Ctl<ComboBox>(f.Form, "cboChannel").SelectedIndex = -1;
                    Ui.Call(f.Form, "btnSetValue_Click");
                    Ui.Call(f.Form, "btnOut_Click");
                });
                Assert.Equal(new[] { "Error|Please select Channel number!" }, boxes.Distinct());
                Assert.Equal(3, boxes.Count);
                // None of the refusals touches output 0, range register 200, or the power-on and
                // safe block 230-234.
                Assert.Equal(new ushort[] { 100, 0x31 }, new[] { dev.Reg(1, 0), dev.Reg(1, 200) });
                Assert.Equal(new ushort[] { 2048, 0, 0, 0, 1024 }, dev.Regs(1, 230, 5));
            }
        }
    }
}
