using System.IO;
using System.Text;
using System.Windows.Forms;

namespace XNetSDKDemo
{
    /// <summary>
    /// 多语言: the chosen language is kept in Config.ini, and the texts of each language are in
    /// Language\&lt;language&gt;.ini beside the program, one section per form, one key per control.
    /// </summary>
    public static class MultiLanguage
    {
        /// <summary>
        /// 获取默认语言, "Chinese" or "English" (English when none is stored)
        /// </summary>
        public static string GetDefaultLanguage()
        {
            return XNetSDKDemo.GetValue("Language", "DefaultLanguage") == "Chinese" ? "Chinese" : "English";
        }

        /// <summary>
        /// 设置默认语言
        /// </summary>
        public static void SetDefaultLanguage(string language)
        {
            XNetSDKDemo.SetValue("Language", "DefaultLanguage", language);
        }

        /// <summary>
        /// 加载窗体及其所有控件的语言文本
        /// </summary>
        public static void LoadLanguage(Form form)
        {
            string filePath = Path.Combine(Path.GetDirectoryName(typeof(MultiLanguage).Assembly.Location), "Language", GetDefaultLanguage() + ".ini");
            LoadText(form, form.Name, filePath);
        }

        private static void LoadText(Control control, string section, string filePath)
        {
            StringBuilder temp = new StringBuilder(255);
            XNetSDKDemo.GetPrivateProfileString(section, control.Name, "", temp, 255, filePath);
            // A control without a text in the file keeps the one it has.
            if (temp.Length > 0)
            {
                control.Text = temp.ToString();
            }
            foreach (Control child in control.Controls)
            {
                LoadText(child, section, filePath);
            }
        }
    }
}
