/*
 * Runs FrmMain as the main window on an STA thread, with visual styles on and GDI text rendering
 * as the default.
 */
using System;
using System.Windows.Forms;

namespace 配置软件
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new FrmMain());
        }
    }
}
