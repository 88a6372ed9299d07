/*
 * Tests the smart transmitter window. Search picks a port node and runs the quick search, which
 * adds one module node. Selecting that node reopens the module's own port and reads its identity,
 * Set writes the communication parameters to 0x0201, and the data tab polls registers 0 onward
 * into a grid. A FrmTransmitter on its own must stop its timer with a single error after five
 * failed reads.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using 配置软件.BaseClass;
using 配置软件.SmartTransmitters;

namespace ConfigTool.Tests
{
    public class FrmSmartTransmittersTests : IDisposable
    {
        /// <summary>
        /// Registers 0 to 11: registers 6 to 8 form the date serial, and registers 10 and 11 hold
        /// the code and the version.
        /// </summary>
        private static readonly ushort[] Values = { 100, 200, 300, 400, 500, 600, 21, 0x0C1F, 37, 0, 0x1234, 0x0102 };

        public void Dispose()
        {
            Ui.CloseAll();
            MsgBoxHelper._isChinese = true;
        }

        /// <summary>Opens the window as FrmMain does.</summary>
        private static FrmSmartTransmitters Open(bool chinese)
        {
            MsgBoxHelper._isChinese = chinese;
            var f = new FrmSmartTransmitters();
            f.IsChinese = chinese;
            f.Show();
            Application.DoEvents();
            return f;
        }

        /// <summary>Selects the device's port node, one-click searches it and returns the module node.</summary>
        private static TreeNode Search(FrmSmartTransmitters f, Device dev)
        {
            TreeView tv = Ui.Ctl<TreeView>(f, "tvPort");
            // Port nodes hang under the first root node, each named by its port.
            tv.SelectedNode = tv.Nodes[0].Nodes.Cast<TreeNode>().Single(n => n.Text == dev.Port);
            Assert.Empty(Ui.Boxes(() => Ui.Call(f, "btnQuick_Click")));
            // After the search the port node is selected and must hold exactly one module node.
            return tv.SelectedNode.Nodes.Cast<TreeNode>().Single();
        }

        private static string Info(FrmSmartTransmitters f)
        {
            return string.Join(" ", new[] { "txtId", "txtCode", "txtDevVersion" }.Select(n => Ui.Ctl<TextBox>(f, n).Text));
        }

        [Theory]
        [InlineData(true)]
        [InlineData(false)]
        public void SearchFindsTheTransmitterShowsItsInfoSetsItsParametersAndShowsItsRegisters(bool chinese)
        {
            using (var dev = new Device("@1 0xFF00=1,3,0 0=" + string.Join(",", Values)))
            {
                FrmSmartTransmitters f = Open(chinese);
                TreeNode module = Search(f, dev);
                Assert.Equal(chinese ? "变送器,1,9600,无校验" : "Transmitter,1,9600,None", module.Text);
                Assert.Empty(Ui.Boxes(() => Ui.Ctl<TreeView>(f, "tvPort").SelectedNode = module));
                // 21 is the year, 0x0C1F splits into bytes 12 and 31 for month and day, and 37 is
                // padded to four digits. 0x1234 and 0x0102 show in hex, with the version split by
                // byte as 01.02.
                Assert.Equal("211231-0037 1234 01.02", Info(f));

                Ui.Ctl<NumericUpDown>(f, "numDevAddr").Value = 5;
                Ui.Ctl<ComboBox>(f, "cboDevBaud").SelectedIndex = 6;
                Ui.Ctl<ComboBox>(f, "cboDevParity").SelectedIndex = 2;
                Assert.Equal(chinese ? "提示|通信参数修改成功，请重新搜索模块！" : "Prompt|Communication parameters modified successfully, please re-search the module!",
                    Ui.Box(() => Ui.Call(f, "btnSetCom_Click")));
                // Address, baud index and parity index go to 0x0201 to 0x0203 as the combo values.
                Assert.Equal(new ushort[] { 5, 6, 2 }, dev.Regs(1, 0x0201, 3));

                Ui.Ctl<TabControl>(f, "tc1").SelectedTab = Ui.Ctl<TabPage>(f, "tpData");
                Application.DoEvents();
                // The grid lives in the FrmTransmitter held in the FrmData field.
                DataGridView grid = Ui.Ctl<DataGridView>(Ui.Get<FrmTransmitter>(f, "FrmData"), "dgvData");
                // Waits for the last of the twelve rows, since the grid fills from the data view's
                // polling.
                Ui.Until(() => (string)grid.Rows[11].Cells[2].Value == "0102");
                // Each row shows Modbus address 40001 plus the register offset, the decimal value
                // and four-digit hex.
                Assert.Equal(Values.Select((v, i) => (40001 + i) + " " + v + " " + v.ToString("X4")),
                    grid.Rows.Cast<DataGridViewRow>().Take(12).Select(r => r.Cells[0].Value + " " + r.Cells[1].Value + " " + r.Cells[2].Value));
            }
        }

        [Fact]
        public void AModuleIsReadOnThePortItWasFoundOnNotTheLastPortClicked()
        {
            // Both devices sit at address 1 on different ports and differ only in register 6.
            using (var dev1 = new Device("@1 0xFF00=1,3,0 6=11"))
            using (var dev2 = new Device("@1 0xFF00=1,3,0 6=22"))
            {
                FrmSmartTransmitters f = Open(true);
                TreeNode module1 = Search(f, dev1);
                Search(f, dev2);
                Assert.Empty(Ui.Boxes(() => Ui.Ctl<TreeView>(f, "tvPort").SelectedNode = module1));
                Assert.Equal(dev1.Port, Ui.Get<MODBUS>(f, "Modbus").UartPort.PortName);
                // 11 in register 6 with zeros elsewhere gives 110000-0000, which proves dev1's
                // data was read.
                Assert.Equal("110000-0000 0000 00.00", Info(f));
            }
        }

        [Fact]
        public void TransmitterViewStopsPollingWithAnErrorAfterFiveFailedReads()
        {
            using (var dev = new Device("@1"))
            {
                MsgBoxHelper._isChinese = false;
                var modbus = new MODBUS();
                modbus.UartPort.PortName = dev.Port;
                Assert.True(modbus.Open());
                // The form talks to address 2 while the device answers only at 1, so every read
                // fails.
                var data = new FrmTransmitter { Modbus = modbus, DevAddr = 2, Tag = false };
                Timer timer = Ui.Get<Timer>(data, "timRead");
                // Shortened so that five failures take about a quarter second.
                timer.Interval = 50;
                Assert.Equal(new[] { "Error|Failed to read data for five consecutive times!" }, Ui.Boxes(() =>
                {
                    data.Show();
                    Ui.Until(() => !timer.Enabled);
                    // The extra pump gives a second message the chance to appear if the form kept
                    // polling after it stopped.
                    Ui.Pump(200);
                }));
                // No reading ever reached the grid.
                Assert.Null(Ui.Ctl<DataGridView>(data, "dgvData").Rows[0].Cells[1].Value);
                modbus.Close();
            }
        }
    }
}
