/*
 * Runs the WinForms message loop on the shared XNetSDKDemo form, then releases the SDK.
 */
using System;
using System.Windows.Forms;

namespace XNetSDKDemo
{
    static class Program
    {
        /// <summary>
        /// 应用程序的主入口点。
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(XNetSDKDemo.Instance);
            // Reached only after Application.Run returns, once the main form has closed.
            XNetSDKDemo.Instance.UnInitSDK();
        }
    }
}
