/*
 * Lets the user pick a logged-in device and channel, search its recordings by file or by time
 * range, and then play one in the playback box or download it to a file. A search by file copies
 * its results into resFile and lists them in listView1, where each row's ImageIndex holds the
 * resFile index that playback, download and the progress bar read back. Playback and download both
 * register RecordMediaCallBack with the SDK, which tells them apart by comparing the media handle
 * it receives with nRecordPlay and nDownload. A handle of 0 means nothing is running, and
 * StopPlayBack and CancelDownload return each handle to that state. A search by time must run
 * before playing or downloading by time, because those reuse the date and time strings that the
 * search stores.
 */
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using User.XNetSDK;
using System.Runtime.InteropServices;
using System.IO;

namespace XNetSDKDemo
{
    public partial class PlayBackForm : Form
    {
        /// <summary>
        /// Holds the results of the last search by file; its 64 slots match the capacity passed to
        /// XSDK_DevFindFileSyn, and list rows index into it through their ImageIndex.
        /// </summary>
        public SXSDKQueryRecordRes[] resFile = new SXSDKQueryRecordRes[64];
        /// <summary>
        /// Keeping the delegate in a field keeps it reachable from managed code while the SDK holds
        /// the function pointer taken from it; a local would leave it free to be collected during a
        /// long playback or download.
        /// </summary>
        public XNetSDK.PXSDK_MessageCallBack _recordCallback;

        public int hLoginID;                                    //登录句柄
        /// <summary>
        /// Zero when no playback is open; a positive value is the SDK handle that StopPlayBack, the
        /// speed buttons and the callback compare against.
        /// </summary>
        public int nRecordPlay;									//倍速播放句柄
        /// <summary>
        /// Zero when no download is running; the callback writes data only when the handle it
        /// receives equals this value.
        /// </summary>
        public int nDownload;									//下载句柄
        public int nPlayerStatus;								//0-播放；1-停止；2-暂停
        /// <summary>
        /// Kept between -4 and 4 by the fast and slow buttons; 0 is normal speed, and stopping or
        /// pausing resets it to 0.
        /// </summary>
        public int nPlaySpeed;                                  //放像速度
        /// <summary>
        /// Counts the picture chunks written in the current download; button_Download_Click sets it
        /// to 0 so that only the first chunk loses its header.
        /// </summary>
        public int nPicHead;						//按时间查询录像头部不需保存数据头
        public bool bDownloading;		                        //标识下载
        public string language;                                 //语言
        /// <summary>
        /// Filled by button_Search_Click and read again by time-based playback and download, so
        /// changing the pickers after a search does not affect those requests.
        /// </summary>
        public string strBeginDate;                             //开始日期
        public string strEndDate;                               //结束日期
        public string strBeginTime;                             //开始时间
        public string strEndTime;                               //结束时间
        public string strSelectFileType;                        //文件类型
        public string strSelectFileSubType;                     //文件子类型
        public string strFilePath;                              //文件保存路径
        public string text_fast;                                //快放文本
        public string text_slow;                                //慢放文本
        public string text_pause;                               //暂停文本
        public string text_continue;                            //继续文本
        public string text_download;                            //下载文本
        public string text_canceldown;                          //取消下载文本

        public PlayBackForm()
        {
            InitializeComponent();
            // The property is static, so this setting applies to every control in the process, not
            // only this form; SetProgress and CancelDownload change controls from within
            // RecordMediaCallBack.
            Control.CheckForIllegalCrossThreadCalls = false;            //跨线程访问需要设置此参数
        }

        private void PlayBackForm_Load(object sender, EventArgs e)
        {
            MultiLanguage.LoadLanguage(this);
            language = MultiLanguage.GetDefaultLanguage();
            // The button captions and record-type items come from the language name; with any
            // other value the texts stay null and the record-type list stays empty.
            if (language == "Chinese")
            {
                text_fast = "快放";
                text_slow = "慢放";
                text_pause = "暂停";
                text_continue = "继续";
                text_download = "下载";
                text_canceldown = "取消";

                // The order of these items must match the index switch in
                // comboBox_RecordType_SelectedIndexChanged.
                comboBox_RecordType.Items.Add("全");
                comboBox_RecordType.Items.Add("外部报警");
                comboBox_RecordType.Items.Add("移动侦测");
                comboBox_RecordType.Items.Add("定时录像");
                comboBox_RecordType.Items.Add("手动录像");
            }
            else if (language == "English")
            {
                text_fast = "Fast";
                text_slow = "Slow";
                text_pause = "Pause";
                text_continue = "Continue";
                text_download = "Download";
                text_canceldown = "Cancel";

                comboBox_RecordType.Items.Add("All");
                comboBox_RecordType.Items.Add("AlarmRecord");
                comboBox_RecordType.Items.Add("DetectRecord");
                comboBox_RecordType.Items.Add("TimeRecord");
                comboBox_RecordType.Items.Add("HandRecord");
            }
            // Setting the index fires comboBox_RecordType_SelectedIndexChanged, which gives
            // strSelectFileSubType its first value before any search.
            comboBox_RecordType.SelectedIndex = 0;                    //录像类型  
            radioButton_ByName.Select();                              //查找方式
            radioButton_Video.Select();                               //文件格式
            comboBox_DeviceList.Items.Clear();
            foreach (TreeNode node in XNetSDKDemo.Instance.devForm.DevTree.Nodes)
            {
                var nodeTag = (DeviceInfo)node.Tag;
                // Only devices with a positive login handle are listed, so a device that is not
                // logged in never reaches a search.
                if (nodeTag.hLoginID > 0)
                {
                    //将设备添加到下拉列表中
                    ComboxItem vItem = new ComboxItem(node.Text, node.Tag);
                    comboBox_DeviceList.Items.Add(vItem);
                    // Only the first assignment changes the index (from -1 to 0) and fires
                    // comboBox_DeviceList_SelectedIndexChanged, so the first logged-in device is
                    // the one whose channels load; with no logged-in device, hLoginID stays 0.
                    comboBox_DeviceList.SelectedIndex = 0;
                }
            }

            //初始化录像列表ListView，两列，第一列存放序号，第二列存放录像信息
            listView1.Columns.Add("No.", 40, HorizontalAlignment.Left);
            // The second column is 500 pixels wide, wider than the 352-pixel list, so long entries
            // scroll sideways.
            listView1.Columns.Add("Name", 500, HorizontalAlignment.Left);

        }

        //关闭窗口时停止下载和放像
        private void PlayBackForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            // The download is cancelled before playback stops, and both calls do nothing when
            // their handle is already 0.
            CancelDownload();
            StopPlayBack();
            listView1.Items.Clear();
        }

        //选择了设备下拉菜单
        private void comboBox_DeviceList_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Old rows are cleared because their resFile indexes belong to the previous device's
            // search.
            listView1.Items.Clear();
            ComboxItem select = (ComboxItem)comboBox_DeviceList.SelectedItem;
            var devInfo = (DeviceInfo)select.Value;
            hLoginID = devInfo.hLoginID;
            comboBox_Channel.Items.Clear();

            // The channel list shows 1 through nChannelNum, while the requests send the zero-based
            // SelectedIndex, so list entry 3 is sent as channel 2.
            for (int i = 0; i < devInfo.nChannelNum; i++)
            {
                comboBox_Channel.Items.Add(i + 1);
            }
            // This needs at least one channel; on an empty ComboBox, setting index 0 throws
            // ArgumentOutOfRangeException.
            comboBox_Channel.SelectedIndex = 0;
        }

        //选择了通道下拉菜单
        private void comboBox_Channel_SelectedIndexChanged(object sender, EventArgs e)
        {
            // A channel change clears the results so that a row found on another channel cannot be
            // played or downloaded with the new channel number.
            listView1.Items.Clear();
        }

        //选择了录像类型下拉菜单
        private void comboBox_RecordType_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The index follows the item order added in PlayBackForm_Load; for example, index 2
            // (the third item) sends "M" as the subtype, and index 0 sends the "*" wildcard.
            switch (comboBox_RecordType.SelectedIndex)
            {
                case 0:
                    strSelectFileSubType = "*";
                    break;
                case 1:
                    strSelectFileSubType = "A";
                    break;
                case 2:
                    strSelectFileSubType = "M";
                    break;
                case 3:
                    strSelectFileSubType = "R";
                    break;
                case 4:
                    strSelectFileSubType = "H";
                    break;
                default:
                    break;
            }
        }

        //添加查找时间、时间格式      
        private void dateTimePicker_StartDate_ValueChanged(object sender, EventArgs e)
        {
            //如果查找类型为ByTime则结束日期默认与起始日期相同，查询录像限制在一天
            if (radioButton_ByTime.Checked)
            {
                // Runs on every begin-date change and copies the whole value, time part included,
                // into the disabled end-date picker.
                dateTimePicker_EndDate.Value = dateTimePicker_BeginDate.Value;
            }
        }

        //添加查找方式1
        private void radioButton_ByTime_CheckedChanged(object sender, EventArgs e)
        {
            if (radioButton_ByTime.Checked)
            {
                // Time mode locks the range to one day and allows only video, so the callback's
                // h264 frame path is the one used for downloads.
                dateTimePicker_EndDate.Value = dateTimePicker_BeginDate.Value;
                dateTimePicker_EndDate.Enabled = false;
                radioButton_Video.Checked = true;
                radioButton_Picture.Visible = false;
            }
            else
            {
                dateTimePicker_EndDate.Enabled = true;
                radioButton_Picture.Visible = true;
            }

        }

        //添加视频1
        private void radioButton_Video_CheckedChanged(object sender, EventArgs e)
        {
            // This handler and the picture handler set the type that searches send and that picks
            // the callback's write path and the download's extension.
            strSelectFileType = "h264";
        }

        //添加图片1
        private void radioButton_Picture_CheckedChanged(object sender, EventArgs e)
        {
            strSelectFileType = "jpg";
        }

        //指针偏移
        internal static IntPtr IntPtrOffset(IntPtr pbase, int offset)
        {
            // The width of IntPtr decides between 32-bit and 64-bit arithmetic, so the offset is
            // added at the native pointer size on either platform.
            if (4 == IntPtr.Size)
            {
                return (IntPtr)(pbase.ToInt32() + offset);
            }
            else
            {
                return (IntPtr)(pbase.ToInt64() + offset);
            }
        }

        //下载和放像回调函数
        private unsafe int RecordMediaCallBack(int hMedia, int nDataType, int nDataLen, int nParam2, int nParam3, IntPtr szString, IntPtr pData, long pDataInfo, int nSeq, IntPtr pUserData, IntPtr pMsg)
        {
            //录像数据
            if ((int)SXSDK_ENUM_MSG_TYPE.XSDK_TYPE_OF_DATA_RECORD_HEAD_INFO == nDataType)
            {
                //录像下载
                if ((nDownload > 0) && (nDownload == hMedia))
                {
                    // An empty data chunk is acknowledged with 0 and nothing is written.
                    if (nDataLen <= 0)
                    {
                        return 0;
                    }
                    if (strSelectFileType == "jpg")//下载图片
                    {
                        if (nPicHead == 0)//头部图片需要去掉16字节数据头，不然图片看不了。
                        {
                            // For example, a 4096-byte first chunk becomes 4080 bytes copied from
                            // pData plus 16.
                            nDataLen = nDataLen - 16;
                            Byte[] Data = new byte[nDataLen];
                            Marshal.Copy(IntPtrOffset(pData, 16), Data, 0, nDataLen);
                            // Each chunk opens the file in Append mode and closes it again, so
                            // data accumulates in strFilePath across callbacks without a stream
                            // held open between them.
                            Stream myStream = new FileStream(strFilePath, FileMode.Append, FileAccess.Write);
                            BinaryWriter sw = new BinaryWriter(myStream);
                            sw.Write(Data);
                            sw.Close();
                            myStream.Close();
                            nPicHead++;
                        }
                        else//不是头部图片直接保存数据
                        {
                            Byte[] Data = new byte[nDataLen];
                            Marshal.Copy(pData, Data, 0, nDataLen);
                            Stream myStream = new FileStream(strFilePath, FileMode.Append, FileAccess.Write);
                            BinaryWriter sw = new BinaryWriter(myStream);
                            sw.Write(Data);
                            sw.Close();
                            myStream.Close();
                            nPicHead++;
                        }
                    }
                    else//下载视频
                    {
                        Byte[] Data = new byte[nDataLen];
                        Marshal.Copy(pData, Data, 0, nDataLen);
                        Stream myStream = new FileStream(strFilePath, FileMode.Append, FileAccess.Write);
                        BinaryWriter sw = new BinaryWriter(myStream);
                        sw.Write(Data);
                        sw.Close();
                        myStream.Close();
                        // A download by file measures progress by bytes, so no time is passed;
                        // SetProgress steps the bar by nDataLen / 1024, so an 8192-byte chunk adds
                        // 8 against a maximum of nFileLength.
                        SetProgress(nDataLen, 0);
                    }
                }
            }
            //录像下载完成
            else if ((int)SXSDK_ENUM_MSG_TYPE.XSDK_TYPE_OF_END == nDataType)
            {
                // Only the data-end state counts as completion; other end states fall through to
                // return 1 with nothing stopped.
                if (nDataLen == (int)EMediaChnState.EState_Media_DataEnd)
                {
                    if ((nDownload > 0) && (nDownload == hMedia))
                    {
                        // CancelDownload runs before the message box, so the handle, flag, bar and
                        // button text are reset before the box appears.
                        CancelDownload(); 
                        if (language == "Chinese")
                        {
                            MessageBox.Show("下载完成！");
                        }
                        else if (language == "English")
                        {
                            MessageBox.Show("Download Finish!");
                        }

                    }
                    // A playback that reaches the end of its data is closed the same way the stop
                    // button closes it.
                    if ((nRecordPlay > 0) && (nRecordPlay == hMedia))
                    {
                        StopPlayBack();
                    }
                }
            }
            else if ((int)SXSDK_ENUM_MSG_TYPE.XSDK_TYPE_OF_DATA_FRAM_INFO == nDataType)//帧数据
            {
                // pDataInfo arrives as a long and is read as a pointer to the frame description,
                // which supplies the frame bytes, length and timestamp.
                SXSDK_FRAME_INFO* vFrameInfo = (SXSDK_FRAME_INFO*)pDataInfo;
                if ((nDownload > 0) && (nDownload == hMedia))
                {
                    if (nDataLen <= 0)
                    {
                        return 0;
                    }
                    if (strSelectFileType == "h264")//按时间下载视频
                    {
                        // Frame downloads copy nLength bytes from pHeader rather than nDataLen
                        // bytes from pData.
                        Byte[] Data = new byte[vFrameInfo->nLength];
                        Marshal.Copy(vFrameInfo->pHeader, Data, 0, vFrameInfo->nLength);
                        Stream myStream = new FileStream(strFilePath, FileMode.Append, FileAccess.Write);
                        BinaryWriter sw = new BinaryWriter(myStream);
                        sw.Write(Data);
                        sw.Close();
                        myStream.Close();
                        // This gives seconds since midnight, so 13:05:20 becomes 47120. It is
                        // compared against the begin-time picker in SetProgress.
                        int nDownloadTime = vFrameInfo->nHour * 3600 + vFrameInfo->nMinute * 60 + vFrameInfo->nSecond;
                        // A frame stamped on a day other than the begin date reports 0, which
                        // SetProgress clamps to the start of the bar.
                        if (vFrameInfo->nDay != dateTimePicker_BeginDate.Value.Day)
                        {
                            nDownloadTime = 0;
                        }
                        SetProgress(nDataLen, nDownloadTime);
                    }
                }
                if (vFrameInfo->nType == (int)EM_MEDIA_FRAME_TYPE.EM_MFTYPE_FRAME)
                {
                    int length = vFrameInfo->nFrameLength;
                    IntPtr pContent = vFrameInfo->pContent;
                }

            }
            return 1;
        }

        //录像搜索按钮
        private unsafe void button_Search_Click(object sender, EventArgs e)
        {
            listView1.Items.Clear();
            // Parts are not zero-padded, so a month of 1 and a day of 9 give "-1-9"; the time
            // strings come from ToLongTimeString and so follow the current culture's format.
            strBeginDate = dateTimePicker_BeginDate.Value.Year.ToString() + "-" + dateTimePicker_BeginDate.Value.Month.ToString() + "-" + dateTimePicker_BeginDate.Value.Day.ToString();//设置搜索开始日期
            strEndDate = dateTimePicker_EndDate.Value.Year.ToString() + "-" + dateTimePicker_EndDate.Value.Month.ToString() + "-" + dateTimePicker_EndDate.Value.Day.ToString();//设置搜索结束日期
            strBeginTime = dateTimePicker_BeginTime.Value.ToLongTimeString();//开始搜索时间
            strEndTime = dateTimePicker_EndTime.Value.ToLongTimeString();//结束搜索时间
            if (radioButton_ByName.Checked)
            {
                SXSDKQueryRecordReq QueryCondition = new SXSDKQueryRecordReq();//录像文件搜索条件
                QueryCondition.sBeginTime = strBeginDate + " " + strBeginTime;
                QueryCondition.sEndTime = strEndDate + " " + strEndTime;
                QueryCondition.sFileType = strSelectFileType;
                QueryCondition.sFileSubType = strSelectFileSubType;
                // The device receives the zero-based combo index as the channel.
                QueryCondition.nChannel = comboBox_Channel.SelectedIndex;
                QueryCondition.nStreamType = 0;
               
                // The unmanaged buffer holds 64 result structures, the same count passed as the
                // capacity on the next line.
                IntPtr pResult = Marshal.AllocHGlobal(Marshal.SizeOf(typeof(SXSDKQueryRecordRes)) * 64);//查找后返回的路径列表
                int nResultCount = XNetSDK.XSDK_DevFindFileSyn(hLoginID, ref QueryCondition, pResult, 64, 5000);//搜寻指定条件的录像文件  返回找到的录像文件个数
                // A count of 0 or less leaves the list empty; the buffer is still freed below.
                if (nResultCount > 0)
                {
                    listView1.BeginUpdate();
                    for (int i = 0; i < nResultCount; i++)
                    {
                        int* offsetValue = (int*)pResult.ToPointer();                   //创建一个待偏移的内存指针pResult
                        // An int pointer moves in 4-byte steps, so the byte offset is divided by
                        // 4; with a 200-byte structure, entry 3 is 150 ints, or 600 bytes, from
                        // the start.
                        offsetValue += Marshal.SizeOf(typeof(SXSDKQueryRecordRes)) * i / 4;//每次偏移后得到倍数大小，这里除4是为了转换单位，将自己变为int类型的倍数
                        IntPtr pOffset = new IntPtr(offsetValue);                       //将偏移后的内存指向字符处
                        // PtrToStructure copies each entry into managed memory, which is why the
                        // buffer can be freed after the loop while resFile keeps the results.
                        resFile[i] = (SXSDKQueryRecordRes)Marshal.PtrToStructure(pOffset, typeof(SXSDKQueryRecordRes)); //依次取内存中的数据保存到结构体数组resFile中
                        ListViewItem item = new ListViewItem();                         //创建一个ListView临时存储查询数据
                        // ImageIndex is used as the link back to resFile[i], not to pick an image;
                        // download, playback and SetProgress read it back.
                        item.ImageIndex = i;
                        item.Text = (i + 1).ToString();
                        item.SubItems.Add(resFile[i].sBeginTime + "-" + resFile[i].sEndTime + "(" + resFile[i].nFileLength + "KB)");
                        listView1.Items.Add(item);                                      //将临时数据添加到listview中供用户查看 
                    }
                    listView1.EndUpdate();
                }
                Marshal.FreeHGlobal(pResult);
            }
            else if (radioButton_ByTime.Checked)
            {
                SXSDKSearchByTimeReq QueryCondition = new SXSDKSearchByTimeReq();//录像文件搜索条件
                QueryCondition.sBeginTime = strBeginDate + " " + strBeginTime;
                QueryCondition.sEndTime = strEndDate + " " + strEndTime;                
                QueryCondition.sFileType = strSelectFileType;
                QueryCondition.sFileSubType = strSelectFileSubType;
                QueryCondition.nHighChannel = 0;
                // Channels are sent as a bit mask, so zero-based channel 2 becomes 1 << 2 = 4.
                QueryCondition.nLowChannel = 1 << comboBox_Channel.SelectedIndex;
                QueryCondition.nHighStreamType = "0x00105CC8";
                QueryCondition.nLowStreamType = "0x00000000";
                
                SXSDKSearchByTimeRes result = new SXSDKSearchByTimeRes();
                // The whole range comes back as one row, made from the request's own begin and end
                // times rather than from the result object.
                int ret = XNetSDK.XSDK_DevFindFileByTimeSyn(hLoginID, ref QueryCondition, result, 5000);
                if (ret > 0) //找到的录像文件数量
                {
                    listView1.BeginUpdate();
                    ListViewItem item = new ListViewItem();                //创建一个ListView临时存储查询数据
                    // A new item's ImageIndex is -1, so the row reads "1"; time-based playback and
                    // download ignore this index.
                    item.Text = (item.ImageIndex + 2).ToString();
                    item.SubItems.Add(QueryCondition.sBeginTime + "-" + QueryCondition.sEndTime);
                    listView1.Items.Add(item);                             //将临时数据添加到listview中供用户查看
                    listView1.EndUpdate();
                }
            }
        }

        //录像下载按钮
        private void button_Download_Click(object sender, EventArgs e)
        {
            // The same button starts and cancels, so a click while bDownloading is true only stops
            // the running download.
            if (bDownloading)//正在下载则取消下载
            {
                CancelDownload();
                return;
            }
            if (listView1.FocusedItem == null)
            {
                return;
            }
            // For rows from a search by file this is the resFile slot; for the single time-based
            // row it is -1 and is not used below.
            int nIndex = listView1.FocusedItem.ImageIndex;//判断选中的列是否有数据
            nPicHead = 0;
            strFilePath = ".\\Download\\";
            // The extension is chosen from the file type, giving ".\Download\<name>.jpg" or
            // ".h264" relative to the working directory. It is part of the path before the
            // download starts, because data may arrive as soon as the call returns. FileStream
            // does not create that folder, so it must already exist.
            string strExtension;
            if (strSelectFileType == "jpg")
            {
                strExtension = ".jpg";
            }
            else
            {
                strExtension = ".h264";
            }

            if (radioButton_ByName.Checked)
            {
                // The offsets expect sBeginTime shaped as yyyy-MM-dd HH:mm:ss, which yields a name
                // such as yyyy_MM_dd_HH_mm_ss.h264.
                strFilePath = strFilePath + resFile[nIndex].sBeginTime.Substring(0, 4) + "_" + resFile[nIndex].sBeginTime.Substring(5, 2) + "_" + resFile[nIndex].sBeginTime.Substring(8, 2) + "_" + resFile[nIndex].sBeginTime.Substring(11, 2) + "_" + resFile[nIndex].sBeginTime.Substring(14, 2) + "_" + resFile[nIndex].sBeginTime.Substring(17, 2) + strExtension;
                SXMediaRecordReq PlayCondition = new SXMediaRecordReq();
                PlayCondition.sBeginTime = resFile[nIndex].sBeginTime;//开始时间
                PlayCondition.sEndTime = resFile[nIndex].sEndTime;//结束时间
                PlayCondition.sFileName = resFile[nIndex].sFileName;//目录
                PlayCondition.nChannel = comboBox_Channel.SelectedIndex;
                PlayCondition.nRequestType = (int)SXSDK_ENUM_RECORD_RESQUEST_FLAG.XSDK_RECORD_REQUEST_FLAG_BY_FILE_NAME;//通过文件路径名查找录像
                _recordCallback = new XNetSDK.PXSDK_MessageCallBack(RecordMediaCallBack);
                PlayCondition.result.pMsgCallback = _recordCallback;
                // The returned handle goes straight into nDownload, which the callback compares
                // against hMedia, so data for this download is matched by handle.
                nDownload = XNetSDK.XSDK_MediaRecordDownloadByName(hLoginID, ref PlayCondition, 0, 4000);
            }
            else if (radioButton_ByTime.Checked)
            {
                // Hour, minute and second are not padded, so 9:05:00 to 10:00:00 gives
                // "9_5_0_10_0_0.h264".
                strFilePath = strFilePath + dateTimePicker_BeginTime.Value.Hour + "_" + dateTimePicker_BeginTime.Value.Minute + "_" + dateTimePicker_BeginTime.Value.Second + "_"
                    + dateTimePicker_EndTime.Value.Hour + "_" + dateTimePicker_EndTime.Value.Minute + "_" + dateTimePicker_EndTime.Value.Second + strExtension;
                SXMediaRecordReq PlayCondition = new SXMediaRecordReq();
                // These strings come from the last search, not from the pickers as they are now.
                PlayCondition.sBeginTime = strBeginDate + " " + strBeginTime;
                PlayCondition.sEndTime = strEndDate + " " + strEndTime;
                PlayCondition.nStreamType = 0;
                PlayCondition.nChannel = comboBox_Channel.SelectedIndex;
                PlayCondition.nRequestType = (int)SXSDK_ENUM_MSG_TYPE.XSDK_TYPE_OF_DATA_FRAM_INFO;
                _recordCallback = new XNetSDK.PXSDK_MessageCallBack(RecordMediaCallBack);
                PlayCondition.result.pMsgCallback = _recordCallback;
                nDownload = XNetSDK.XSDK_MediaRecordDownload(hLoginID, ref PlayCondition, 0, 4000);//按时间下载之需要该步骤（这个区别非常大，一定要注意）                                            
            }
            // Only a positive handle counts as started; otherwise the flag and button text stay as
            // they were.
            if (nDownload > 0)
            {
                bDownloading = true;
                button_Download.Text = text_canceldown;
            }

        }

        //取消下载标识
        public void CancelDownload()
        {
            if (nDownload > 0)
            {
                // The SDK stream stops first, and then the handle is set to 0, so any later
                // callback for the old handle no longer matches nDownload.
                XNetSDK.XSDK_MediaStop(nDownload);
                nDownload = 0;
                bDownloading = false;
                progressBar1.Value = 0;
                button_Download.Text = text_download;//下载按钮显示下载
            }
        }

        //双击时进行播放
        private void listView1_DoubleClick(object sender, EventArgs e)
        {
            // Picture results are not played on double-click; video rows go through the same path
            // as the Play button.
            if (radioButton_Picture.Checked)
            {
                return;
            }
            button_play_Click(null, null);
        }
        
        //放像按钮
        private void button_play_Click(object sender, EventArgs e)
        {
            StartPlayBack();
            this.button_fast.Text = text_fast;
            this.button_slow.Text = text_slow;
            this.button_pause.Text = text_pause;
        }

        //开始放像
        public void StartPlayBack()
        {
            // Any current playback is closed first, so only one playback handle is ever held in
            // nRecordPlay.
            StopPlayBack();
            // Nothing is played until a row has focus.
            if (listView1.FocusedItem == null)
            {
                return;
            }
            // For a search by file this picks the resFile entry; the time branch below builds its
            // range from the stored search strings instead.
            int nIndex = listView1.FocusedItem.ImageIndex;
            if (radioButton_ByName.Checked)
            {
                SXMediaRecordReq PlayCondition = new SXMediaRecordReq();
                PlayCondition.sBeginTime = resFile[nIndex].sBeginTime;
                PlayCondition.sEndTime = resFile[nIndex].sEndTime;
                PlayCondition.sFileName = resFile[nIndex].sFileName;
                PlayCondition.nChannel = comboBox_Channel.SelectedIndex;
                PlayCondition.nRequestType = (int)SXSDK_ENUM_MSG_TYPE.XSDK_TYPE_OF_DATA_FRAM_INFO;
                PlayCondition.nDecodeType = (int)SXSDK_ENUM_COLORFORMAT_TYPE.SXSDK_COLORFORMAT_I420;
                // Decoded I420 frames are drawn into the playbackwindow group box through its
                // window handle.
                PlayCondition.hShowWindows = playbackwindow.Handle;
                _recordCallback = new XNetSDK.PXSDK_MessageCallBack(RecordMediaCallBack);
                PlayCondition.result.pMsgCallback = _recordCallback;
                nRecordPlay = XNetSDK.XSDK_MediaRecordPlayByName(hLoginID, ref PlayCondition, 0, 4000);//dwStreamType  0:主辅码流; 1:主码流; 2:辅码流; 主码流为0x00105CC8（主码流类型）、次码流为0x00000000
            }
            else if (radioButton_ByTime.Checked)
            {
                SXMediaRecordReq PlayCondition = new SXMediaRecordReq();
                PlayCondition.sBeginTime = strBeginDate + " " + strBeginTime;
                PlayCondition.sEndTime = strEndDate + " " + strEndTime;
                PlayCondition.nStreamType = 0;
                PlayCondition.nChannel = comboBox_Channel.SelectedIndex;
                PlayCondition.nRequestType = (int)SXSDK_ENUM_MSG_TYPE.XSDK_TYPE_OF_DATA_FRAM_INFO;
                PlayCondition.nDecodeType = (int)SXSDK_ENUM_COLORFORMAT_TYPE.SXSDK_COLORFORMAT_I420;
                PlayCondition.hShowWindows = playbackwindow.Handle;
                _recordCallback = new XNetSDK.PXSDK_MessageCallBack(RecordMediaCallBack);
                PlayCondition.result.pMsgCallback = _recordCallback;
                nRecordPlay = XNetSDK.XSDK_MediaRecordPlay(hLoginID, ref PlayCondition, 0, 4000);//按时间放像之需要该步骤                                           
            }

            // A failed start leaves nPlayerStatus at the stopped value set by StopPlayBack, or at
            // its earlier value if nothing was playing.
            if (nRecordPlay > 0)
            {
                nPlayerStatus = (int)PLAYSTATUS.STATUS_PLAY;
            }
        }

        //停止放像按钮
        private void button_stop_Click(object sender, EventArgs e)
        {
            StopPlayBack();
        }

        //停止放像
        public void StopPlayBack()
        {
            if (nRecordPlay > 0)
            {
                XNetSDK.XSDK_MediaStop(nRecordPlay);
                // The speed and captions are reset here so that the next playback starts at normal
                // speed with plain button texts.
                nPlayerStatus = (int)PLAYSTATUS.STATUS_STOP;
                nRecordPlay = 0;
                nPlaySpeed = 0;
                this.button_fast.Text = text_fast;
                this.button_slow.Text = text_slow;
                this.button_pause.Text = text_pause;
                // Invalidate asks the group box to repaint, which replaces the last decoded frame
                // left in it.
                playbackwindow.Invalidate();
            }
        }

        //停止暂停播放按钮
        private void button_pause_Click(object sender, EventArgs e)
        {
            if (nRecordPlay <= 0)
            {
                return;
            }
            if (nPlayerStatus == (int)PLAYSTATUS.STATUS_PLAY)//播放
            {
                // Pausing returns the speed to normal before pausing, so resuming plays at speed 0
                // whatever the speed was before.
                nPlaySpeed = 0;
                this.button_fast.Text = text_fast;
                this.button_slow.Text = text_slow;
                this.button_pause.Text = text_continue;
                XNetSDK.XSDK_MediaSetSpeed(nRecordPlay, nPlaySpeed);
                XNetSDK.XSDK_MediaPause(nRecordPlay, true);
                nPlayerStatus = (int)PLAYSTATUS.STATUS_PAUSE;
               
            }
            else if (nPlayerStatus == (int)PLAYSTATUS.STATUS_PAUSE) //暂停
            {
                this.button_pause.Text = text_pause;
                XNetSDK.XSDK_MediaPause(nRecordPlay, false);
                nPlayerStatus = (int)PLAYSTATUS.STATUS_PLAY;
            }
        }

        //快放按钮
        private void button_fast_Click(object sender, EventArgs e)
        {
            if (nRecordPlay <= 0)
            {
                return;
            }
            // Speed changes are ignored while paused; only the playing state is handled.
            if (nPlayerStatus == (int)PLAYSTATUS.STATUS_PLAY)//放像播放
            {
                if (nPlaySpeed < 4)
                {
                    // Each click moves one step toward 4; for example, from -2 it goes to -1, and
                    // the slow caption then shows the -1.
                    nPlaySpeed = nPlaySpeed + 1; 
                    XNetSDK.XSDK_MediaSetSpeed(nRecordPlay, nPlaySpeed);
                    if (nPlaySpeed > 0)
                    {
                        this.button_fast.Text = text_fast + nPlaySpeed;
                        this.button_slow.Text = text_slow;
                    }
                    else if (nPlaySpeed < 0)
                    {
                        this.button_fast.Text = text_fast;
                        this.button_slow.Text = text_slow + nPlaySpeed;
                    }
                    else
                    {
                        this.button_fast.Text = text_fast;
                        this.button_slow.Text = text_slow;
                    }
                }
                else
                {
                    // At the upper limit the speed is sent again as 4 and the caption stays "fast"
                    // plus 4.
                    nPlaySpeed = 4;
                    XNetSDK.XSDK_MediaSetSpeed(nRecordPlay, nPlaySpeed);
                    this.button_fast.Text = text_fast + nPlaySpeed;
                    this.button_slow.Text = text_slow;
                }
            }
        }

        //增加慢放速度
        private void button_slow_Click(object sender, EventArgs e)
        {
            if (nRecordPlay <= 0)
            {
                return;
            }
            if (nPlayerStatus == (int)PLAYSTATUS.STATUS_PLAY)
            {
                if (nPlaySpeed > -4)//慢播-4为最大
                {
                    // Each click moves one step toward -4; for example, from 2 it goes to 1, and
                    // the fast caption still shows the positive speed.
                    nPlaySpeed = nPlaySpeed - 1; 
                    XNetSDK.XSDK_MediaSetSpeed(nRecordPlay, nPlaySpeed);
                    if (nPlaySpeed < 0)
                    {
                        this.button_fast.Text = text_fast;
                        this.button_slow.Text = text_slow + nPlaySpeed;
                    }
                    else if (nPlaySpeed > 0)
                    {
                        this.button_fast.Text = text_fast + nPlaySpeed;
                        this.button_slow.Text = text_slow;
                    }
                    else
                    {
                        this.button_fast.Text = text_fast;
                        this.button_slow.Text = text_slow;
                    }
                }
                else
                {
                    nPlaySpeed = -4;
                    XNetSDK.XSDK_MediaSetSpeed(nRecordPlay, nPlaySpeed);
                    this.button_fast.Text = text_fast;
                    this.button_slow.Text = text_slow + nPlaySpeed;
                }
            }
        }

        //下载时的进度条
        private void SetProgress(int nDataLen, int nDownloadTime)
        {
            // A new search during the download clears the list, and the bar stops there.
            if (listView1.FocusedItem == null)
            {
                return;
            }
            int nIndex = listView1.FocusedItem.ImageIndex;
            int nEndTime, nBeginTime, nTimeSpan;
            int nReceiveTime;
            // Both ends are seconds since midnight from the time pickers only; for example,
            // 10:00:00 gives 36000 and 10:30:00 gives 37800, a span of 1800.
            nEndTime = dateTimePicker_EndTime.Value.Hour * 3600 + dateTimePicker_EndTime.Value.Minute * 60 + dateTimePicker_EndTime.Value.Second;
            nBeginTime = dateTimePicker_BeginTime.Value.Hour * 3600 + dateTimePicker_BeginTime.Value.Minute * 60 + dateTimePicker_BeginTime.Value.Second;
            nTimeSpan = nEndTime - nBeginTime;
            // An end time earlier than the begin time gives a span of 0, so the bar has no range
            // to fill.
            if (nTimeSpan < 0)
            {
                nTimeSpan = 0;
            }
            // With the example above, a frame stamped 10:15:00 (36900) gives 900, which fills half
            // of the 1800-second bar.
            nReceiveTime = nDownloadTime - nBeginTime;
            // Frames stamped before the begin time, or reported as 0, are held at the start of the
            // bar, and frames stamped after the end time at its end.
            if (nReceiveTime < 0)
            {
                nReceiveTime = 0;
            }
            if (nReceiveTime > nTimeSpan)
            {
                nReceiveTime = nTimeSpan;
            }
            if (radioButton_ByName.Checked)
            {
                int Len = resFile[nIndex].nFileLength;
                progressBar1.Maximum = Len;
                // Step is whole kilobytes, so any chunk under 1024 bytes adds nothing, and the
                // bar's maximum is the file length in KB from the search.
                progressBar1.Step = nDataLen / 1024;
                progressBar1.PerformStep();
            }
            else if (radioButton_ByTime.Checked)
            {
                progressBar1.Maximum = nTimeSpan;
                // The value is set directly instead of stepped, so frames that arrive out of order
                // can move the bar backward.
                progressBar1.Value = nReceiveTime;//进度要与上面搜索的参数一致，是一段时间
            }
        }
    }
}
