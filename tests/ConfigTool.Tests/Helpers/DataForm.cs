using System;
using System.Windows.Forms;
using 配置软件.BaseClass;

namespace ConfigTool.Tests
{
    /// <summary>
    /// Opens a data form as FrmDataAcquisition.tpData_Enter does: Modbus (open on the stand-in's
    /// port), DevAddr, IsChinese and Text = model set, then shown inside a panel of a host window.
    /// Dispose closes the form, the host and the port.
    /// </summary>
    public sealed class DataForm<T> : IDisposable where T : Form, new()
    {
        public readonly T Form = new T();
        public readonly MODBUS Modbus = new MODBUS();
        private readonly Form host = new Form { Size = new System.Drawing.Size(1100, 800) };

        public DataForm(Device device, int addr, string model, bool chinese = true)
        {
            MsgBoxHelper._isChinese = chinese;
            Modbus.UartPort.PortName = device.Port;
            if (!Modbus.Open())
                throw new InvalidOperationException("cannot open " + device.Port);
            Ui.Set(Form, "Modbus", Modbus);
            Ui.Set(Form, "DevAddr", addr);
            Ui.Set(Form, "IsChinese", chinese);
            var panel = new Panel { Dock = DockStyle.Fill };
            host.Controls.Add(panel);
            host.Show();
            Form.Text = model;
            Form.FormBorderStyle = FormBorderStyle.None;
            Form.TopLevel = false;
            Form.Size = panel.Size;
            Form.Dock = DockStyle.Fill;
            Form.Parent = panel;
            Form.Show();
            Application.DoEvents();
        }

        public void Dispose()
        {
            if (!Form.IsDisposed)
                Form.Close();
            host.Close();
            Modbus.Close();
            MsgBoxHelper._isChinese = true;
            Application.DoEvents();
        }
    }
}
