using System.Windows.Forms;

namespace 配置软件.BaseClass
{
    /// <summary>
    /// Message boxes with captions in the language chosen on the main form.
    /// </summary>
    public static class MsgBoxHelper
    {
        public static bool _isChinese = true;

        public static void Show(string text)
        {
            Show(_isChinese ? "提示" : "Prompt", text);
        }

        public static void Show(string caption, string text)
        {
            MessageBox.Show(text, caption, MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        public static void Error(string text)
        {
            MessageBox.Show(text, _isChinese ? "错误" : "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }
    }
}
