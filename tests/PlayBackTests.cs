/*
 * Drives the PlayBack and LocalPlay windows through their event handlers and checks list rows,
 * button captions, handle fields, written files and the SDK call log. Each PlayBack test runs
 * inside App.Do and opens the window on a newly added device through Open. It then searches,
 * chooses a row with Select and fires handlers by name with App.Call. Log checks read the entries
 * from a mark taken just before the step under test. Waits poll until a background playback or
 * download reaches the state being awaited.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace XNetSDKDemo.Tests
{
    public class PlayBackTests
    {
        /// <summary>The PlayBack window on a new device, searching today from 10:00:00 to 12:30:00.</summary>
        static PlayBackForm Open(out int hLogin)
        {
            string address = App.NewAddress();
            App.AddDevice(address);
            hLogin = ((DeviceInfo)App.Node(address).Tag).hLoginID;
            PlayBackForm form = new PlayBackForm();
            form.Show();
            ComboBox devices = App.Get<ComboBox>(form, "comboBox_DeviceList");
            devices.SelectedItem = devices.Items.Cast<ComboxItem>().Single(i => i.Text == address);
            // Channel index 1 is what the log checks expect as nChannel=1.
            App.Get<ComboBox>(form, "comboBox_Channel").SelectedIndex = 1;
            DateTime today = DateTime.Today;
            App.Get<DateTimePicker>(form, "dateTimePicker_BeginDate").Value = today;
            App.Get<DateTimePicker>(form, "dateTimePicker_EndDate").Value = today;
            // The span is 10:00 to 12:30 today. Records that overlap it are listed whole, so the
            // name search yields the hour records starting at 10, 11 and 12, and the last one ends
            // at 12:59:59.
            App.Get<DateTimePicker>(form, "dateTimePicker_BeginTime").Value = today.AddHours(10);
            App.Get<DateTimePicker>(form, "dateTimePicker_EndTime").Value = today.AddHours(12.5);
            return form;
        }

        static string[] Rows(PlayBackForm form)
        {
            // Each row becomes its first and second columns joined by a space, e.g. "1 <day>
            // 10:00:00-<day> 10:59:59(1024KB)".
            return App.Get<ListView>(form, "listView1").Items.Cast<ListViewItem>().Select(i => i.Text + " " + i.SubItems[1].Text).ToArray();
        }

        static void Select(PlayBackForm form, int row)
        {
            ListView list = App.Get<ListView>(form, "listView1");
            // The tests choose the record to play or download by focusing its row.
            list.FocusedItem = list.Items[row];
        }

        static string Text(PlayBackForm form, string button)
        {
            return App.Get<Button>(form, button).Text;
        }

        [Fact]
        public void SearchByNameListsTheRecordsOfTheSpanAndType()
        {
            App.Do(() =>
            {
                int hLogin;
                PlayBackForm form = Open(out hLogin);
                // The trailing space in the format separates the date from the time in the
                // expected rows.
                string day = DateTime.Today.ToString("yyyy-MM-dd ");
                App.Call(form, "button_Search_Click");
                Assert.Equal(new[] {
                    "1 " + day + "10:00:00-" + day + "10:59:59(1024KB)",
                    "2 " + day + "11:00:00-" + day + "11:59:59(1024KB)",
                    "3 " + day + "12:00:00-" + day + "12:59:59(1024KB)" }, Rows(form));
                // Record type index 2 narrows the result to the 11:00 record. Index 1 below
                // matches nothing, so the list must be cleared rather than keep the previous
                // search.
                App.Get<ComboBox>(form, "comboBox_RecordType").SelectedIndex = 2;
                App.Call(form, "button_Search_Click");
                Assert.Equal(new[] { "1 " + day + "11:00:00-" + day + "11:59:59(1024KB)" }, Rows(form));
                App.Get<ComboBox>(form, "comboBox_RecordType").SelectedIndex = 1;
                App.Call(form, "button_Search_Click");
                Assert.Empty(Rows(form));
                form.Close();
            });
        }

        [Fact]
        public void PlayPausesChangesSpeedAndStops()
        {
            App.Do(() =>
            {
                int hLogin;
                PlayBackForm form = Open(out hLogin);
                App.Call(form, "button_play_Click");
                // Play with no row chosen starts nothing, so the handle stays 0.
                Assert.Equal(0, form.nRecordPlay);
                App.Call(form, "button_Search_Click");
                // Row 1 is the 11:00 record, which is why the play call's sBeginTime is 11:00:00.
                Select(form, 1);
                int mark = App.LogMark();
                App.Call(form, "listView1_DoubleClick");
                Assert.True(form.nRecordPlay > 0);
                Assert.Contains("XSDK_MediaRecordPlayByName hDevice=" + hLogin + " nChannel=1 sBeginTime=" + DateTime.Today.ToString("yyyy-MM-dd") + " 11:00:00", App.Log(mark));
                App.Call(form, "button_pause_Click");
                Assert.Equal("Continue", Text(form, "button_pause"));
                // A speed click while paused leaves the fast caption unchanged.
                App.Call(form, "button_fast_Click");
                Assert.Equal("Fast", Text(form, "button_fast"));
                App.Call(form, "button_pause_Click");
                Assert.Equal("Pause", Text(form, "button_pause"));
                // Five clicks from normal speed stop at Fast4, so 4 is the upper bound. The nine
                // slow clicks below then reach -4, and the fast caption returns to plain Fast.
                for (int i = 0; i < 5; i++) App.Call(form, "button_fast_Click");
                Assert.Equal("Fast4", Text(form, "button_fast"));
                for (int i = 0; i < 9; i++) App.Call(form, "button_slow_Click");
                Assert.Equal("Slow-4", Text(form, "button_slow"));
                Assert.Equal("Fast", Text(form, "button_fast"));
                // Keep the handle before stop zeroes the field, because the log lines name it.
                int hPlay = form.nRecordPlay;
                App.Call(form, "button_stop_Click");
                Assert.Equal(0, form.nRecordPlay);
                string log = App.Log(mark);
                // Pause and resume must be logged back to back with the same media handle, and
                // each returns 1.
                Assert.Contains("XSDK_MediaPause hMedia=" + hPlay + " bPause=1 -> 1\nXSDK_MediaPause hMedia=" + hPlay + " bPause=0 -> 1", log);
                Assert.Contains("XSDK_MediaSetSpeed hMedia=" + hPlay + " nSpeed=4 -> 1", log);
                Assert.Contains("XSDK_MediaSetSpeed hMedia=" + hPlay + " nSpeed=-4 -> 1", log);
                Assert.Contains("XSDK_MediaStop nMediaId=" + hPlay + " -> 1", log);
                form.Close();
            });
        }

        [Fact]
        public void PlaybackStopsAtTheEndOfTheRecord()
        {
            App.Do(() =>
            {
                int hLogin;
                PlayBackForm form = Open(out hLogin);
                // A by-time search returns one row for exactly the chosen span instead of per-file
                // records.
                App.Get<RadioButton>(form, "radioButton_ByTime").Checked = true;
                App.Call(form, "button_Search_Click");
                // By-time rows use an unpadded month and day and the culture's long time format,
                // unlike the name search.
                string day = DateTime.Today.ToString("yyyy-M-d ");
                Assert.Equal(new[] { "1 " + day + new DateTime(1, 1, 1, 10, 0, 0).ToLongTimeString() + "-" + day + new DateTime(1, 1, 1, 12, 30, 0).ToLongTimeString() }, Rows(form));
                Select(form, 0);
                int mark = App.LogMark();
                App.Call(form, "button_play_Click");
                Assert.Contains("XSDK_MediaRecordPlay hDevice=" + hLogin + " nChannel=1", App.Log(mark));
                // Four fast clicks raise the speed so the record ends soon. Playback then stops by
                // itself, the handle returns to 0 and the fast caption resets.
                for (int i = 0; i < 4; i++) App.Call(form, "button_fast_Click");
                App.Wait(() => form.nRecordPlay == 0);
                Assert.Equal("Fast", Text(form, "button_fast"));
                form.Close();
            });
        }

        [Fact]
        public void DownloadWritesTheRecordAndASecondClickCancels()
        {
            App.Do(() =>
            {
                int hLogin;
                PlayBackForm form = Open(out hLogin);
                ProgressBar progress = App.Get<ProgressBar>(form, "progressBar1");
                App.Call(form, "button_Search_Click");
                Select(form, 0);
                // Drain earlier messages so the count checks below see only this download's
                // messages.
                App.TakeMessages();
                App.Call(form, "button_Download_Click");
                Assert.Equal("Cancel", Text(form, "button_Download"));
                string file = Path.Combine("Download", DateTime.Today.ToString("yyyy_MM_dd") + "_10_00_00.h264");
                // The form reports the path with a leading dot and backslashes, while the test
                // reads the file through the relative path it built.
                Assert.Equal(".\\" + file.Replace('/', '\\'), form.strFilePath);
                App.Wait(() => progress.Value > 0);
                App.Wait(() => App.Messages.Count > 0);
                Assert.Equal(new[] { "Download Finish!" }, App.TakeMessages());
                // 1024 * 1024 bytes matches the 1024KB size shown in the row.
                Assert.Equal(1024 * 1024, new FileInfo(file).Length);
                Assert.Equal("Download", Text(form, "button_Download"));

                Select(form, 1);
                App.Call(form, "button_Download_Click");
                int hDownload = form.nDownload;
                // Row 1 is the 11:00 record, so its file name has _11_ in place of _10_. Waiting
                // for the file ensures the download started before the search.
                App.Wait(() => File.Exists(file.Replace("_10_", "_11_")));
                // A new search clears the list while the download goes on.
                App.Call(form, "button_Search_Click");
                long searched = new FileInfo(file.Replace("_10_", "_11_")).Length;
                // Growth of more than 16384 bytes after the search shows the transfer goes on
                // after the list is cleared.
                App.Wait(() => new FileInfo(file.Replace("_10_", "_11_")).Length > searched + 16384);
                // A second click on the same button cancels. The handle goes to 0, the file stays
                // short of 1 MiB and MediaStop is logged for the download handle kept above.
                App.Call(form, "button_Download_Click");
                Assert.Equal(0, form.nDownload);
                Assert.Equal("Download", Text(form, "button_Download"));
                long partial = new FileInfo(file.Replace("_10_", "_11_")).Length;
                Assert.True(partial < 1024 * 1024);
                Assert.Contains("XSDK_MediaStop nMediaId=" + hDownload + " -> 1", App.Log(0));
                form.Close();
            });
        }

        [Fact]
        public void DownloadedPicturesLoseTheirHeaderAndByTimeDownloadsFollowTheSpan()
        {
            App.Do(() =>
            {
                int hLogin;
                PlayBackForm form = Open(out hLogin);
                App.Get<RadioButton>(form, "radioButton_Picture").Checked = true;
                App.Call(form, "button_Search_Click");
                // The picture search lists three entries, and row 2 is downloaded.
                Assert.Equal(3, Rows(form).Length);
                Select(form, 2);
                App.Call(form, "button_Download_Click");
                App.Wait(() => App.Messages.Count > 0);
                Assert.Equal(new[] { "Download Finish!" }, App.TakeMessages());
                // strFilePath holds backslashes, so they are turned into slashes before the file
                // is read.
                byte[] picture = File.ReadAllBytes(form.strFilePath.Replace('\\', '/'));
                Assert.Equal(1024, picture.Length);
                // FF D8 is the JPEG start-of-image marker, so the 1024 saved bytes begin with the
                // image itself and no header precedes it.
                Assert.Equal(new byte[] { 0xff, 0xd8 }, picture.Take(2));

                App.Get<RadioButton>(form, "radioButton_ByTime").Checked = true;
                App.Call(form, "button_Search_Click");
                Select(form, 0);
                App.Call(form, "button_Download_Click");
                // By-time file names end with the unpadded begin and end times, here 10:0:0 and
                // 12:30:0.
                Assert.EndsWith("10_0_0_12_30_0.h264", form.strFilePath);
                App.Wait(() => App.Messages.Count > 0);
                Assert.Equal(new[] { "Download Finish!" }, App.TakeMessages());
                // The file holds 50 blocks of 8192 bytes, 409600 bytes in all, for the 10:00 to
                // 12:30 span.
                Assert.Equal(50 * 8192, new FileInfo(form.strFilePath.Replace('\\', '/')).Length);

                // The device sends the searched span, past an end time chosen after the search.
                App.Get<DateTimePicker>(form, "dateTimePicker_EndTime").Value = DateTime.Today.AddHours(11);
                // Only the finish message is checked for this download, not the file size.
                App.Call(form, "button_Download_Click");
                App.Wait(() => App.Messages.Count > 0);
                Assert.Equal(new[] { "Download Finish!" }, App.TakeMessages());
                form.Close();
            });
        }

        [Fact]
        public void LocalPlayPlaysARecordingPausesAndStops()
        {
            App.Do(() =>
            {
                string file = Path.GetFullPath(Path.Combine("Record", "local.h264"));
                // Five copies of an 8-byte chunk that each start with 00 00 00 01 give the 40
                // bytes and 5 frames that the open call logs.
                File.WriteAllBytes(file, Enumerable.Repeat(new byte[] { 0, 0, 0, 1, 0x65, 7, 7, 7 }, 5).SelectMany(b => b).ToArray());
                LocalPlayForm form = new LocalPlayForm();
                form.Show();
                int mark = App.LogMark();
                form.PlayFile(file);
                // A non-negative player handle means the file opened.
                Assert.True(form.hPlayer >= 0);
                Assert.Contains("XPLAY_OpenFilePlay szFileName=" + file + " hWnd=0x", App.Log(mark));
                Assert.Contains("(40 bytes, 5 frames) -> " + form.hPlayer, App.Log(mark));
                App.Call(form, "button_pause_Click");
                Assert.Equal("Continue", App.Get<Button>(form, "button_pause").Text);
                // Keep the handle before stop, because the log lines below name it.
                int hPlayer = form.hPlayer;
                App.Call(form, "button_stop_Click");
                Assert.Equal("Pause", App.Get<Button>(form, "button_pause").Text);
                // EndsWith fixes the order: the pause is followed directly by the stop, and
                // nothing is logged after it.
                Assert.EndsWith("XPLAY_Pause hPlayer=" + hPlayer + " bPause=1 -> 1\nXPLAY_Stop hPlayer=" + hPlayer + " -> 1\n", App.Log(mark));

                // A missing file produces exactly one error message.
                form.PlayFile(file + ".gone");
                Assert.Equal(new[] { "Open File Error:-99997" }, App.TakeMessages());
                form.Close();
            });
        }
    }
}
