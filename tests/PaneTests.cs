/*
 * Exercises a pane's right-click menu on live views: picture, recording, sound, intercom,
 * disconnect handling and colour, each on the UI thread through App. Item fetches the menu item
 * that each handler receives as its sender. Each test reads the SDK log from a mark to check the
 * calls made, and leaves the pane closed.
 */
using System;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace XNetSDKDemo.Tests
{
    public class PaneTests
    {
        static ToolStripMenuItem Item(VideoForm pane, string name)
        {
            return App.Get<ToolStripMenuItem>(pane, name);
        }

        [Fact]
        public void CatchPictureWritesThePictureAndHandsItOn()
        {
            App.Do(() =>
            {
                string address = App.NewAddress();
                VideoForm pane = App.Live(address, 1, 2);
                int mark = App.LogMark();
                try
                {
                    // The menu item is passed as sender, as a real click would pass it.
                    App.Call(pane, "catchPictureToolStripMenuItem_Click", Item(pane, "catchPictureToolStripMenuItem"), EventArgs.Empty);
                }
                catch (Win32Exception)
                {
                    // Mono here has no desktop to open the picture with (see the README).
                }
                // The success message is shown even when opening the picture afterwards throws.
                Assert.Equal(new[] { "Catch Picture Successfully !" }, App.TakeMessages());
                // The name is built from the address, then 3 for channel 2, then a number, under
                // ./Picture; the handler's result must be 1.
                Match written = Regex.Match(App.Log(mark), @"XPLAY_CatchPicture hPlayer=\d+ szFileName=(\./Picture/" + Regex.Escape(address) + @"_3_\d+\.jpg) -> 1");
                Assert.True(written.Success);
                byte[] picture = File.ReadAllBytes(written.Groups[1].Value);
                // The written file begins with the JPEG start bytes FF D8.
                Assert.Equal(new byte[] { 0xff, 0xd8 }, picture.Take(2));
                pane.DisConnectRealPlay();
            });
        }

        [Fact]
        public void RecordTwiceWritesTheFramesInBetween()
        {
            App.Do(() =>
            {
                VideoForm pane = App.Live(App.NewAddress(), 0, 1);
                ToolStripMenuItem record = Item(pane, "recordToolStripMenuItem");
                // The files listed before the click let the new recording be found as the single
                // extra file.
                string[] before = Directory.GetFiles("Record");
                App.Call(pane, "recordToolStripMenuItem_Click", record, EventArgs.Empty);
                Assert.Equal(new[] { "Start recording." }, App.TakeMessages());
                string file = Directory.GetFiles("Record").Except(before).Single();
                Assert.Matches(@"^\d{14}\.h264$", Path.GetFileName(file));
                // Lets frames arrive while the recording is on.
                Thread.Sleep(700);
                App.Call(pane, "recordToolStripMenuItem_Click", record, EventArgs.Empty);
                Assert.Equal(new[] { "End recording." }, App.TakeMessages());
                long length = new FileInfo(file).Length;
                // The file holds whole 64-byte units only and at least two of them, that is 128
                // bytes or more.
                Assert.True(length >= 2 * 64 && length % 64 == 0);
                // Waits and checks the size again, so nothing may be written after the recording
                // ends.
                Thread.Sleep(300);
                Assert.Equal(length, new FileInfo(file).Length);
                pane.DisConnectRealPlay();
            });
        }

        [Fact]
        public void SoundSwitchesThePanesPlayerOnAndOff()
        {
            App.Do(() =>
            {
                VideoForm pane = App.Live(App.NewAddress(), 0, 0);
                ToolStripMenuItem sound = Item(pane, "soundToolStripMenuItem");
                int mark = App.LogMark();
                App.Call(pane, "soundToolStripMenuItem_Click", sound, EventArgs.Empty);
                // The item toggles its check mark, and each click calls the player that the pane
                // keeps in _xPlayer: PlaySound on the first click, StopSound on the second.
                Assert.True(sound.Checked);
                App.Call(pane, "soundToolStripMenuItem_Click", sound, EventArgs.Empty);
                Assert.False(sound.Checked);
                int player = pane._xPlayer;
                string log = App.Log(mark);
                Assert.Contains("XPLAY_PlaySound hPlayer=" + player + " (sound on) -> 1", log);
                Assert.Contains("XPLAY_StopSound hPlayer=" + player + " (sound off) -> 1", log);
                pane.DisConnectRealPlay();
            });
        }

        [Fact]
        public void IntercomSendsTheMicrophoneToTheDeviceUntilSwitchedOff()
        {
            App.Do(() =>
            {
                string address = App.NewAddress();
                VideoForm pane = App.Live(address, 0, 0);
                int hLogin = ((DeviceInfo)App.Node(address).Tag).hLoginID;
                ToolStripMenuItem intercom = Item(pane, "intercomToolStripMenuItem");
                int mark = App.LogMark();
                App.Call(pane, "intercomToolStripMenuItem_Click", intercom, EventArgs.Empty);
                int talk = pane._tPlayer;
                Assert.True(talk > 0);
                // Waits on the log while the SDK thread sends 640-byte microphone buffers for this
                // talk handle.
                App.Wait(() => App.Log(mark).Contains("XSDK_SendTalkData hMedia=" + talk + " nBufLen=640 (the device has 1280 bytes)"));
                App.Call(pane, "intercomToolStripMenuItem_Click", intercom, EventArgs.Empty);
                Assert.Equal(0, pane._tPlayer);
                string log = App.Log(mark);
                // Talk is opened as G711 A-law at 8000 Hz with 8 bits, while the microphone is
                // captured at 16 bits and 8000 Hz in 640-byte chunks.
                Assert.Contains("XSDK_StartTalk hDevice=" + hLogin + " nEncodeType=G711_ALAW nSampleRate=8000 nSampleBit=8", log);
                Assert.Contains("XPLAY_StartCaptureAudio nBitsPerSample=16 nSamplesPerSec=8000 nLength=640", log);
                // Switching off must log, in this order and last: stop sound, stop capture, then
                // stop the talk's media.
                Assert.Matches(@"XPLAY_StopSound hPlayer=\d+ \(sound off\) -> 1\nXPLAY_StopCaptureAudio hAudioPlayer=\d+ -> 1\nXSDK_MediaStop nMediaId=" + talk + " -> 1\n$", log);

                // Closing the pane ends a talk that is still on.
                App.Call(pane, "intercomToolStripMenuItem_Click", intercom, EventArgs.Empty);
                talk = pane._tPlayer;
                mark = App.LogMark();
                // Closing the pane while the talk is still on stops the capture and the talk's
                // media, and unchecks the item.
                App.Call(pane, "closeToolStripMenuItem_Click");
                Assert.Equal(0, pane._tPlayer);
                Assert.False(intercom.Checked);
                log = App.Log(mark);
                Assert.Contains("XPLAY_StopCaptureAudio", log);
                Assert.Contains("XSDK_MediaStop nMediaId=" + talk + " -> 1", log);
            });
        }

        [Fact]
        public void ADisconnectClosesThePaneOnItsOwnThread()
        {
            App.Do(() =>
            {
                VideoForm pane = App.Live(App.NewAddress(), 2, 0);
                // Calls the pane's media callback directly with message 12002 for its current
                // player handle.
                App.Call(pane, "RealPlayMediaCallBack", pane._hPlayer, 12002, -1, 0, 0, IntPtr.Zero, IntPtr.Zero, 0L, 0, IntPtr.Zero, IntPtr.Zero);
                // The timer's close waits for the window's thread, which is busy here.
                Thread.Sleep(3500);
                // The handle is still set after 3.5 s, because Sleep kept the UI thread busy and
                // the close could not run on it.
                Assert.True(pane._hPlayer > 0);
                // Wait pumps messages, which lets the pending close run and clear the handle.
                App.Wait(() => pane._hPlayer == 0);
                Assert.False(App.Get<System.Timers.Timer>(pane, "timerDisconnect").Enabled);
            });
        }

        [Fact]
        public void ColorSlidersSetTheSelectedPanesPlayer()
        {
            App.Do(() =>
            {
                VideoForm pane = App.Live(App.NewAddress(), 2, 0);
                int player = pane._xPlayer;
                ColorForm color = new ColorForm();
                int mark = App.LogMark();
                // Contrast 100 is shown as "100%" and sent together with the other three values at
                // 64 to the selected pane's player.
                App.Get<TrackBar>(color, "trackBar_Contrast").Value = 100;
                App.Call(color, "trackBar_Contrast_Scroll");
                Assert.Equal("100%", App.Get<Label>(color, "label_ContrastValue").Text);
                Assert.Contains("XPLAY_SetColor hPlayer=" + player + " nBrightness=64 nContrast=100 nSaturation=64 nHue=64 -> 1", App.Log(mark));
                App.Get<TrackBar>(color, "trackBar_Hue").Value = 10;
                App.Call(color, "trackBar_Hue_Scroll");
                // Default sends all four values at 64 and moves the sliders back, including Hue
                // from 10.
                App.Call(color, "button_Default_Click");
                Assert.EndsWith("XPLAY_SetColor hPlayer=" + player + " nBrightness=64 nContrast=64 nSaturation=64 nHue=64 -> 1\n", App.Log(mark));
                Assert.Equal(64, App.Get<TrackBar>(color, "trackBar_Hue").Value);
                color.Dispose();
                pane.DisConnectRealPlay();
            });
        }

        [Fact]
        public void MenuActionsOnAClosedPaneDoNothing()
        {
            App.Do(() =>
            {
                VideoForm pane = App.Live(App.NewAddress(), 3, 0);
                pane.DisConnectRealPlay();
                int mark = App.LogMark();
                // With the pane closed, none of the four menu actions may log an SDK call or show
                // a message.
                foreach (string item in new[] { "catchPicture", "sound", "record", "intercom" })
                {
                    App.Call(pane, item + "ToolStripMenuItem_Click", Item(pane, item + "ToolStripMenuItem"), EventArgs.Empty);
                }
                Assert.Equal("", App.Log(mark));
                Assert.Empty(App.TakeMessages());
            });
        }
    }
}
