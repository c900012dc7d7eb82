using System;
using System.Runtime.InteropServices;

namespace User.XNetSDK
{
    #region 初始化 登录
    /// <summary>
    /// SDK 版本信息
    /// </summary>
    public struct SXPLSDKVersion
    {
        /// <summary>
        /// 版本号
        /// </summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 64)]
        public string sVersion;
        /// <summary>
        /// 编译时间
        /// </summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 64)]
        public string sCompileTime;
    };

    /// <summary>
    /// 设备信息
    /// </summary>
    public struct SXSDKDASDeviceInfo
    {
        /// <summary>
        /// Fixed-size inline buffers: ByValTStr copies at most SizeConst-1 characters plus a
        /// terminator, so a longer IP, ID or password is cut short without error.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 64)]
        public string sDevIP;
        public Int32 nDevPort;
        public Int32 nChannelNum;
        /// <summary>
        /// The device ID buffer here is 128 wide while user name and password are 64;
        /// SXSDKLoginParam uses the same widths, so values copied between the two fit unchanged.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 128)]
        public string sDevId;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 64)]
        public string sDevType;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 64)]
        public string sUserName;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 64)]
        public string sPassword;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 64)]
        public string sEncryptType;
        /// <summary>
        /// This 512-wide reserved block is part of the layout; shrinking or removing it changes the
        /// struct size the native side expects.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 512)]
        public string sRes;
    };

    /// <summary>
    /// SDK 初始化参数
    /// </summary>
    public struct SXSDKInitParam
    {
        /// <summary>
        /// The struct has no StructLayout attribute, but C# structs default to sequential layout,
        /// so field order here is the wire order and must not be rearranged.
        /// </summary>
        public Int32 nLogLevel;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 256)]
        public string szTempPath;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 256)]
        public string szConfigPath;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 64)]
        public string szPlatUUID;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 128)]
        public string szPlatAppKey;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 128)]
        public string szPlatAppSecret;
        public Int32 nPlatMovedCard;
        /// <summary>
        /// A delegate or struct held inside a marshalled struct is only as valid as its managed
        /// owner; the receiver must stay alive for as long as the library may call back through it.
        /// </summary>
        public SMsgReceiver mainMsgCallBack;
    };

    /// <summary>
    /// 设备登录参数
    /// </summary>
    public struct SXSDKLoginParam
    {
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 128)]
        public string sDevId;
        public Int32 nDevPort;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 64)]
        public string sUserName;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 64)]
        public string sPassword;
        /// <summary>
        /// An enum field marshals as its underlying type, an Int32 unless EDEV_CNN_TYPE declares
        /// another base type.
        /// </summary>
        public EDEV_CNN_TYPE nCnnType;
    };
    #endregion

    #region 录像查询
    /// <summary>
    /// 录像查询 请求参数
    /// </summary>
    public struct SXSDKQueryRecordReq
    {
        public Int32 nChannel;
        public Int32 nStreamType;
        /// <summary>
        /// Times are passed as text in 32-wide buffers; the playback request documents the format
        /// 'YYYYMMDD HH:mm:SS', 17 characters, which leaves room for the terminator.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 32)]
        public string sBeginTime;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 32)]
        public string sEndTime;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 32)]
        public string sFileType;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 32)]
        public string sFileSubType;
    };

    /// <summary>
    /// 录像查询 返回结果
    /// </summary>
    public struct SXSDKQueryRecordRes
    {
        public Int32 nChannel;
        /// <summary>
        /// Result fields are filled by the native side; their order must match its record layout
        /// exactly or every later field reads shifted data.
        /// </summary>
        public Int32 nFileLength;
        public Int32 nDiskNo;
        public Int32 nSerialNo;
        public Int32 nStreamType;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 32)]
        public string sFileType;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 32)]
        public string sFileSubType;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 32)]
        public string sBeginTime;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 32)]
        public string sEndTime;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 128)]
        public string sFileName;
    };

    /// <summary>
    /// 按时间查询录像 通道信息
    /// </summary>
    public struct SXSDKSearchByTimeInfo
    {
        public Int32 iChannel;
        /// <summary>
        /// The bitmap is 720 bytes; 720 × 8 = 5760 bits, which is 4 bits per minute over a
        /// 1440-minute day.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 720)]
        public byte[] cRecordBitMap;
    };

    /// <summary>
    /// 按时间查询录像 请求参数
    /// </summary>
    public struct SXSDKSearchByTimeReq
    {
        public Int32 nHighChannel;
        public Int32 nLowChannel;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 32)]
        public string sFileType;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 32)]
        public string sFileSubType;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 32)]
        public string sBeginTime;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 32)]
        public string sEndTime;
        /// <summary>
        /// Despite the n prefix, both stream types are strings in 32-wide buffers, not integers;
        /// the name does not reflect the marshalled type.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 32)]
        public string nHighStreamType;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 32)]
        public string nLowStreamType;
        /// <summary>
        /// iSync follows six 32-wide strings, so it sits at byte offset 8 + 6×32 = 200 from the
        /// start.
        /// </summary>
        public Int32 iSync;
    };

    /// <summary>
    /// 按时间查询录像 返回结果
    /// </summary>
    public struct SXSDKSearchByTimeRes
    {
        /// <summary>
        /// Only one SXSDKSearchByTimeInfo is held inline; nInfoNum can report more channels than
        /// this struct has room to return.
        /// </summary>
        public Int32 nInfoNum;
        [MarshalAs(UnmanagedType.Struct)]
        public SXSDKSearchByTimeInfo ByTimeInfo;
    };

    /// <summary>
    /// 录像日历查询 请求参数
    /// </summary>
    public struct SXSDKSearchCalendarReq
    {
        /// <summary>
        /// Year and month select one calendar month; the reply is a single Int32 mask, enough bits
        /// for a month of at most 31 days.
        /// </summary>
        public Int32 year;
        public Int32 month;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 8)]
        public string fileType;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 8)]
        public string sEvent;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 16)]
        public string rev;
    };

    /// <summary>
    /// 录像日历查询 返回结果
    /// </summary>
    public struct SXSDKSearchCalendarRes
    {
        /// <summary>
        /// One bit per day fits in 32 bits; a month never needs more than 31 of them.
        /// </summary>
        public Int32 mask;
    };
    #endregion

    #region 媒体流 播放
    /// <summary>
    /// 媒体实时流 请求参数
    /// </summary>
    public struct SXMediaRealPlayReq
    {
        /// <summary>
        /// 设备端通道索引号
        /// </summary>
        /// /// [in]
        public Int32 nChannel;
        /// <summary>
        /// 0 为主码流，1 为辅码流
        /// Bit0-Bit1：0 为主码流；1 为辅码流 0；2 为辅码流 1；3 为辅码流 2。
        /// Bit2：Bit0-Bit1 配置为辅码流时有效，不指定辅码流由前端设备决定。设为 0 则前端
        /// 会依次送出辅码流，由解码端进行软解码，设置为 1 则保持辅码流，由解码端进行硬解
        /// 码。
        /// </summary>
        /// /// [in]
        public Int32 nStreamType;
        /// <summary>
        /// 请求的媒体流类型: 0 音视频，1 音频，2 视频
        /// </summary>
        /// /// [in]
        public Int32 nRequestType;
        /// <summary>
        /// 解码方式: FFMPEG 硬件解码、FFMPEG 软件解码、海思
        /// </summary>
        /// /// [in]
        public Int32 nDecodeType;
        /// <summary>
        /// 返回消息
        /// </summary>
        /// /// [in]
        public SMsgReceiver result;
        /// <summary>
        /// 播放窗口句柄
        /// </summary>
        /// /// [in]
        public IntPtr hShowWindows;
        /// <summary>
        /// 保留字段
        /// </summary>
        /// /// [in]
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 128)]
        public string res;
    };

    /// <summary>
    /// 媒体录像流 请求参数
    /// </summary>
    public struct SXMediaRecordReq
    {
        /// <summary>
        /// 通道号
        /// </summary>
        /// /// [in]
        public Int32 nChannel;
        /// <summary>
        /// 0 为主码流；1 为辅码流 0；2 为辅码流 1；3 为辅码流 2
        /// </summary>
        /// /// [in]
        public Int32 nStreamType;
        /// <summary>
        /// 录像开始时间，格式：'YYYYMMDD HH:mm:SS'
        /// </summary>
        /// /// [in]
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 32)]
        public string sBeginTime;
        /// <summary>
        /// 录像结束时间，格式：'YYYYMMDD HH:mm:SS'
        /// </summary>
        /// /// [in]
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 32)]
        public string sEndTime;
        /// <summary>
        /// 录像流文件名，如果指定文件名则下载单个文件，全是'\0'则由开始/结束时间指定多个文件
        /// </summary>
        /// /// [in]
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 64)]
        public string sFileName;
        /// <summary>
        /// 智能事件回放事件，如下:
        /// None - 无，PersonLeft - 人员离岗， Track - 轨迹回放， MeterReading - 抄表回放
        /// 为"None"时表示为普通录播，其余情况均为智能播放。
        /// </summary>
        /// /// [in]
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 64)]
        public string sIntelligentPlayBackEvent;
        /// <summary>
        /// 智能效果回放速度
        /// </summary>
        /// /// [in]
        public Int32 nIntelligentPlayBackSpeed;
        /// <summary>
        /// 录像请求类型: 录像回放、录像下载
        /// 取值范围为 EMediaReqType
        /// </summary>
        /// /// [in]
        public Int32 nRequestType;
        /// <summary>
        /// 解码类型: FFMPEG 硬件解码、FFMPEG 软件解码、海思
        /// 取值范围为 EDecodeObjectType
        /// </summary>
        /// /// [in]
        public Int32 nDecodeType;
        /// <summary>
        /// 返回消息回调: 状态回调、音视频数据回调等
        /// </summary>
        /// /// [in]
        public SMsgReceiver result;
        /// <summary>
        /// 播放回放句柄
        /// </summary>
        /// /// [in]
        public IntPtr hShowWindows;
    }

    /// <summary>
    /// 媒体对讲流 请求参数
    /// </summary>
    public struct SXMediaTalkReq
    {
        /// <summary>
        /// 比特率
        /// </summary>
        /// /// [in]
        public Int32 nBitRate;
        /// <summary>
        /// 对讲采样率
        /// </summary>
        /// /// [in]
        public Int32 nSampleRate;
        /// <summary>
        /// 采样位数
        /// </summary>
        /// /// [in]
        public Int32 nSampleBit;
        /// <summary>
        /// 编码类型
        /// </summary>
        /// /// [in]
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 64)]
        public string nEncodeType;
        /// <summary>
        /// 对讲时是否播放设备音频
        /// </summary>
        /// /// [in]
        public bool bPlayAuduio;
        /// <summary>
        /// 请求对讲类型
        /// 取值范围为 EMediaReqType
        /// </summary>
        /// /// [in]
        public Int32 nRequestType;
        /// <summary>
        /// 解码类型: FFMPEG 硬件解码、FFMPEG 软件解码、海思
        /// 取值范围为 EDecodeObjectType
        /// </summary>
        /// /// [in]
        public Int32 nDecodeType;
        /// <summary>
        /// 返回消息回调: 状态回调、音视频数据回调等
        /// </summary>
        /// /// [in]
        public SMsgReceiver result;
    };
    #endregion
}
