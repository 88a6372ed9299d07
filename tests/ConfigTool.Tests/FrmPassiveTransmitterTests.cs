/*
 * Tests the passive transmitter window in English against a device at address 1. Connect reads the
 * identity, the input parameters from 0x200 and the output parameters from 0x218; Start polls the
 * readings from 8. Each Set and calibration button writes its own register block. Invalid fields
 * and a missing port must give an error with no write, and a device that never replies gives three
 * read errors in order.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using 配置软件.BaseClass;
using 配置软件.PassiveTransmitter;

namespace ConfigTool.Tests
{
    public class FrmPassiveTransmitterTests : IDisposable
    {
        // Identity 0-5 (serial 24/0307/45, valid code 0x1010, firmware 0x0102); input parameters
        // 0x200 (J type, damping 3, PN cold end, range -50..150) and 0x208 (scale 1.5, offset 0.5,
        // cold scale 2, cold offset 0.25); readings from 8 (open circuit, cold 25.5, measured
        // 100.25, signal 3.5); raw ADC floats at 0x10; output parameters 0x218; PWM codes 0x220.
        private const string Spec = "@1 0=24,0x0307,45,0,0x1010,0x0102 8=2,0,0x41CC,0,0x42C8,0x8000,0x4060,0"
            + " 0x10=0x4A00,0,0x4000,0 0x200=12,3,1,0,0xC248,0,0x4316,0,0x3FC0,0,0x3F00,0,0x4000,0,0x3E80,0"
            + " 0x218=0,0,4000,20000,3800,20500,0xFC18,21000 0x220=1000,5000";

        /// <summary>
        /// A plain form handed to the window as MainForm and disposed in Dispose.
        /// </summary>
        private readonly Form main = new Form();

        public void Dispose()
        {
            Ui.CloseAll();
            main.Dispose();
            MsgBoxHelper._isChinese = true;
        }

        /// <summary>Opens the window as FrmMain does (in English) and selects the port.</summary>
        private FrmPassiveTransmitter Open(string port)
        {
            // Set before the window is built so that its message boxes come out in English,
            // matching the asserted texts.
            MsgBoxHelper._isChinese = false;
            var f = new FrmPassiveTransmitter();
            f.IsChinese = false;
            f.MainForm = main;
            f.Show();
            Application.DoEvents();
            var cbo = Ui.Ctl<ComboBox>(f, "cboUartPort");
            // Runs the drop-down handler to fill the port list before the port is selected.
            Ui.Call(f, "cboUartPort_DropDown");
            cbo.SelectedItem = port;
            return f;
        }

        private static string T(Form f, string name) { return Ui.Ctl<TextBox>(f, name).Text; }

        /// <summary>
        /// Space-separated names and values are paired by position.
        /// </summary>
        private static void Type(Form f, string names, string values)
        {
            string[] n = names.Split(' '), v = values.Split(' ');
            for (int i = 0; i < n.Length; i++)
                Ui.Ctl<TextBox>(f, n[i]).Text = v[i];
        }

        private static float F(ushort[] r, int i)
        {
            // The first register is the high word of the IEEE single, so 0x42C8,0x8000 gives
            // 100.25.
            return BitConverter.ToSingle(BitConverter.GetBytes((r[i] << 16) | r[i + 1]), 0);
        }

        [Fact]
        public void ConnectShowsIdentityParametersAndReadingsAndBothSetButtonsWrite()
        {
            using (var dev = new Device(Spec))
            {
                var f = Open(dev.Port);
                Assert.Empty(Ui.Boxes(() => Ui.Call(f, "btnConnect_Click")));
                // Serial words 24, 0x0307 and 45 become 240307-00045: the middle word is printed
                // in hex and the last word padded to five digits.
                Assert.Equal("240307-00045", T(f, "txtCorrDate"));
                Assert.Equal("1010", T(f, "txtInOutCode"));
                Assert.Equal(Color.Black, Ui.Ctl<TextBox>(f, "txtInOutCode").ForeColor);
                Assert.Equal("0102", T(f, "txtVer"));
                Assert.Equal(12, Ui.Ctl<ComboBox>(f, "cboIn1Type").SelectedIndex);
                Assert.Equal(1, Ui.Ctl<ComboBox>(f, "cboIn1ColdMode").SelectedIndex);
                // The floats from 0x204 come in pairs: range low, range high, scale, offset, cold
                // scale, cold offset. The boxes list them in a different order.
                Assert.Equal("3 2 0.25 1.5 0.5 -50 150", string.Join(" ", new[] { "txtIn1Damping", "txtIn1ColdScale",
                    "txtIn1ColdOffset", "txtIn1Scale", "txtIn1Offset", "txtIn1RangeLo", "txtIn1RangeHi" }.Select(n => T(f, n))));
                Assert.Equal(0, Ui.Ctl<ComboBox>(f, "cboOut1Type").SelectedIndex);
                // Output words are signed thousandths of mA, so 0xFC18 is -1000, shown as -1.000.
                Assert.Equal("4.000 20.000 3.800 20.500 -1.000 21.000", string.Join(" ", new[] { "txtOut1RangeLo",
                    "txtOut1RangeHi", "txtOut1AlmD", "txtOut1AlmU", "txtOut1AlmS", "txtOut1AlmB" }.Select(n => T(f, n))));

                Ui.Call(f, "btnIn1Start_Click");
                Ui.Until(() => T(f, "txtIn1State") == "Open circuit");
                // The cold end keeps two decimals, while the measured value and the signal keep
                // three.
                Assert.Equal("25.50 100.250 3.500", T(f, "txtIn1Cold") + " " + T(f, "txtIn1Val") + " " + T(f, "txtIn1Raw"));

                Ui.Ctl<ComboBox>(f, "cboIn1Type").SelectedIndex = 15;
                Ui.Ctl<ComboBox>(f, "cboIn1ColdMode").SelectedIndex = 3;
                Type(f, "txtIn1Damping txtIn1ColdScale txtIn1ColdOffset txtIn1Scale txtIn1Offset txtIn1RangeLo txtIn1RangeHi",
                    "7 0.5 -1 2 0.25 0 1000");
                Assert.Empty(Ui.Boxes(() => Ui.Call(f, "btnIn1Set_Click")));
                ushort[] r = dev.Regs(1, 0x200, 16);
                // Type, damping, cold-end mode and a zero pad word.
                Assert.Equal(new ushort[] { 15, 7, 3, 0 }, r.Take(4));
                // Floats come back in register order, so scale 2 and offset 0.25 follow the range,
                // and cold scale 0.5 and cold offset -1 close the block.
                Assert.Equal(new float[] { 0, 1000, 2, 0.25f, 0.5f, -1 }, new[] { 4, 6, 8, 10, 12, 14 }.Select(i => F(r, i)));

                Type(f, "txtOut1RangeLo txtOut1RangeHi txtOut1AlmD txtOut1AlmU txtOut1AlmS txtOut1AlmB", "4.02 19.6 3.9 20.5 -2 22");
                Assert.Empty(Ui.Boxes(() => Ui.Call(f, "btnOut1Set_Click")));
                // Each value is multiplied by 1000, so -2 becomes -2000, which is 0xF830.
                Assert.Equal(new ushort[] { 0, 0, 4020, 19600, 3900, 20500, 0xF830, 22000 }, dev.Regs(1, 0x218, 8));
            }
        }

        [Fact]
        public void CalibrationButtonsWriteTheirRegisters()
        {
            using (var dev = new Device(Spec))
            {
                var f = Open(dev.Port);
                Ui.Call(f, "btnConnect_Click");

                // PN junction cold end (mode 1): slope and intercept floats at 0x214.
                Ui.Ctl<TextBox>(f, "txtInxCorrColdVal").Text = "25";
                Assert.Empty(Ui.Boxes(() => Ui.Call(f, "btnInxCorrCold_Click")));
                double x1 = -2.185540013, x0 = 536.7327281;
                ushort[] r = dev.Regs(1, 0x214, 4);
                // The expected slope and intercept apply the same two constants to the 25 entered,
                // compared at float precision.
                Assert.Equal((float)((x1 * 25 + x0) / 2 / x1), F(r, 0));
                Assert.Equal((float)(-x0 / x1), F(r, 2));
                // PT1000 cold end (mode 2): half-scale code gives R(25 °C) = 1097 Ω at 0x210.
                dev.Set(1, "0x202=2");
                Assert.Empty(Ui.Boxes(() => Ui.Call(f, "btnInxCorrCold_Click")));
                Assert.Equal(1097, dev.Reg(1, 0x210));

                // 4 mA and 20 mA enter calibration mode (0x3000) and set the output (6, thousandths).
                Ui.Ctl<RadioButton>(f, "rdoOutxCorrRangeLow").Checked = true;
                Assert.Empty(Ui.Boxes(() => Ui.Call(f, "rdoOutxCorrRangeLow_Click")));
                // 0x5AA5 in 0x3000 enters calibration mode, and 4 mA goes to register 6 as 4000.
                Assert.Equal(new ushort[] { 0x5AA5, 4000 }, new[] { dev.Reg(1, 0x3000), dev.Reg(1, 6) });
                Ui.Ctl<RadioButton>(f, "rdoOutxCorrRangeHig").Checked = true;
                Assert.Empty(Ui.Boxes(() => Ui.Call(f, "rdoOutxCorrRangeHig_Click")));
                Assert.Equal(20000, dev.Reg(1, 6));

                // Measured 3.5 and 19.5 mA at codes 1000/5000: codes 1125/5125 give 4/20 mA, and
                // the checked 20 mA point is driven again.
                dev.Set(1, "6=0");
                Type(f, "txtOutxCorrValLo txtOutxCorrValHi", "3.5 19.5");
                Assert.Empty(Ui.Boxes(() => Ui.Call(f, "btnOutxCorr_Click")));
                // This is a linear fit: 4000 codes span 16 mA, which is 250 codes per mA. Each
                // point is 0.5 mA short, so it needs 125 more codes: 1000+125 and 5000+125.
                Assert.Equal(new ushort[] { 1125, 5125 }, dev.Regs(1, 0x220, 2));
                Assert.Equal(20000, dev.Reg(1, 6));

                // Cleared so that the 0x5AA5 below shows the test output button enters calibration
                // mode by itself.
                dev.Set(1, "0x3000=0");
                Ui.Ctl<TextBox>(f, "txtOutxCorrVal").Text = "8.03";
                Assert.Empty(Ui.Boxes(() => Ui.Call(f, "btnOutxCorrTest_Click")));
                Assert.Equal(new ushort[] { 0x5AA5, 8030 }, new[] { dev.Reg(1, 0x3000), dev.Reg(1, 6) });

                Assert.Empty(Ui.Boxes(() => Ui.Call(f, "btnOutxCorrReturn_Click")));
                // Return writes 0 to leave calibration, empties the box and unchecks the range
                // radio button.
                Assert.Equal(0, dev.Reg(1, 0x3000));
                Assert.Equal("", T(f, "txtOutxCorrVal"));
                Assert.False(Ui.Ctl<RadioButton>(f, "rdoOutxCorrRangeHig").Checked);
            }
        }

        [Fact]
        public void InvalidFieldsWriteNothingAndNoPortOrNoDeviceIsReported()
        {
            using (var dev = new Device(Spec))
            {
                var f = Open(dev.Port);
                // With no port selected, Connect must fail before any I/O.
                Ui.Ctl<ComboBox>(f, "cboUartPort").SelectedIndex = -1;
                Assert.Equal("Error|Please select serial port!", Ui.Box(() => Ui.Call(f, "btnConnect_Click")));
                Ui.Ctl<ComboBox>(f, "cboUartPort").SelectedItem = dev.Port;
                Ui.Call(f, "btnConnect_Click");

                Ui.Ctl<TextBox>(f, "txtIn1Damping").Text = "x";
                Assert.Equal("Error|Please enter the correct value!", Ui.Box(() => Ui.Call(f, "btnIn1Set_Click")));
                Ui.Ctl<TextBox>(f, "txtOut1AlmB").Text = "";
                Assert.Equal("Error|Please enter the correct value!", Ui.Box(() => Ui.Call(f, "btnOut1Set_Click")));
                // 150 is outside what the cold-end calibration accepts, so nothing is written.
                Ui.Ctl<TextBox>(f, "txtInxCorrColdVal").Text = "150";
                Assert.Equal("Error|The cold end temperature exceeds the limit and cannot be calibrated",
                    Ui.Box(() => Ui.Call(f, "btnInxCorrCold_Click")));
                // The first three input registers, the last output register and the calibration
                // words 0x210 to 0x214 all keep their start values.
                Assert.Equal(new ushort[] { 12, 3, 1 }, dev.Regs(1, 0x200, 3));
                Assert.Equal(21000, dev.Reg(1, 0x21F));
                Assert.Equal(new ushort[] { 0, 0, 0, 0, 0 }, dev.Regs(1, 0x210, 5));
            }
            // Nothing here answers at address 1, which the tests above rely on, so all three reads
            // fail and are reported in this order.
            using (var dev = new Device("@2"))
            {
                var f = Open(dev.Port);
                Assert.Equal(new[] { "Error|Failed to obtain calibration date, identifier", "Error|Failed to read input parameter 1!",
                    "Error|Failed to read parameter!" }, Ui.Boxes(() => Ui.Call(f, "btnConnect_Click")));
            }
        }
    }
}
