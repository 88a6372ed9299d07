/*
 * Checks the 7104C output form at address 4. It runs the shared output scenario from
 * Frm310XCTests, and it enters a slave address of 300, which exceeds 255 and is rejected before
 * any write.
 */
using System;
using System.Windows.Forms;
using Xunit;
using 配置软件.DataAcquisition;

namespace ConfigTool.Tests
{
    public class Frm7104CTests : IDisposable
    {
        private const string Regs = "@4 200=49,49,49,49 0=2048,100 230=0,2048 239=4095 104=0,0,0x42C8,0 618=0x0203,40 224=5,1,0,0,300,50 600=0x0305,100";

        public void Dispose()
        {
            Ui.CloseAll();
        }

        [Fact]
        public void ShowsOutputsAndSettingsAndWritesEachSetting()
        {
            Frm310XCTests.OutputFormShowsAndWrites<Frm7104C>(4, "7104C");
        }

        [Fact]
        public void SlaveAddressAboveAByteIsRefusedAndNothingIsWritten()
        {
            using (var dev = new Device(Regs))
            using (var f = new DataForm<Frm7104C>(dev, 4, "7104C", false))
            {
                Ui.Type(f.Form, "txtChxDevAddr", "300");
                Assert.Equal("Error|The entered value is incorrect!", Ui.Box(() => Ui.Call(f.Form, "btnSetChannelReg_Click")));
                // Registers 616 and 617 start at zero in Regs, so zeros here mean nothing was
                // written.
                Assert.Equal(new ushort[] { 0, 0 }, dev.Regs(4, 616, 2));
            }
        }
    }
}
