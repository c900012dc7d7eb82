/*
 * Hosts one live video view in a user control whose parent must be the XNetSDKDemo form, plus a
 * small helper type for combo box entries. ConnectRealPlay asks the network SDK to decode a device
 * channel into this control's window and registers RealPlayMediaCallBack for its messages;
 * DisConnectRealPlay ends any talk, stops the stream and stops the retry timer. The handle fields
 * are shared: _hPlayer (live stream), _tPlayer (talk), _cPlayer (audio capture) and _xPlayer, a
 * play-library handle that the handlers re-derive before each use because talk start and stop
 * overwrite it. The context menu items stay hidden until the view is clicked while a stream is
 * open.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System;
using System.Runtime.InteropServices;
using User.XNetSDK;
using User.XPlaySDK;
using System.Timers;

namespace XNetSDKDemo
{
    public class VideoForm : UserControl
    {
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.ToolStripMenuItem catchPictureToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem soundToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem recordToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem closeToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem closeallToolStripMenuItem;
        public System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem intercomToolStripMenuItem;

        /// <summary>
        /// Holds the Close handler as the timer's Elapsed delegate, so the timer's teardown goes
        /// through the same code as the Close menu item.
        /// </summary>
        private ElapsedEventHandler disconnect;
        /// <summary>
        /// Assigning the callback to this field keeps the delegate referenced while native code may
        /// still call it; a delegate stored only in a request struct could be collected by the
        /// garbage collector.
        /// </summary>
        public XNetSDK.PXSDK_MessageCallBack _playCallback;
        /// <summary>
        /// Device handle from the last ConnectRealPlay call; OnStartTalk opens the talk session on
        /// it.
        /// </summary>
        public int _hLoginID;
        /// <summary>
        /// Live stream handle; every menu action treats a value above 0 as "stream open".
        /// </summary>
        public int _hPlayer;
        /// <summary>
        /// Play-library handle derived from _hPlayer or _tPlayer through XSDK_GetPlayHandle.
        /// </summary>
        public int _xPlayer;
        /// <summary>
        /// Talk session handle; when it is above 0, the callback forwards talk data to it.
        /// </summary>
        public int _tPlayer;
        public int _cPlayer;
        /// <summary>
        /// Channel from the last ConnectRealPlay call.
        /// </summary>
        public int _iChannel;
        /// <summary>
        /// Combo box index to restore when a double-click leaves single-window mode; it stays 0
        /// until the first zoom-in.
        /// </summary>
        public int _nComIndex;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer-built layout: all six menu items start hidden and the strip is attached as this
        /// control's ContextMenuStrip.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.catchPictureToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.soundToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.recordToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.closeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.closeallToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.intercomToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.contextMenuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // catchPictureToolStripMenuItem
            // 
            this.catchPictureToolStripMenuItem.Name = "catchPictureToolStripMenuItem";
            this.catchPictureToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
            this.catchPictureToolStripMenuItem.Text = "CatchPicture";
            this.catchPictureToolStripMenuItem.Visible = false;
            this.catchPictureToolStripMenuItem.Click += new System.EventHandler(this.catchPictureToolStripMenuItem_Click);
            // 
            // soundToolStripMenuItem
            // 
            this.soundToolStripMenuItem.Name = "soundToolStripMenuItem";
            this.soundToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
            this.soundToolStripMenuItem.Text = "Sound";
            this.soundToolStripMenuItem.Visible = false;
            this.soundToolStripMenuItem.Click += new System.EventHandler(this.soundToolStripMenuItem_Click);
            // 
            // recordToolStripMenuItem
            // 
            this.recordToolStripMenuItem.Name = "recordToolStripMenuItem";
            this.recordToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
            this.recordToolStripMenuItem.Text = "Record";
            this.recordToolStripMenuItem.Visible = false;
            this.recordToolStripMenuItem.Click += new System.EventHandler(this.recordToolStripMenuItem_Click);
            // 
            // closeToolStripMenuItem
            // 
            this.closeToolStripMenuItem.Name = "closeToolStripMenuItem";
            this.closeToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
            this.closeToolStripMenuItem.Text = "Close";
            this.closeToolStripMenuItem.Visible = false;
            this.closeToolStripMenuItem.Click += new System.EventHandler(this.closeToolStripMenuItem_Click);
            // 
            // closeallToolStripMenuItem
            // 
            this.closeallToolStripMenuItem.AutoToolTip = true;
            this.closeallToolStripMenuItem.Name = "closeallToolStripMenuItem";
            this.closeallToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
            this.closeallToolStripMenuItem.Text = "CloseAll";
            this.closeallToolStripMenuItem.Visible = false;
            this.closeallToolStripMenuItem.Click += new System.EventHandler(this.closeallToolStripMenuItem_Click);
            // 
            // intercomToolStripMenuItem
            // 
            this.intercomToolStripMenuItem.Name = "intercomToolStripMenuItem";
            this.intercomToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
            this.intercomToolStripMenuItem.Text = "Intercom";
            this.intercomToolStripMenuItem.Visible = false;
            this.intercomToolStripMenuItem.Click += new System.EventHandler(this.intercomToolStripMenuItem_Click);
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.catchPictureToolStripMenuItem,
            this.soundToolStripMenuItem,
            this.recordToolStripMenuItem,
            this.closeToolStripMenuItem,
            this.closeallToolStripMenuItem,
            this.intercomToolStripMenuItem});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(153, 158);
            // 
            // VideoForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ContextMenuStrip = this.contextMenuStrip1;
            this.Name = "VideoForm";
            this.Size = new System.Drawing.Size(343, 280);
            this.DoubleClick += new System.EventHandler(this.VideoForm_DoubleClick);
            this.Click += new System.EventHandler(this.VideoForm_Click);
            this.contextMenuStrip1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Sets the slot number that the parent uses to find this view and that snapshots match
        /// against CHANNEL_INFO.nWndIndex.
        /// </summary>
        public void SetWndIndex(int numIndex)
        {
            _nIndex = numIndex;
        }

        //Realplay callback function
        unsafe private int RealPlayMediaCallBack(int hMedia, int nDataType, int nDataLen, int nParam2, int nParam3, IntPtr szString, IntPtr pData, long pDataInfo, int nSeq,
                                          IntPtr pUserData, IntPtr pMsg)
        {
            // The handler tests nDataType against three message kinds one after another and
            // answers 1 for every message.
            if ((int)EM_XNETSDK_RESPONSE_TYPE._XSDK_RESPONE_MEDIA_FRAME_INFO_EXT == nDataType)
            {
                SXSDK_FRAME_INFO* pFrame = (SXSDK_FRAME_INFO*)pDataInfo;
                if (pFrame->nType == (int)EM_MEDIA_FRAME_TYPE.EM_MFTYPE_FRAME)
                {
                    int nLength = pFrame->nFrameLength;
                    IntPtr ptr = pFrame->pContent;
                }
            }

            if ((int)EM_XNETSDK_RESPONSE_TYPE._XSDK_RESPONE_MEDIA_DATA_TALKDATA == nDataType)
            {
                // Talk data is sent only while a talk session is open; otherwise it is dropped.
                if (_tPlayer > 0)
                {
                    // Copies exactly nDataLen bytes from native memory into a managed array, the
                    // form XSDK_SendTalkData takes.
                    byte[] cTalk = new byte[nDataLen];
                    Marshal.Copy(pData, cTalk, 0, nDataLen);
                    XNetSDK.XSDK_SendTalkData(_tPlayer, cTalk, nDataLen);
                }
            }

            if ((int)ESXSDK_CMD.ESXSDK_MEDIA_START_REAL_PLAY == nDataType)
            {
                // A negative length on the start-real-play message starts the 3-second timer,
                // whose Elapsed handler runs DisConnectRealPlay and closes this view.
                if (nDataLen < 0)
                {
                    timerDisconnect.Enabled = true;
                    timerDisconnect.Start();
                }
            }

            return 1;
        }


        /// <summary>
        /// AutoReset is left at its default, so Elapsed repeats every 3000 ms until
        /// DisConnectRealPlay disables the timer. The constructor sets this control as the
        /// SynchronizingObject, so Elapsed runs on the control's own thread.
        /// </summary>
        private System.Timers.Timer timerDisconnect = new System.Timers.Timer(3000); 
        /// <summary>
        /// -1 until SetWndIndex is called.
        /// </summary>
        public int _nIndex = -1;
        //Turn on the real-time video
        public int ConnectRealPlay(int hDevice, int nChannel, bool bSn)
        {
            //Stop the current play
            if (hDevice > 0)
            {
                // Stops the previous stream before the new request; _hPlayer is then overwritten
                // by the new result.
                if (_hPlayer > 0)
                {
                    XNetSDK.XSDK_MediaStop(_hPlayer);
                }

                //Re-call Realplay
                SXMediaRealPlayReq reqInfo = new SXMediaRealPlayReq();
                reqInfo.nChannel = nChannel;
                //main stream
                reqInfo.nStreamType = 0;
                reqInfo.nRequestType = (int)EM_RPT.EM_PRT_BASE64_REAL_DATA;
                // The SDK renders into this control's window; reading Handle creates the window if
                // it does not exist yet.
                reqInfo.hShowWindows = this.Handle;
                reqInfo.nDecodeType = (int)EM_DECODE_FMT_TYPE.FORMAT_VIDEO;
                // bSn switches the request from stream type 0 to stream type 1.
                if (bSn)
                {
                    reqInfo.nStreamType = 1;
                }


                _playCallback = RealPlayMediaCallBack;
                reqInfo.result.pMsgCallback = _playCallback;
                _hPlayer = XNetSDK.XSDK_MediaRealPlay(hDevice, ref reqInfo, 0, 0);
                // The play handle is taken right away so that later sound, snapshot and record
                // calls have a target.
                _xPlayer = XNetSDK.XSDK_GetPlayHandle(_hPlayer);
            }


            // These are stored even when hDevice is not positive; in that case no request is made
            // and the old _hPlayer is returned.
            _hLoginID = hDevice;
            _iChannel = nChannel;
            return _hPlayer;
        }

        //Turn off the real time video
        public void DisConnectRealPlay()
        {
            // A talk that is still on ends with the view.
            OnStopTalk();
            // Unchecks the menu item to match the talk that OnStopTalk ended.
            intercomToolStripMenuItem.Checked = false;
            if (_hPlayer > 0)
            {
                XNetSDK.XSDK_MediaStop(_hPlayer);
            }
            // Reset to 0 so the menu handlers and a later ConnectRealPlay see no open stream.
            _hPlayer = 0;
            this.Invalidate();
            // Stops the retry timer, so a pending failure close cannot fire on a view that was
            // already closed.
            timerDisconnect.Enabled = false;
            timerDisconnect.Stop(); 
        }
        /// <summary>
        /// Builds the menu and links the timer, so a failed stream start closes this view about
        /// three seconds later.
        /// </summary>
        public VideoForm()
        {
            InitializeComponent();
            // Binding the Close handler works because ElapsedEventArgs derives from EventArgs, so
            // the method fits ElapsedEventHandler.
            disconnect = closeToolStripMenuItem_Click;
            timerDisconnect.SynchronizingObject = this;
            timerDisconnect.Elapsed += disconnect;
        }

        //SingleClick
        private void VideoForm_Click(object sender, EventArgs e)
        {
            // The cast throws InvalidCastException if this control is placed in any other parent.
            XNetSDKDemo father = (XNetSDKDemo)this.Parent;
            father.SetActiveWnd(_nIndex);
            // The menu items become visible only here; right-clicking a view with no stream shows
            // an empty menu.
            if (_hPlayer > 0)
            {
                catchPictureToolStripMenuItem.Visible = true;
                soundToolStripMenuItem.Visible = true;
                recordToolStripMenuItem.Visible = true;
                closeToolStripMenuItem.Visible = true;
                closeallToolStripMenuItem.Visible = true;
                intercomToolStripMenuItem.Visible = true;

                string language = MultiLanguage.GetDefaultLanguage();
                // Only "Chinese" and "English" set the captions; any other language value leaves
                // the current text.
                if (language == "Chinese")
                {
                    catchPictureToolStripMenuItem.Text = "抓图";
                    soundToolStripMenuItem.Text = "声音";
                    recordToolStripMenuItem.Text = "录像";
                    closeToolStripMenuItem.Text = "关闭窗口";
                    closeallToolStripMenuItem.Text = "全部关闭";
                    intercomToolStripMenuItem.Text = "对讲";
                }
                else if (language == "English")
                {
                    catchPictureToolStripMenuItem.Text = "CatchPicture";
                    soundToolStripMenuItem.Text = "Sound";
                    recordToolStripMenuItem.Text = "Record";
                    closeToolStripMenuItem.Text = "Close";
                    closeallToolStripMenuItem.Text = "CloseAll";
                    intercomToolStripMenuItem.Text = "Intercom";
                }
            }
        }

        //DoubleClick
        private void VideoForm_DoubleClick(object sender, EventArgs e)
        {
            XNetSDKDemo father = (XNetSDKDemo)this.Parent;
            // Toggles between one large window and the earlier layout. Example: with index 2
            // selected, the double-click saves 2, shows only this slot and selects index 0; the
            // next double-click selects 2 again and rearranges into the parent's _nWndNum windows.
            if (father.comboBox_WndNum.SelectedIndex != 0)
            {
                _nComIndex = father.comboBox_WndNum.SelectedIndex;
                father.ArrayWindow(1, _nIndex);
                father.SetActiveWnd(_nIndex);
                father.comboBox_WndNum.SelectedIndex = 0;
            }
            else
            {
                father.comboBox_WndNum.SelectedIndex = _nComIndex;
                father.ArrayWindow(father._nWndNum, _nIndex);
                father.SetActiveWnd(_nIndex);
            }
        }



        //CloseAll
        private void closeallToolStripMenuItem_Click(object sender, EventArgs e)
        {
            XNetSDKDemo father = (XNetSDKDemo)this.Parent;
            father.CloseVideoAll();
        }

        private void closeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            DisConnectRealPlay();
        }
        //CatchPicture
        private void catchPictureToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Searches the parent's device tree for the channel node bound to this slot and takes
            // one snapshot for it.
            if (_hPlayer > 0)
            {
                String strFile;
                XNetSDKDemo myXNetSDKDemo = (XNetSDKDemo)this.Parent;
                // Only top-level nodes named "Device" and their direct children named "Channel"
                // are checked.
                foreach (TreeNode node in myXNetSDKDemo.devForm.DevTree.Nodes)
                {
                    if (node.Name == "Device")
                    {
                        foreach (TreeNode childNode in node.Nodes)
                        {
                            if (childNode.Name == "Channel")
                            {
                                CHANNEL_INFO chnInfo = (CHANNEL_INFO)childNode.Tag;
                                if (chnInfo.nWndIndex == _nIndex)
                                {

                                    DateTime myDTime = DateTime.Now;
                                    int year = myDTime.Year;
                                    int month = myDTime.Month;
                                    int day = myDTime.Day;
                                    int hour = myDTime.Hour;
                                    int minute = myDTime.Minute;
                                    int second = myDTime.Second;
                                    // Fixed widths give a 14-digit time, so different times give
                                    // different names. The channel number is shown 1-based.
                                    strFile = string.Format(".\\Picture\\{0}_{1}_{2:D4}{3:D2}{4:D2}{5:D2}{6:D2}{7:D2}.jpg", node.Text, (chnInfo.nChannelNo + 1), year, month, day, hour, minute, second);
                                    // Re-derived from _hPlayer because talk start and stop change
                                    // _xPlayer.
                                    _xPlayer = XNetSDK.XSDK_GetPlayHandle(_hPlayer);
                                    int nFlag = XPlaySDK.XPLAY_CatchPicture(_xPlayer, strFile);

                                    string language = MultiLanguage.GetDefaultLanguage();
                                    if (nFlag >= 0)
                                    {
                                        if (language == "Chinese")
                                        {
                                            MessageBox.Show("抓图成功！");
                                        }
                                        else if (language == "English")
                                        {
                                            MessageBox.Show("Catch Picture Successfully !");

                                        }
                                        // Opens the saved picture with the shell's default program
                                        // for .jpg files.
                                        System.Diagnostics.Process.Start(strFile);
                                    }
                                    else
                                    {
                                        if (language == "Chinese")
                                        {
                                            MessageBox.Show("抓图失败！");
                                        }
                                        else if (language == "English")
                                        {
                                            MessageBox.Show("Catch Picture error !");

                                        }
                                    }
                                    // Leaves only the channel loop; the remaining device nodes are
                                    // still searched.
                                    break;
                                }

                            }
                        }
                    }
                }
            }
        }
        //Opensound
        private void soundToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (_hPlayer <= 0)
            {
                return;
            }
            // Each click re-derives the handle, because talk start and stop overwrite _xPlayer.
            _xPlayer = XNetSDK.XSDK_GetPlayHandle(_hPlayer);
            ToolStripMenuItem myItem = (ToolStripMenuItem)sender;
            // The item's check mark is the only record of whether sound is on; one click turns it
            // on and the next turns it off.
            if (myItem.Checked)
            {
                XPlaySDK.XPLAY_StopSound(_xPlayer);
                myItem.Checked = false;
            }
            else
            {
                XPlaySDK.XPLAY_PlaySound(_xPlayer);
                myItem.Checked = true;
            }
        }
        //Record
        private void recordToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (_hPlayer <= 0)
            {
                return;
            }
            _xPlayer = XNetSDK.XSDK_GetPlayHandle(_hPlayer);
            ToolStripMenuItem myItem = (ToolStripMenuItem)sender;
            // The check is toggled first so it shows the intended state; a failed start clears it
            // again at the return below, with no message.
            myItem.Checked = !myItem.Checked;
            if (myItem.Checked)
            {
                DateTime myDTime = DateTime.Now;
                int year = myDTime.Year;
                int month = myDTime.Month;
                int day = myDTime.Day;
                int hour = myDTime.Hour;
                int minute = myDTime.Minute;
                int second = myDTime.Second;
                // The name has only a time stamp, with zero-padded fields, placed in a Record
                // folder under the working directory.
                string strFile = string.Format(".\\Record\\{0:D4}{1:D2}{2:D2}{3:D2}{4:D2}{5:D2}.h264", year, month, day, hour, minute, second);
                int nFlag = XPlaySDK.XPLAY_StartRecordData(_xPlayer, strFile);
                if (nFlag < 0)
                {
                    myItem.Checked = false;
                    return;
                }
                string language = MultiLanguage.GetDefaultLanguage();
                if (language == "Chinese")
                {
                    MessageBox.Show("开始录像");
                }
                else if (language == "English")
                {
                    MessageBox.Show("Start recording.");
                }
            }
            else
            {
                XPlaySDK.XPLAY_StopRecordData(_xPlayer);
                string language = MultiLanguage.GetDefaultLanguage();
                if (language == "Chinese")
                {
                    MessageBox.Show("录像结束");
                }
                else if (language == "English")
                {
                    MessageBox.Show("End recording.");

                }
            }
        }

        //openintercom
        private void intercomToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (_hPlayer <= 0)
            {
                return;
            }
            _xPlayer = XNetSDK.XSDK_GetPlayHandle(_hPlayer);
            ToolStripMenuItem myItem = (ToolStripMenuItem)sender;
            // The check mark tracks whether a talk session is open and chooses start or stop.
            if (myItem.Checked)
            {
                myItem.Checked = false;
                OnStopTalk();
            }
            else
            {
                myItem.Checked = true;
                OnStartTalk();
            }
        }

        //Start intercom
        public void OnStartTalk()
        {
            SXMediaTalkReq talkReq = new SXMediaTalkReq();
            // Requests G.711 A-law at 8000 Hz with 8-bit samples and bit rate 128.
            talkReq.nBitRate = 128;
            talkReq.nSampleBit = 8;
            talkReq.nSampleRate = 8000;
            talkReq.nEncodeType = "G711_ALAW";
            talkReq.nRequestType = (int)EM_RPT.EM_PRT_BASE64_DATA;
            talkReq.nDecodeType = (int)EM_DECODE_FMT_TYPE.FORMAT_AUDIO;
            // Reuses the live-view callback, so its messages reach RealPlayMediaCallBack.
            talkReq.result.pMsgCallback = _playCallback;
            _tPlayer = XNetSDK.XSDK_StartTalk(_hLoginID, ref talkReq);
            _xPlayer = XNetSDK.XSDK_GetPlayHandle(_tPlayer);
            if (_xPlayer > 0)
            {
                XPlaySDK.XPLAY_PlaySound(_xPlayer);
            }
            // Starts capturing microphone audio for the session; OnStopTalk closes this capture.
            OnStartCaptureAudio();
        }

        /// <summary>
        /// Stops talk sound, then audio capture, then the talk session; each handle is zeroed
        /// afterwards, so repeated calls do nothing.
        /// </summary>
        public void OnStopTalk()
        {
            if (_tPlayer > 0)
            {
                // The menu handlers leave the live view's play handle here; the talk's is stopped.
                _xPlayer = XNetSDK.XSDK_GetPlayHandle(_tPlayer);
                if (_xPlayer > 0)
                {
                    XPlaySDK.XPLAY_StopSound(_xPlayer);
                    _xPlayer = 0;
                }

                if (_cPlayer > 0)
                {
                    XPlaySDK.XPLAY_StopCaptureAudio(_cPlayer);
                    _cPlayer = 0;
                }

                //Stop intercom
                XNetSDK.XSDK_MediaStop(_tPlayer);
                _tPlayer = 0;
            }
        }

        //Open Capture Audio
        public void OnStartCaptureAudio()
        {
            SMsgReceiver receiver = new SMsgReceiver();
            receiver.pMsgCallback = _playCallback;
            _cPlayer = XPlaySDK.XPLAY_StartCaptureAudio(receiver, 16, 8000, 640);
        }
    }

    /// <summary>
    /// Pairs a display string with any value for a combo box item; the value is not part of the
    /// shown text.
    /// </summary>
    public class ComboxItem
    {
        public String Text = "";
        public object Value = new object();

        public ComboxItem(String _Text, object _Value)
        {
            Text = _Text;
            Value = _Value;
        }
        /// <summary>
        /// A ComboBox shows an item's ToString result, so only Text appears in the list.
        /// </summary>
        public override String ToString()
        {
            return Text;
        }
    }
}
