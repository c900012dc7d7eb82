/*
 * Checks the main window's layout, the arrangement of its panes and the language switch, all on
 * the UI thread through App. Visible lists which of the 16 panes are shown. Tests that change the
 * window count or the language set them back at the end, because every test shares the one main
 * window and Config.ini.
 */
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace XNetSDKDemo.Tests
{
    public class MainWindowTests
    {
        static int[] Visible()
        {
            return Enumerable.Range(0, 16).Where(i => App.Main._videoForm[i].Visible).ToArray();
        }

        [Fact]
        public void StartOpensFourPanesInitsTheSdkAndMakesTheFolders()
        {
            App.Do(() =>
            {
                XNetSDKDemo main = App.Main;
                // Index 1 is the four-pane layout: a 2x2 grid with the same top in each row and
                // the same left in each column, placed left of the device list.
                main.comboBox_WndNum.SelectedIndex = 1;
                Assert.Equal(new[] { 0, 1, 2, 3 }, Visible());
                Assert.Equal(main._videoForm[0].Top, main._videoForm[1].Top);
                Assert.Equal(main._videoForm[0].Left, main._videoForm[2].Left);
                Assert.True(main._videoForm[2].Top > main._videoForm[0].Bottom);
                Assert.True(main._videoForm[1].Right < main.devForm.Left);
                Assert.Equal(new System.Drawing.Point(860, 10), main.devForm.Location);
                Assert.Equal(new object[] { "1", "4", "9", "16" }, main.comboBox_WndNum.Items.Cast<object>());
                Assert.Equal(new object[] { "简体中文", "English" }, main.comboBox_Mult.Items.Cast<object>());
                // Log(0) reads the whole log, since Init ran when the window first started.
                Assert.Contains("XSDK_Init Uuid=uuid-1 AppKey=key-2 AppSecret=secret-3 MovedCard=4", App.Log(0));
                Assert.True(new[] { "Picture", "Record", "Download" }.All(Directory.Exists));
            });
        }

        [Fact]
        public void WindowCountClickAndDoubleClickArrangeThePanes()
        {
            App.Do(() =>
            {
                XNetSDKDemo main = App.Main;
                main.comboBox_WndNum.SelectedIndex = 2;
                Assert.Equal(Enumerable.Range(0, 9), Visible());
                main.comboBox_WndNum.SelectedIndex = 3;
                Assert.Equal(Enumerable.Range(0, 16), Visible());
                // Clicking pane 6 makes it current; double clicking it shows only that pane and
                // sets the count box to index 0 (one pane). A second double click brings back all
                // 16 panes and keeps 6 current.
                App.Call(main._videoForm[6], "VideoForm_Click");
                Assert.Equal(6, main._nCurIndex);
                App.Call(main._videoForm[6], "VideoForm_DoubleClick");
                Assert.Equal(new[] { 6 }, Visible());
                Assert.Equal(0, main.comboBox_WndNum.SelectedIndex);
                App.Call(main._videoForm[6], "VideoForm_DoubleClick");
                Assert.Equal(Enumerable.Range(0, 16), Visible());
                Assert.Equal(6, main._nCurIndex);
                // The one-pane layout shows the current pane, 6, not pane 0.
                main.comboBox_WndNum.SelectedIndex = 0;
                Assert.Equal(new[] { 6 }, Visible());
                main.comboBox_WndNum.SelectedIndex = 1;
                main.SetActiveWnd(0);
            });
        }

        [Fact]
        public void LanguageChangesOpenWindowsAndIsKeptInConfig()
        {
            App.Do(() =>
            {
                XNetSDKDemo main = App.Main;
                AddDevForm add = new AddDevForm();
                add.Show();
                // Index 0 is Chinese. Choosing it saves the language to Config.ini and changes the
                // texts of forms already open, including the Add Device form shown just before.
                main.comboBox_Mult.SelectedIndex = 0;
                Assert.Equal("Chinese", MultiLanguage.GetDefaultLanguage());
                Assert.Contains("DefaultLanguage=Chinese", File.ReadAllText("Config.ini"));
                Assert.Equal("添加设备", App.Get<Button>(main, "button_AddDevice").Text);
                Assert.Equal("确定", App.Get<Button>(add, "buttonOK").Text);
                Assert.Equal("删除设备", main.devForm.deleteDeviceToolStripMenuItem.Text);
                // A dialog with every field empty gets the missing-data message in Chinese.
                Assert.Equal(new[] { "请输入完整内容!" }, App.AddDevice("", "", "", ""));

                main.comboBox_Mult.SelectedIndex = 1;
                Assert.Equal("English", MultiLanguage.GetDefaultLanguage());
                Assert.Equal("Add Device", App.Get<Button>(main, "button_AddDevice").Text);
                Assert.Equal("OK", App.Get<Button>(add, "buttonOK").Text);
                add.Close();
            });
        }

        [Fact]
        public void NoStoredLanguageMeansEnglish()
        {
            App.Do(() =>
            {
                string config = File.ReadAllText("Config.ini");
                try
                {
                    // A config file without a Language section reads as English.
                    // SetDefaultLanguage then adds the value and keeps the Account section.
                    File.WriteAllText("Config.ini", "[Account]\nUuid=u\n");
                    Assert.Equal("English", MultiLanguage.GetDefaultLanguage());
                    MultiLanguage.SetDefaultLanguage("Chinese");
                    Assert.Equal("Chinese", MultiLanguage.GetDefaultLanguage());
                    Assert.Contains("Uuid=u", File.ReadAllText("Config.ini"));
                }
                finally
                {
                    // Restores the saved config even when an assertion fails, so later tests keep
                    // the account and language.
                    File.WriteAllText("Config.ini", config);
                }
            });
        }
    }
}
