/*
 * Plays a local recording file, chosen by the user, inside the form's group box through the
 * XPlaySDK player, with pause/continue and stop. All the handlers share the player handle in
 * hPlayer. PlayFile stops any earlier player before it opens the file, and the pause button acts
 * only on a valid handle. StopPlay runs from the stop button and when the form closes; it stops
 * the player, resets the handle and the pause flag, and asks the box to repaint.
 */
using System;
using System.Windows.Forms;
using User.XNetSDK;
using User.XPlaySDK;

namespace XNetSDKDemo
{
    public partial class LocalPlayForm : Form
    {
        /// <summary>
        /// -1 means no player is open. A failed open leaves its negative error code here, so every
        /// check for "&lt; 0" still treats the form as idle.
        /// </summary>
        public int hPlayer = -1;                                //播放句柄,>=0有效
        /// <summary>
        /// Set only while a player is open, and cleared by StopPlay whenever that player is
        /// stopped, so a newly opened file starts unpaused.
        /// </summary>
        public bool bPause;                                     //暂停标识

        public LocalPlayForm()
        {
            InitializeComponent();
        }

        private void LocalPlayForm_Load(object sender, EventArgs e)
        {
            MultiLanguage.LoadLanguage(this);
        }

        //关闭窗口时停止播放
        private void LocalPlayForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            StopPlay();
        }

        //选择本地录像文件
        private void button_open_Click(object sender, EventArgs e)
        {
            OpenFileDialog fileDialog = new OpenFileDialog();
            // GetFullPath resolves "Record" against the current directory, so the dialog opens in
            // the Record folder under it.
            fileDialog.InitialDirectory = System.IO.Path.GetFullPath("Record");
            if (fileDialog.ShowDialog() == DialogResult.OK)
            {
                PlayFile(fileDialog.FileName);
            }
        }

        //播放本地文件
        public void PlayFile(string fileName)
        {
            // Releases any previous player first, so only one draws into the box; this also resets
            // the pause flag and the button text.
            StopPlay();
            // A zeroed receiver: no callback is wanted.
            hPlayer = XPlaySDK.XPLAY_OpenFilePlay(new SMsgReceiver(), fileName, playwindow.Handle, 0, IntPtr.Zero);
            if (hPlayer < 0)
            {
                if (MultiLanguage.GetDefaultLanguage() == "Chinese")
                {
                    MessageBox.Show(string.Format("打开文件失败:{0}", hPlayer));
                }
                else
                {
                    MessageBox.Show(string.Format("Open File Error:{0}", hPlayer));
                }
            }
        }

        //暂停/继续
        private void button_pause_Click(object sender, EventArgs e)
        {
            if (hPlayer < 0)
            {
                return;
            }
            // The flag is flipped before the call, so the player receives the new state: true
            // pauses, false continues.
            bPause = !bPause;
            XPlaySDK.XPLAY_Pause(hPlayer, bPause);
            ShowPauseText();
        }

        private void button_stop_Click(object sender, EventArgs e)
        {
            StopPlay();
        }

        //停止播放
        public void StopPlay()
        {
            if (hPlayer >= 0)
            {
                XPlaySDK.XPLAY_Stop(hPlayer);
                // Resetting to -1 makes a second StopPlay, such as a stop followed by closing the
                // form, do nothing.
                hPlayer = -1;
                bPause = false;
                ShowPauseText();
                playwindow.Invalidate();
            }
        }

        //暂停按钮文本
        private void ShowPauseText()
        {
            bool bChinese = MultiLanguage.GetDefaultLanguage() == "Chinese";
            button_pause.Text = bPause ? (bChinese ? "继续" : "Continue") : (bChinese ? "暂停" : "Pause");
        }
    }
}
