/*
 * Checks the main window's title and its language switch. Switching with the two radio buttons
 * retitles the controls and flips the shared MsgBoxHelper._isChinese flag. Each family button must
 * hide the main window while its child window is open and show it again once the child closes.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using 配置软件;
using 配置软件.BaseClass;

namespace ConfigTool.Tests
{
    public class FrmMainTests : IDisposable
    {
        private readonly FrmMain main = new FrmMain();

        public FrmMainTests()
        {
            main.Show();
            Application.DoEvents();
        }

        public void Dispose()
        {
            Ui.CloseAll();
            // The language flag is static and shared by every test, so it is put back to Chinese.
            MsgBoxHelper._isChinese = true;
        }

        [Fact]
        public void OpensTitledWithItsVersion()
        {
            Assert.Equal("通用配置软件 V3.2", main.Text);
        }

        [Fact]
        public void EnglishRetitlesTheWindowAndButtonsAndMessageBoxes()
        {
            Ui.Ctl<RadioButton>(main, "rbEnglish").Checked = true;
            Assert.Equal("General configuration software V3.2", main.Text);
            Assert.Equal("Data acquisition modules", Ui.Ctl<Button>(main, "btnDataAcquisition").Text);
            Assert.Equal("RS485 buffer", Ui.Ctl<Button>(main, "btnRS485Buf2To1").Text);
            Assert.False(MsgBoxHelper._isChinese);
            Assert.Equal("Error|x", Ui.Box(() => MsgBoxHelper.Error("x")));

            Ui.Ctl<RadioButton>(main, "rbChinese").Checked = true;
            Assert.Equal("通用配置软件 V3.2", main.Text);
            Assert.True(MsgBoxHelper._isChinese);
        }

        [Theory]
        [InlineData("btnDataAcquisition", "数据采集模块系列", "Data acquisition modules")]
        [InlineData("btnSmartTransmitters", "智能变送器系列", "Smart transmitters")]
        [InlineData("btnFrequency", "频率变送器", "Frequency transmitter")]
        [InlineData("btnRS485Buf2To1", "RS485缓存器系列", "RS485 buffer")]
        [InlineData("btnPassiveTransmitter", "智能一体化变送器系列", "Passive transmitter")]
        public void EachFamilyButtonOpensItsWindowAndClosingShowsTheMainFormAgain(string button, string chinese, string english)
        {
            // Both languages run in one case because the radio choice must carry into the child
            // window's title.
            foreach (bool inEnglish in new[] { false, true })
            {
                Ui.Ctl<RadioButton>(main, inEnglish ? "rbEnglish" : "rbChinese").Checked = true;
                Ui.Ctl<Button>(main, button).PerformClick();
                Application.DoEvents();
                Assert.False(main.Visible);
                // Exactly one other visible form must exist, namely the family window just opened.
                Form child = Application.OpenForms.Cast<Form>().Single(f => f != main && f.Visible);
                Assert.Equal(inEnglish ? english : chinese, child.Text);

                child.Close();
                Application.DoEvents();
                Assert.True(main.Visible);
            }
        }
    }
}
