/*
 * Tests the frequency transmitter window over a serial link to the device process. Open picks the
 * port and clicks Open, which identifies the model, reads the parameter block at 100 and enables
 * the controls. For an unknown model it refuses instead and leaves the port closed. Set writes the
 * 18 parameter registers from the controls, and Start polls the output value until Stop.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using 配置软件.BaseClass;
using 配置软件.Frequency;

namespace ConfigTool.Tests
{
    public class FrmFrequencyTests : IDisposable
    {
        public void Dispose()
        {
            Ui.CloseAll();
        }

        /// <summary>Opens the window as FrmMain does, picks the device's port and clicks Open.</summary>
        private static List<string> Open(Device dev, out FrmFrequency f)
        {
            f = new FrmFrequency();
            f.IsChinese = true;
            f.Show();
            Application.DoEvents();
            // The drop-down handler fills cboUart, so it must run before the device's port can be
            // selected.
            Ui.Call(f, "cboUart_DropDown");
            Ui.Ctl<ComboBox>(f, "cboUart").SelectedItem = dev.Port;
            FrmFrequency form = f;
            return Ui.Boxes(() => Ui.Call(form, "btnOpen_Click"));
        }

        private static string Texts(Form f, params string[] names)
        {
            return string.Join(" ", names.Select(n => Ui.Ctl<Control>(f, n).Text));
        }

        [Fact]
        public void OpenFindsTheDeviceAndReadsItsParametersSetWritesThemAndStartShowsTheFrequency()
        {
            // 0xFF01 is shown as the model and 0xA105 as version A1.05. The reading pair 1,0xE240
            // is 0x1E240 = 123456, shown in thousandths as 123.456.
            using (var dev = new Device("@1 0xFF00=1,3,0,0xFF01 210=0xFF01,0,0xA105,0 0=1,0xE240 "
                + "100=1,0,50,1,10,2,15,80,0,0,1,34464,0,1,0xFFCE,10000,0xFF9C,10250"))
            {
                FrmFrequency f;
                Assert.Empty(Open(dev, out f));
                Assert.Equal("FF01 A1.05", Texts(f, "cboModel", "txtVer"));
                Assert.Equal(new[] { 1, 1, 2, 1 }, new[] { "cboInType", "cboPower", "cboProportion", "cboOutType" }.Select(n => Ui.Ctl<ComboBox>(f, n).SelectedIndex));
                Assert.Equal(new[] { 50m, 10m, 1.5m, 8m }, new[] { "numJitter", "numDamping", "numThresholdL", "numThresholdH" }.Select(n => Ui.Ctl<NumericUpDown>(f, n).Value));
                // The range limits are 32-bit pairs in thousandths, so 1,34464 is 100000, shown as
                // 100. The output and alarm limits are single signed registers in thousandths, so
                // 0xFFCE is -0.05. Thresholds are tenths, so 15 shows as 1.5.
                Assert.Equal("0 100 -0.05 10 -0.1 10.25", Texts(f, "txtRangeL", "txtRangeH", "txtOutL", "txtOutH", "txtAlmL", "txtAlmH"));

                Ui.Ctl<NumericUpDown>(f, "numJitter").Value = 100;
                Ui.Ctl<ComboBox>(f, "cboPower").SelectedIndex = 0;
                Ui.Ctl<TextBox>(f, "txtRangeH").Text = "50.5";
                // 8.03 is written as 8030, and the upper alarm that follows it (8.28) as 8280.
                Ui.Ctl<TextBox>(f, "txtOutH").Text = "8.03";
                Assert.Equal("提示|设置参数成功！", Ui.Box(() => Ui.Call(f, "btnSetPara_Click")));
                // 50.5 becomes the pair 0,50500, jitter 100 lands in register 102, and register
                // 103 follows cboPower to 0.
                Assert.Equal(new ushort[] { 1, 0, 100, 0, 10, 2, 15, 80, 0, 0, 0, 50500, 0, 1, 0xFFCE, 8030, 0xFF9C, 8280 }, dev.Regs(1, 100, 18));

                Ui.Call(f, "btnStart_Click");
                Ui.Until(() => Ui.Ctl<TextBox>(f, "txtOutVal").Text == "123.456");
                Ui.Call(f, "btnStop_Click");
            }
        }

        [Fact]
        public void AnUnknownModelIsRefused()
        {
            using (var dev = new Device("@1 0xFF00=1,3,0,0x3001"))
            {
                FrmFrequency f;
                Assert.Equal(new[] { "提示|无法识别的设备！" }, Open(dev, out f));
                Assert.False(Ui.Ctl<GroupBox>(f, "gb1").Enabled);
                // The port is closed again after the refusal.
                Assert.False(Ui.Get<MODBUS>(f, "Modbus").UartPort.IsOpen);
            }
        }
    }
}
