/*
 * Drives the data-acquisition hub against simulated modules on serial ports. The hub lists ports
 * in a tree, searches for and adds modules under a port, opens a module's settings and data form,
 * and converts floats to bytes. Helpers switch messages to English, find port nodes by the
 * simulated port's name and add modules by model and address. Selection changes are pumped through
 * the message loop so that the handlers they trigger have run before the assertions read controls.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using 配置软件.BaseClass;
using 配置软件.DataAcquisition;

namespace ConfigTool.Tests
{
    public class FrmDataAcquisitionTests : IDisposable
    {
        // A 3001C at address 5 (9600, None), firmware 01.02: search block, model block, then what
        // its data form reads (channel 0 enabled, range 4~20mA, limits 0..1000, value 12000).
        private const string Module = "@5 0xFF00=5,3,0,0x3001,0x4300 210=0x3001,0x4300,0x0102 200=7 220=1 100=0,1000 0=12000";
        private readonly FrmDataAcquisition hub = new FrmDataAcquisition();

        /// <summary>Opens the hub as FrmMain does, in English.</summary>
        private void Open()
        {
            // MsgBoxHelper._isChinese is static, so Dispose sets it back to true after each test.
            MsgBoxHelper._isChinese = false;
            hub.IsChinese = false;
            hub.Show();
            Ui.Pump(1); // also starts the closer of message boxes

        }

        public void Dispose()
        {
            Ui.CloseAll();
            MsgBoxHelper._isChinese = true;
        }

        private TreeView Tree { get { return Ui.Ctl<TreeView>(hub, "tvPort"); } }

        private TreeNode Port(Device dev)
        {
            // Port nodes are children of the first root node; Single throws unless exactly one
            // matches the simulated port's name.
            return Tree.Nodes[0].Nodes.Cast<TreeNode>().Single(n => n.Text == dev.Port);
        }

        private void Select(TreeNode node)
        {
            Tree.SelectedNode = node;
            // DoEvents processes pending window messages, so work started by the selection is done
            // before the caller checks it.
            Application.DoEvents();
        }

        private string[] Modules(TreeNode port)
        {
            return port.Nodes.Cast<TreeNode>().Select(n => n.Text).ToArray();
        }

        private void AddModule(string model, int addr)
        {
            // Model and address go through the hub's own controls, so btnAdd_Click appends a node
            // to the selected port.
            Ui.Ctl<ComboBox>(hub, "cboModel").Text = model;
            Ui.Ctl<NumericUpDown>(hub, "numAddr").Value = addr;
            Ui.Call(hub, "btnAdd_Click");
        }

        [Fact]
        public void ListsThePortSearchesAddsAndSetsModules()
        {
            // The module at address 6 answers only the search block: codes 4 and 2 give
            // "7411(6#,19200,Even)", just as codes 3 and 0 give 9600 and None for address 5.
            using (var dev = new Device(Module + " @6 0xFF00=6,4,2,0x7411,0"))
            {
                Open();
                TreeNode port = Port(dev);
                Select(port);
                Ui.Call(hub, "btnQuick_Click");
                // The quick search disables the tree while it runs and enables it again once the
                // found module is listed.
                Assert.False(Tree.Enabled);
                Ui.Until(() => port.Nodes.Count > 0);
                Assert.True(Tree.Enabled);
                Assert.Equal(new[] { "3001C(5#,9600,None)" }, Modules(port));

                // Scanning from address 5 reaches the second module at 6, and the test stops the
                // scan once two nodes exist.
                Ui.Ctl<NumericUpDown>(hub, "numStartAddr").Value = 5;
                Ui.Call(hub, "btnStart_Click");
                Ui.Until(() => port.Nodes.Count == 2);
                Ui.Call(hub, "btnStop_Click");
                AddModule("4015", 7);
                Assert.Equal(new[] { "3001C(5#,9600,None)", "7411(6#,19200,Even)", "4015(7#,9600,None)" }, Modules(port));

                // Selecting the 7411 node brings a model mismatch. The 3001C node opens without a
                // box and shows firmware 0x0102 from register 212 as 01.02.
                Assert.Equal("Error|Device model does not match!", Ui.Box(() => Select(port.Nodes[1])));
                Assert.Empty(Ui.Boxes(() => Select(port.Nodes[0])));
                Assert.Equal("01.02", Ui.Ctl<TextBox>(hub, "txtDevVersion").Text);

                Ui.Ctl<NumericUpDown>(hub, "numDevAddr").Value = 9;
                Ui.Ctl<ComboBox>(hub, "cboDevBaud").SelectedIndex = 5;
                Ui.Ctl<ComboBox>(hub, "cboDevParity").SelectedIndex = 2;
                Assert.StartsWith("Notification|", Ui.Box(() => Ui.Call(hub, "btnSetCom_Click")));
                // The new address, baud index and parity index land in registers 214-216 of the
                // module still answering at address 5.
                Assert.Equal(new ushort[] { 9, 5, 2 }, dev.Regs(5, 214, 3));
            }
        }

        [Fact]
        public void TheDataTabShowsTheModelsForm()
        {
            using (var dev = new Device(Module))
            {
                Open();
                Select(Port(dev));
                AddModule("3001C", 5);
                Select(Port(dev).Nodes[0]);
                var tc1 = Ui.Ctl<TabControl>(hub, "tc1");
                Assert.Empty(Ui.Boxes(() => tc1.SelectedTab = Ui.Ctl<TabPage>(hub, "tpData")));
                // The data form is created by the tab change, so the test waits for the hub's
                // FrmData field. It must be a Frm3001X hosted in plData and show limit 1000 from
                // register 101.
                Ui.Until(() => Ui.Get<Form>(hub, "FrmData") != null);
                Form data = Ui.Get<Form>(hub, "FrmData");
                Assert.IsType<Frm3001X>(data);
                Assert.Equal("3001C", data.Text);
                Assert.Same(Ui.Ctl<Panel>(hub, "plData"), data.Parent);
                Assert.True(data.Visible);
                Assert.Equal("1000", Ui.Ctl<TextBox>(data, "txtRangeHi").Text);
            }
        }

        [Fact]
        public void ModuleNodeOpensItsOwnPortAfterAnotherPortWasSelected()
        {
            using (var dev = new Device(Module))
            {
                Open();
                using (var other = new Device("@1"))
                {
                    // Refreshing lists the port of the device opened after the hub, so both ports
                    // can be selected.
                    Ui.Call(hub, "tsmRefresh_Click");
                    Select(Port(dev));
                    AddModule("3001C", 5);
                    Select(Port(other));
                    // The module node must reach address 5 through its own port, even though
                    // another port was selected last.
                    Assert.Empty(Ui.Boxes(() => Select(Port(dev).Nodes[0])));
                    Assert.Equal("01.02", Ui.Ctl<TextBox>(hub, "txtDevVersion").Text);
                }
            }
        }

        [Fact]
        public void FloatToolConvertsBothWaysInAllModes()
        {
            // 123.456f is 42 F6 E9 79 (A B C D).
            string[] shown = { "42F6E979", "E97942F6", "F64279E9", "79E9F642" };
            Open();
            var txtFloat = Ui.Ctl<TextBox>(hub, "txtFloat");
            Func<string> bytes = () => string.Concat(new[] { "txtByte1", "txtByte2", "txtByte3", "txtByte4" }.Select(n => Ui.Ctl<TextBox>(hub, n).Text));
            // Each mode orders the same four bytes differently: ABCD, CDAB, BADC and DCBA in the
            // order of shown. Clearing the float and converting back from the byte boxes restores
            // 123.456 in every mode.
            for (int mode = 0; mode < 4; mode++)
            {
                Ui.Ctl<ComboBox>(hub, "cboFloatMode").SelectedIndex = mode;
                txtFloat.Text = "123.456";
                Ui.Call(hub, "btnFloatToByte_Click");
                Assert.Equal(shown[mode], bytes());
                txtFloat.Text = "";
                Ui.Call(hub, "btnByteToFloat_Click");
                Assert.Equal("123.456", txtFloat.Text);
            }
            // Invalid input brings an error and leaves the bytes of the last mode, DCBA, in place.
            txtFloat.Text = "x";
            Assert.Equal("Error|Please input true value!", Ui.Box(() => Ui.Call(hub, "btnFloatToByte_Click")));
            Assert.Equal(shown[3], bytes());
        }
    }
}
