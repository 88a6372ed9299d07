/*
 * Checks that the 74XX form scales registers 0 to 5 into its six boxes and its grid, and that it
 * stops polling after five failed reads in a row.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using 配置软件.DataAcquisition;

namespace ConfigTool.Tests
{
    public class Frm74XXTests : IDisposable
    {
        public void Dispose()
        {
            Ui.CloseAll();
        }

        [Fact]
        public void ShowsCurrentVoltageFrequencyAndPowersFromRegisters0To5()
        {
            // 1.50 A, 220.5 V, 50.00 Hz, 100 W active, -20 W reactive, 300 W apparent.
            using (var dev = new Device("@3 0=150,2205,5000,100,0xFFEC,300"))
            using (var f = new DataForm<Frm74XX>(dev, 3, "7411", false))
            {
                Ui.Until(() => Ui.Ctl<TextBox>(f.Form, "txtCurr").Text == "1.50");
                // Current is in hundredths, voltage in tenths and frequency in hundredths, and
                // 0xFFEC is read signed as -20.
                Assert.Equal(new[] { "1.50", "220.5", "50.00", "100", "-20", "300" },
                    new[] { "txtCurr", "txtVolt", "txtFreq", "txtActive", "txtReactive", "txtApparent" }.Select(n => Ui.Ctl<TextBox>(f.Form, n).Text));
                DataGridViewRow row = Ui.Ctl<DataGridView>(f.Form, "dgvData").Rows[4];
                // Row 4 is register 4, shown as Modbus address 40005 with its signed decimal
                // value, hex value and description.
                Assert.Equal(new object[] { "40005", "-20", "FFEC", "Reactive power, unit W" },
                    new[] { 0, 2, 3, 4 }.Select(i => row.Cells[i].Value));
            }
        }

        [Fact]
        public void AFifthFailedReadInARowStopsPollingWithItsMessage()
        {
            // The form talks to address 4 while the device answers only at 3, so every poll fails.
            using (var dev = new Device("@3"))
            using (var f = new DataForm<Frm74XX>(dev, 4, "7411", false))
            {
                // Four failures already counted, so the next unanswered poll is the fifth.
                Ui.Set(f.Form, "ErrCnt", 4);
                int before = Ui.Messages.Count;
                Ui.Until(() => Ui.Messages.Count > before);
                Assert.Equal("Error|Failed to read data for five consecutive times!", Ui.Messages.Last());
                Assert.False(Ui.Get<Timer>(f.Form, "timRead").Enabled);
                // The box stays empty because no reading ever succeeded.
                Assert.Equal("", Ui.Ctl<TextBox>(f.Form, "txtCurr").Text);
            }
        }
    }
}
