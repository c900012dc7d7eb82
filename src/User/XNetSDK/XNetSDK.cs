using System;
using System.Runtime.InteropServices;

namespace User.XNetSDK
{
    /// <summary>
    /// Underlying type is int so the -1 "none" value survives a cast to and from the native integer
    /// field; the later members count up from 0 by implicit numbering.
    /// </summary>
    public enum ENUM_GPS_METHOD : int
    {
        /// <summary>
        /// -1 means no timed upload at all; any code that treats the value as an index must check
        /// for it first.
        /// </summary>
        GPS_METHOD_None = -1, //无定时模式
        /// <summary>
        /// Implicitly 0: upload at a fixed interval given in seconds.
        /// </summary>
        GPS_METHOD_Timing, //定时上传，按间隔时间%d秒
        /// <summary>
        /// Implicitly 1. Selecting the intelligent mode means the upload interval setting is
        /// ignored, so it need not be filled in.
        /// </summary>
        GPS_METHOD_Intell, //若传为负数表示采用智能定时上传方式。
                           //目前负数固定为-1，且设定为该值时，不使用GpsUploadInterval这个参数
        GPS_METHOD_Change, //变化数上传,设定变化的参数
    }
    /// <summary>
    /// Static P/Invoke surface over XNetSDK.dll. Every entry point uses the default calling
    /// convention and default string marshalling, so strings go out as ANSI text, and the native
    /// library must be found on the DLL search path at first call. Asynchronous calls return at
    /// once and report their outcome through the message callback, matched by the nSeq value passed
    /// in; synchronous "Syn" variants block for up to nTimeout.
    /// </summary>
    public class XNetSDK
    {
        /// <summary>
        /// Signature the native side calls for every asynchronous result. The managed delegate
        /// instance handed to the SDK must be kept referenced for as long as the SDK may call it,
        /// or the garbage collector can reclaim it and the next callback lands on freed memory.
        /// szString and pMsg are native pointers that are only readable during the call, so copy
        /// their contents out before returning.
        /// </summary>
        public delegate Int32 PXSDK_MessageCallBack(Int32 hObject, Int32 nMsgId, Int32 nParam1, Int32 nParam2, Int32 nParam3, IntPtr szString, IntPtr pObject, Int64 lParam, Int32 nSeq, IntPtr pUserData,IntPtr pMsg);
        #region 基础接口 init/uninit/logout/login 
        /// <summary>
        /// SDK初始化
        /// </summary>
        /// <returns>0初始化成功，-1初始化失败</returns>
        [DllImport("XNetSDK.dll")]
        public extern static Int32 XSDK_Init(ref SXSDKInitParam pParam);

        /// <summary>
        /// SDK反初始化
        /// </summary>
        [DllImport("XNetSDK.dll")]
        public extern static void XSDK_UnInit();

        /// <summary>
        /// 获取SDK版本
        /// </summary>
        /// <param name="pSDKVersionInfo">Sdk版本号</param>
        [DllImport("XNetSDK.dll")]
        public extern static void XSDK_GetSDKVersion(ref SXPLSDKVersion pSDKVersionInfo);

        /// <summary>
        /// 活动状态设置和获取
        /// </summary>
        /// <param name="nActive">0暂停，1开启</param>
        [DllImport("XNetSDK.dll")]
        public extern static void XSDK_SetActive(Int32 nActive);

        /// <summary>
        /// 获取活动状态
        /// </summary>
        /// <returns>0暂停，1开启</returns>
        [DllImport("XNetSDK.dll")]
        public extern static Int32 XSDK_GetActive();

        /// <summary>
        /// 设备登录（异步）
        /// </summary>
        /// <param name="pParam">登录请求信息</param>
        /// <param name="nTimeout">超时时间</param>
        /// <param name="nSeq">会话ID</param>
        /// <returns>-1 登录失败 0等待回调消息</returns>
        [DllImport("XNetSDK.dll")]
        public extern static Int32 XSDK_DevLogin(ref SXSDKLoginParam pParam, Int32 nTimeout, Int32 nSeq);

        /// <summary>
        /// 设备登录(同步）
        /// </summary>
        /// <param name="pParam">登录请求信息</param>
        /// <param name="nTimeout">超时时间</param>
        /// <returns>-1 登录失败 0等待回调消息</returns>
        [DllImport("XNetSDK.dll")]
        public extern static Int32 XSDK_DevLoginSyn(ref SXSDKLoginParam pParam, Int32 nTimeout);

        /// <summary>
        /// 设备退出登录
        /// </summary>
        /// <param name="hDevice">设备句柄</param>
        [DllImport("XNetSDK.dll")]
        public extern static void XSDK_DevLogout(Int32 hDevice);
        #endregion


        #region 配置接口（基础配置，字符叠加，心跳参数，分块传输，日志查询，定位接口）
        /// <summary>
        /// 获取设备系统配置(异步)
        /// </summary>
        /// <param name="hDevice">设备句柄</param>
        /// <param name="szCommandName">CFG_CMD_SYNTIMEAbility/CFG_CMD_CHARACTER</param>
        /// <param name="nTimeout">超时时间</param>
        /// <param name="nCommand">命令ID</param>
        /// <returns>0.成功，-1.失败</returns>
        [DllImport("XNetSDK.dll")]
        public extern static Int32 XSDK_DevGetSysConfig(Int32 hDevice, string szCommandName, Int32 nSeq, Int32 nTimeout, Int32 nCommand);

        /// <summary>
        /// 获取设备系统配置(同步)
        /// </summary>
        /// <param name="hDevice">设备句柄</param>
        /// <param name="szCommandName">CFG_CMD_SYNTIMEAbility/CFG_CMD_CHARACTER</param>
        /// <param name="nTimeout">超时时间</param>
        /// <param name="nCommand">命令ID</param>
        /// <returns>-1.失败，1成功</returns>
        [DllImport("XNetSDK.dll")]
        public extern static Int32 XSDK_DevGetSysConfigSyn(Int32 hDevice, string szCommandName, IntPtr pOutBuffer, ref Int32 pInOutBufferSize, Int32 nTimeout, Int32 nCommand);

        /// <summary>
        /// 获取设备通道配置 (异步)
        /// </summary>
        /// <param name="hDevice">设备句柄</param>
        /// <param name="nChannel">通道号</param>
        /// <param name="szCommandName">命令字符串</param>
        /// <param name="nTimeout">超时时间</param>
        /// <param name="nCommand">命令ID</param>
        /// <returns>0成功，-1失败</returns>
        [DllImport("XNetSDK.dll")]
        public extern static Int32 XSDK_DevGetChnConfig(Int32 hDevice, Int32 nChannel, string szCommandName, Int32 nSeq, Int32 nTimeout, Int32 nCommand);

        /// <summary>
        /// 获取设备通道配置(同步)
        /// </summary>
        /// <param name="hDevice">设备的句柄</param>
        /// <param name="nChannel">通道号</param>
        /// <param name="szCommandName">命令字</param>
        /// <param name="pOutBuffer">输出缓冲区</param>
        /// <param name="pInOutBufferSize">输入输出缓冲区大小</param>
        /// <param name="nTimeout">超时时间</param>
        /// <param name="nCommand">命令ID</param>
        /// <returns>0成功，-1失败</returns>
        [DllImport("XNetSDK.dll")]
        public extern static Int32 XSDK_DevGetChnConfigSyn(Int32 hDevice, Int32 nChannel, string szCommandName, IntPtr pOutBuffer, ref Int32 pInOutBufferSize, Int32 nTimeout, Int32 nCommand);

        /// <summary>
        /// 设置设备系统配置(异步)
        /// </summary>
        /// <param name="hDevice">设备句柄</param>
        /// <param name="szCommandName">命令名称</param>
        /// <param name="pConfig">配置数据</param>
        /// <param name="nConfigLen">数据长度</param>
        /// <param name="nSeq">会话Id</param>
        /// <param name="nTimeout">超时时间</param>
        /// <param name="nCommand">命令ID</param>
        /// <returns>0表示等待回调，-1配置错误</returns>
        [DllImport("XNetSDK.dll")]
        public extern static Int32 XSDK_DevSetSysConfig(Int32 hDevice, string szCommandName, byte[] pConfig, Int32 nConfigLen, Int32 nSeq, Int32 nTimeout, Int32 nCommand);

        /// <summary>
        /// 设置设备系统配置(同步)
        /// </summary>
        /// <param name="hDevice">设备句柄</param>
        /// <param name="szCommandName">命令名称</param>
        /// <param name="pConfig">配置数据</param>
        /// <param name="nConfigLen">数据长度</param>
        /// <param name="pOutBuffer">输出缓冲区</param>
        /// <param name="pInOutBufferSize">输入输出缓冲区大小</param>
        /// <param name="nTimeout">超时时间</param>
        /// <param name="nCommand">命令ID</param>
        /// <returns>-1配置错误，1配置成功</returns>
        [DllImport("XNetSDK.dll")]
        public extern static Int32 XSDK_DevSetSysConfigSyn(Int32 hDevice, string szCommandName, byte[] pConfig, Int32 nConfigLen, IntPtr pOutBuffer, ref Int32 pInOutBufferSize, Int32 nTimeout, Int32 nCommand);

        /// <summary>
        /// 设置设备通道配置(异步)
        /// </summary>
        /// <param name="hDevice">设备句柄</param>
        /// <param name="nChannel">通道号</param>
        /// <param name="szCommandName">命令字符串</param>
        /// <param name="pConfig">配置数据</param>
        /// <param name="nConfigLen">配置长度</param>
        /// <param name="nSeq">会话ID</param>
        /// <param name="nTimeout">超时时间</param>
        /// <param name="nCommand">命令ID</param>
        /// <returns>0成功，-1失败</returns>
        [DllImport("XNetSDK.dll")]
        public extern static Int32 XSDK_DevSetChnConfig(Int32 hDevice, Int32 nChannel, string szCommandName, byte[] pConfig, Int32 nConfigLen, Int32 nSeq, Int32 nTimeout, Int32 nCommand);

        /// <summary>
        /// 设置设备通道配置(同步)
        /// </summary>
        /// <param name="hDevice">设备句柄</param>
        /// <param name="nChannel">通道号</param>
        /// <param name="szCommandName">命令字符串</param>
        /// <param name="pConfig">配置数据</param>
        /// <param name="nConfigLen">数据长度</param>
        /// <param name="pOutBuffer">输出缓冲区</param>
        /// <param name="pInOutBufferSize">输入输出缓冲区大小</param>
        /// <param name="nTimeout">超时时间</param>
        /// <param name="nCommand">命令ID</param>
        /// <returns>0成功，-1失败</returns>
        [DllImport("XNetSDK.dll")]
        public extern static Int32 XSDK_DevSetChnConfigSyn(Int32 hDevice, Int32 nChannel, string szCommandName, byte[] pConfig, Int32 nConfigLen, IntPtr pOutBuffer, ref Int32 pInOutBufferSize, Int32 nTimeout, Int32 nCommand);

        /// <summary>
        /// 发送数据
        /// </summary>
        /// <param name="hDevice">设备句柄</param>
        /// <param name="szCommandName">命令名称</param>
        /// <param name="pConfig">配置数据</param>
        /// <param name="nConfigLen">数据长度</param>
        /// <param name="nSeq">会话Id</param>
        /// <param name="nTimeout">超时时间</param>
        /// <param name="nCommand">命令Id</param>
        /// <param name="nMsgId">消息Id</param>
        [DllImport("XNetSDK.dll")]
        public extern static Int32 XSDK_DevSendData(Int32 hDevice, string szCommandName, byte[] pConfig, Int32 nConfigLen, Int32 nSeq, Int32 nTimeout, Int32 nCommand, Int32 nMsgId);

       

        /// <summary>
        /// 发送数据
        /// </summary>
        /// <param name="hDevice">设备句柄</param>
        /// <param name="szCommandName">命令名称</param>
        /// <param name="pConfig">配置数据</param>
        /// <param name="nConfigLen">数据长度</param>
        /// <param name="nSeq">会话Id</param>
        /// <param name="nTimeout">超时时间</param>
        /// <param name="nCommand">命令Id</param>
        /// <param name="nMsgId">消息Id</param>
        /// <param name="nChannelOrTotalPacket">该参数分块传输字段时：表示总分块数量,该参数外部需使用不可见字符赋值，否则大于127则乱传，其他命令按照0处理</param>
        /// <param name="nEndFlagOrCurPacket">该参数分块传输字段时：表示当前分块次数，其他命令按照0处理</param>
        /// <param name="nReserved1">表示为0时，命令json包体中ObjIndex(通道号)为0开始分配通道，表示为1，命令json包体中的通道从1开始,仅H5账号下使用该参数，其他小于0表示命令json包体中的通道从0开始分配通道</param>
        [DllImport("XNetSDK.dll")]
        public extern static Int32 XSDK_DevSendDataEx(Int32 hDevice, string szCommandName, byte[] pConfig, Int32 nConfigLen, Int32 nSeq, Int32 nTimeout, Int32 nCommand, Int32 nMsgId, byte nChannelOrTotalPacket, byte nEndFlagOrCurPacket,byte nReserved1,byte nReserved2);
        #endregion

        /// <summary>
        /// 设置设备报警监听
        /// </summary>
        /// <param name="hDevice">设备句柄</param>
        /// <param name="bListener">是否监听，1是 0否</param>
        [DllImport("XNetSDK.dll")]
        public extern static Int32 XSDK_DevSetAlarmListener(Int32 hDevice, Int32 bListener);

        /// <summary>
        /// 搜索设备(异步)
        /// </summary>
        /// <param name="nTimeout">超时时间</param>
        /// <returns>0请求成功，-1请求失败</returns>
        [DllImport("XNetSDK.dll")]
        public extern static Int32 XSDK_SearchDevices(Int32 nTimeout);

        /// <summary>
        /// 搜索设备(同步)
        /// </summary>
        [DllImport("XNetSDK.dll")]
        public extern static Int32 XSDK_SearchDevicesSyn(ref SXSDK_CONFIG_NET_COMMON pRet, Int32 nMaxCount);

        /// <summary>
        /// 云台控制
        /// </summary>
        /// <param name="hDevice">设备句柄</param>
        /// <param name="nChannel">通道</param>
        /// <param name="szPTZCommand">云台命令</param>
        /// <param name="nStep">步长</param>
        /// <param name="bStop">是否立即停止</param>
        /// <returns>-1失败，1成功，命令语义content可包含action:10xx(Flip(10:1水平翻转，10:2垂直翻转，10:3水平垂直翻转)，10:0 取消)</returns>
        [DllImport("XNetSDK.dll")]
        public extern static Int32 XSDK_DevPtzControl(Int32 hDevice, Int32 nChannel, string szPTZCommand, Int32 nStep, bool bStop);

        /// <summary>
        ///  云台预制点
        /// </summary>
        /// <param name="hDevice">设备句柄</param>
        /// <param name="nChannel">通道</param>
        /// <param name="szPTZCommand">云台预制点参数</param>
        /// <param name="nPreset">预置点</param>
        /// <returns>-1失败，1成功</returns>
        [DllImport("XNetSDK.dll")]
        public extern static Int32 XSDK_DevPtzPreset(Int32 hDevice, Int32 nChannel, string szPTZCommand, Int32 nPreset);

        /// <summary>
        /// 添加预制点巡航
        /// </summary>
        /// <param name="hDevice">设备句柄</param>
        /// <param name="nChannel">通道</param>
        /// <param name="nPresetPoint">预置点</param>
        /// <param name="nStep">速度</param>
        /// <param name="nTourIndex">巡航编号</param>
        /// <param name="bAdd">添加或删除</param>
        [DllImport("XNetSDK.dll")]
        public extern static Int32 XSDK_SetPtzTourPoint(Int32 hDevice, Int32 nChannel, Int32 nPresetPoint, Int32 nStep, Int32 nTourIndex, bool bAdd);

        /// <summary>
        /// 云台巡航开关
        /// </summary>
        /// <param name="hDevice">设备句柄</param>
        /// <param name="nChannel">通道</param>
        /// <param name="nTourIndex">巡航编号</param>
        /// <param name="bStart">true开始巡航，false停止巡航</param>
        [DllImport("XNetSDK.dll")]
        public extern static Int32 XSDK_DevPtzTour(Int32 hDevice, Int32 nChannel, Int32 nTourIndex, bool bStart);

        /// <summary>
        /// 删除云台预制点巡航
        /// </summary>
        /// <param name="hDevice">设备句柄</param>
        /// <param name="nChannel">通道</param>
        /// <param name="nTourIndex">巡航编号</param>
        [DllImport("XNetSDK.dll")]
        public extern static Int32 XSDK_DeleteDevPtzTour(Int32 hDevice, Int32 nChannel, Int32 nTourIndex);

        /// <summary>
        /// 查询设备录像(异步)
        /// </summary>
        /// <param name="hDevice">设备句柄</param>
        /// <param name="pParam">查询参数</param>
        /// <param name="nTimeout">超时时间</param>
        /// <param name="nSeq">会话ID</param>
        /// <returns>0请求成功，-1请求失败</returns>
        [DllImport("XNetSDK.dll")]
        public extern static Int32 XSDK_DevFindFile(Int32 hDevice, ref SXSDKQueryRecordReq pParam, Int32 nTimeout, Int32 nSeq);

        /// <summary>
        /// 查询设备录像(同步)
        /// </summary>
        /// <param name="hDevice">设备句柄</param>
        /// <param name="pParam">查询参数</param>
        /// <param name="Files">录像信息</param>
        /// <param name="nMaxCount">结构体数量</param>
        /// <param name="nTimeout">超时时间</param>
        /// <returns>录像数量</returns>
        [DllImport("XNetSDK.dll")]
        public extern static Int32 XSDK_DevFindFileSyn(Int32 hDevice, ref SXSDKQueryRecordReq pParam, IntPtr Files, Int32 nMaxCount, Int32 nTimeout);

        /// <summary>
        /// 查询设备录像(同步)
        /// </summary>
        /// <param name="hDevice">设备句柄</param>
        /// <param name="pParam">查询参数</param>
        /// <param name="pFiles">录像信息</param>
        /// <param name="nTimeout">超时时间</param>
        /// <returns>录像数量</returns>
        [DllImport("XNetSDK.dll")]
        public extern static Int32 XSDK_DevFindFileByTimeSyn(Int32 hDevice, ref SXSDKSearchByTimeReq pParam, SXSDKSearchByTimeRes pFiles, Int32 nTimeout);

        /// <summary>
        /// 查询设备有录像的日期(同步)
        /// </summary>
        /// <param name="hDevice">设备句柄</param>
        /// <param name="pParam">查询参数</param>
        /// <param name="pCalendarInfo">录像信息</param>
        /// <param name="nTimeout">超时时间</param>
        /// <returns>0请求成功，-1请求失败</returns>
        [DllImport("XNetSDK.dll")]
        public extern static Int32 XSDK_SearchCalendarSyn(Int32 hDevice, ref SXSDKSearchCalendarReq pParam, ref SXSDKSearchCalendarRes pCalendarInfo, Int32 nTimeout);

        /// <summary>
        /// 获取设备时间
        /// </summary>
        /// <param name="hDevice">设备句柄</param>
        /// <param name="szTime">时间字符串</param>
        /// <param name="nSeq">请求ID</param>
        /// <returns>-1获取失败，0已请求，数据准备中</returns>
        [DllImport("XNetSDK.dll")]
        public extern static Int32 XSDK_DevSynTime(Int32 hDevice, string szTime, Int32 nSeq);

        /// <summary>
        /// 抓图(异步)
        /// </summary>
        /// <param name="hDevice">设备句柄</param>
        /// <param name="nChannel">通道</param>
        /// <param name="szPicType">图片类型</param>
        /// <param name="nSeq">会话ID</param>
        /// <returns>0请求成功，-1请求失败</returns>
        [DllImport("XNetSDK.dll")]
        public extern static Int32 XSDK_DevSnap(Int32 hDevice, Int32 nChannel, string szPicType, Int32 nSeq);

        /// <summary>
        /// 抓图(同步)
        /// </summary>
        /// <param name="hDevice">设备句柄</param>
        /// <param name="nChannel">通道</param>
        /// <param name="szPicType">图片类型</param>
        /// <param name="pOutBuffer">输出缓冲区</param>
        /// <param name="pInOutBufferSize">输入输出缓冲区大小</param>
        [DllImport("XNetSDK.dll")]
        public extern static Int32 XSDK_DevSnapSyn(Int32 hDevice, Int32 nChannel, string szPicType, IntPtr pOutBuffer, ref Int32 pInOutBufferSize);

        /// <summary>
        /// 获取关键帧
        /// </summary>
        /// <param name="hDevice">设备句柄</param>
        /// <param name="nChannel">通道</param>
        /// <param name="nStreamType">码流类型</param>
        [DllImport("XNetSDK.dll")]
        public extern static Int32 XSDK_MakeKeyFrame(Int32 hDevice, Int32 nChannel, Int32 nStreamType);

        /// <summary>
        /// 实时视频播放(异步)
        /// </summary>
        /// <param name="hDevice">设备句柄</param>
        /// <param name="pParam">播放请求参数</param>
        /// <param name="nSeq">会话ID</param>
        /// <param name="nTimeout">超时时间</param>
        /// <returns>-1请求失败，0请求成功，等待异步信息返回</returns>
        [DllImport("XNetSDK.dll")]
        public extern static Int32 XSDK_MediaRealPlay(Int32 hDevice, ref SXMediaRealPlayReq pParam, Int32 nSeq, Int32 nTimeout);

        /// <summary>
        /// 录像文件按时间进行播放(0开始)(异步)
        /// </summary>
        /// <param name="hDevice">设备句柄</param>
        /// <param name="pParam">播放请求参数</param>
        /// <param name="nSeq">会话ID</param>
        /// <param name="nTimeout">超时时间</param>
        /// <returns>-1请求失败，0请求成功，等待异步信息返回</returns>
        [DllImport("XNetSDK.dll")]
        public extern static Int32 XSDK_MediaRecordPlay(Int32 hDevice, ref SXMediaRecordReq pParam, Int32 nSeq, Int32 nTimeout);

        /// <summary>
        /// 回放指定名称的文件(异步)
        /// </summary>
        /// <param name="hDevice">设备句柄</param>
        /// <param name="pParam">播放请求参数</param>
        /// <param name="nSeq">会话id</param>
        /// <param name="nTimeout">超时时间</param>
        /// <returns>-1请求失败，0请求成功，等待异步信息返回</returns>
        [DllImport("XNetSDK.dll")]
        public extern static Int32 XSDK_MediaRecordPlayByName(Int32 hDevice, ref SXMediaRecordReq pParam, Int32 nSeq, Int32 nTimeout);

        /// <summary>
        /// 录像文件按时间下载(异步)
        /// </summary>
        /// <param name="hDevice">设备句柄</param>
        /// <param name="pParam">播放请求参数</param>
        /// <param name="nSeq">会话ID</param>
        /// <param name="nTimeout">超时时间</param>
        /// <returns>-1请求失败，0请求成功，等待异步信息返回</returns>
        [DllImport("XNetSDK.dll")]
        public extern static Int32 XSDK_MediaRecordDownload(Int32 hDevice, ref SXMediaRecordReq pParam, Int32 nSeq, Int32 nTimeout);

        /// <summary>
        /// 录像文件下载(异步)
        /// </summary>
        /// <param name="hDevice">设备句柄</param>
        /// <param name="pParam">播放请求参数</param>
        /// <param name="nSeq">会话ID</param>
        /// <param name="nTimeout">超时时间</param>
        /// <returns>-1请求失败，0请求成功，等待异步信息返回</returns>
        [DllImport("XNetSDK.dll")]
        public extern static Int32 XSDK_MediaRecordDownloadByName(Int32 hDevice, ref SXMediaRecordReq pParam, Int32 nSeq, Int32 nTimeout);

        /// <summary>
        /// 获取播放句柄
        /// </summary>
        /// <param name="hDataSource">数据来源句柄</param>
        /// <returns>-1请求失败，>0返回播放句柄</returns>
        [DllImport("XNetSDK.dll")]
        public extern static Int32 XSDK_GetPlayHandle(Int32 hDataSource);

        /// <summary>
        /// 暂停视频播放
        /// </summary>
        /// <param name="hMedia">多媒体句柄</param>
        /// <param name="bPause">暂停或恢复 true暂停 false恢复 默认恢复正常播放</param>
        /// <returns>-1失败，1成功</returns>
        [DllImport("XNetSDK.dll")]
        public extern static Int32 XSDK_MediaPause(Int32 hMedia, bool bPause);

        /// <summary>
        /// 跳转播放
        /// </summary>
        /// <param name="hMedia">多媒体句柄</param>
        /// <param name="szTime">时间字符串</param>
        /// <returns>-1失败，1成功</returns>
        [DllImport("XNetSDK.dll")]
        public extern static Int32 XSDK_MediaSeekToTime(Int32 hMedia, string szTime);

        /// <summary>
        /// 倍速设置
        /// </summary>
        /// <param name="hMedia">多媒体句柄</param>
        /// <param name="nSpeed">倍速</param>
        /// <returns>-1失败，1成功</returns>
        [DllImport("XNetSDK.dll")]
        public extern static Int32 XSDK_MediaSetSpeed(Int32 hMedia, Int32 nSpeed);

        /// <summary>
        /// 从DAS下载人脸图片
        /// </summary>
        /// <param name="hDevice">设备句柄</param>
        /// <param name="pParam">人脸图片请求参数</param>
        /// <param name="nSeq">会话ID</param>
        /// <param name="nTimeout">超时时间</param>
        /// <returns>-1请求失败，0请求成功，等待异步信息返回</returns>
        [DllImport("XNetSDK.dll")]
        public extern static Int32 XSDK_MediaGetFaceImage(Int32 hDevice, ref SXMediaFaceImageReq pParam, Int32 nSeq, Int32 nTimeout);

        /// <summary>
        /// 播放停止媒体
        /// </summary>
        /// <param name="nMediaId">媒体Id</param>
        /// <returns>-1请求失败，1请求成功</returns>
        [DllImport("XNetSDK.dll")]
        public extern static Int32 XSDK_MediaStop(Int32 nMediaId);

        /// <summary>
        /// 修改设备IP地址
        /// </summary>
        /// <param name="lpInputbuffer">输入包字节流</param>
        /// <param name="buffersize">缓冲区大小</param>
        /// <param name="nTimeout">超时时间</param>
        /// <returns>-1请求失败，1请求成功</returns>
        [DllImport("XNetSDK.dll")]
        public extern static Int32 XSDK_ModifyDevIP(byte[] lpInputbuffer, Int32 buffersize, Int32 nTimeout);

        /// <summary>
        /// 修改设备登录密码（异步）
        /// </summary>
        /// <param name="hDevice">设备句柄</param>
        /// <param name="pUserName">用户名</param>
        /// <param name="pOldPwd">原密码</param>
        /// <param name="pNewPwd">新密码</param>
        /// <param name="nSeq">会话ID</param>
        /// <param name="nTimeout">超时时间</param>
        /// <returns>-1请求失败，0表示等待回调异步消息</returns>
        [DllImport("XNetSDK.dll")]
        public extern static Int32 XSDK_ModifyDevicePassword(Int32 hDevice, string pUserName, string pOldPwd, string pNewPwd, Int32 nSeq, Int32 nTimeout);

        /// <summary>
        /// 升级设备文件
        /// </summary>
        /// <param name="hDevice">设备句柄</param>
        /// <param name="szFileName">升级文件名</param>
        /// <param name="nSeq">会话ID</param>
        /// <param name="nTimeout">超时时间</param>
        /// <returns>-1请求失败，0表示等待回调异步消息</returns>
        [DllImport("XNetSDK.dll")]
        public extern static Int32 XSDK_DevUpgrade(Int32 hDevice, string szFileName, Int32 nSeq, Int32 nTimeout);

        /// <summary>
        /// 初始化DAS服务器
        /// </summary>
        /// <param name="szServerIP">DAS服务器IP</param>
        /// <param name="nServerPort">DAS服务器端口</param>
        /// <returns>-1表示创建DAS服务器失败，>0创建DAS服务器成功，其值为DAS句柄</returns>
        [DllImport("XNetSDK.dll")]
        public extern static Int32 XSDK_StartDASServer(string szServerIP, Int32 nServerPort);

        /// <summary>
        /// 停止DAS服务器
        /// </summary>
        /// <param name="hServer">DAS句柄</param>
        [DllImport("XNetSDK.dll")]
        public extern static void XSDK_StopDASServer(Int32 hServer);

        /// <summary>
        /// 根据设备ID获取当前设备的设备句柄
        /// </summary>
        /// <param name="szDeviceId">设备Id</param>
        /// <returns>-1表示失败，>0表示当前设备句柄</returns>
        [DllImport("XNetSDK.dll")]
        public extern static Int32 XSDK_GetDASDevHandle(string szDeviceId);

        /// <summary>
        /// 发送语音对讲请求
        /// </summary>
        /// <param name="hDevice">设备Id</param>
        /// <param name="pParam">对讲请求参数</param>
        /// <returns>-1表示失败，>0表示对讲句柄</returns>
        [DllImport("XNetSDK.dll")]
        public extern static Int32 XSDK_StartTalk(Int32 hDevice, ref SXMediaTalkReq pParam);

        /// <summary>
        /// 发送语音对讲数据
        /// </summary>
        /// <param name="hMedia">多媒体句柄</param>
        /// <param name="pBuffer">数据源</param>
        /// <param name="nBufLen">数据长度</param>
        /// <returns>-1表示失败，>=0表示已发送</returns>
        [DllImport("XNetSDK.dll")]
        public extern static Int32 XSDK_SendTalkData(Int32 hMedia, byte[] pBuffer, Int32 nBufLen);

        /// <summary>
        /// 打开透明通道
        /// </summary>
        /// <param name="hDevice">设备Id</param>
        /// <param name="szComType">透明通道端口名称</param>
        /// <returns>-1表示失败，>0表示通道句柄</returns>
        [DllImport("XNetSDK.dll")]
        public extern static Int32 XSDK_OpenTransCom(Int32 hDevice, string szComType);

        /// <summary>
        /// 关闭透明通道
        /// </summary>
        /// <param name="hTranport">串口句柄</param>
        [DllImport("XNetSDK.dll")]
        public extern static void XSDK_CloseTransCom(Int32 hTranport);

        /// <summary>
        /// 设置透明串口数据(异步)
        /// </summary>
        /// <param name="hDevice">通道句柄</param>
        /// <param name="nSerialType">设备端串口通道号</param>
        /// <param name="pBuffer">原始数据</param>
        /// <param name="nBufLen">原始数据长度</param>
        /// <param name="nSeq">会话ID</param>
        /// <returns>-1失败，其他表示消息ID</returns>
        [DllImport("XNetSDK.dll")]
        public extern static Int32 XSDK_TransComWrite(Int32 hDevice, Int32 nSerialType, byte[] pBuffer, Int32 nBufLen, Int32 nSeq);

        /// <summary>
        /// 获取重置密码所需信息
        /// </summary>
        /// <param name="nDevPort">设备的端口</param>
        /// <param name="sDevId">设备的Id</param>
        /// <param name="szCommandName">命令名称</param>
        /// <param name="nSeq">会话Id</param>
        /// <param name="nTimeout">超时时间</param>
        /// <returns>-1获取失败，1获取成功</returns>
        [DllImport("XNetSDK.dll")]
        public extern static Int32 XSDK_GetResetPswInfo(Int32 nDevPort, string sDevId, string szCommandName, Int32 nSeq, Int32 nTimeout);

        /// <summary>
        /// 设置重置密码
        /// </summary>
        /// <param name="nDevPort">设备的端口</param>
        /// <param name="sDevId">设备的Id</param>
        /// <param name="szCommandName">命令名称</param>
        /// <param name="pConfig">配置数据</param>
        /// <param name="nConfigLen">Json数据长度</param>
        /// <param name="nSeq">会话Id</param>
        /// <param name="nTimeout">超时时间</param>
        /// <returns>-1设置失败，1设置成功</returns>
        [DllImport("XNetSDK.dll")]
        public extern static Int32 XSDK_SetResetPswInfo(Int32 nDevPort, string sDevId, string szCommandName, byte[] pConfig, Int32 nConfigLen, Int32 nSeq, Int32 nTimeout);

        /// <summary>
        /// 上传文件到服务端(客户端->服务端)
        /// </summary>
        /// <param name="hDevice">设备句柄</param>
        /// <param name="fileName">文件名</param>
        /// <param name="nSeq">会话ID</param>
        /// <param name="nTimeout">超时时间</param>
        /// <returns>-1上传失败，0上传成功，等待异步消息回调(一直回调，直到传输完成)</returns>
        [DllImport("XNetSDK.dll")]
        public extern static Int32 XSDK_SendFileToDev(int hDevice, string fileName, Int32 nSeq, Int32 nTimeout);

        /// <summary>
        /// H5IPC音视频对讲
        /// </summary>
        /// <param name="hDevice">设备句柄</param>
        /// <param name="nChannel">通道</param>
        /// <param name="pParam">请求参数</param>
        /// <returns>-1失败，1成功,状态取-1/1目前</returns>
        [DllImport("XNetSDK.dll")]
        public extern static Int32 XSDK_Talk_NVRCrossIPC(Int32 hDevice, Int32 nChannel, ref SXMediaTalkReq pParam);

        /// <summary>
        /// 调用云升级分发接口，通知设备升级云更新
        /// </summary>
        /// <param name="hDevice">设备句柄</param>
        /// <param name="pParam">云版本信息</param>
        /// <returns>-1失败，0表示等待异步消息，状态取-1/1目前</returns>
        [DllImport("XNetSDK.dll")]
        public extern static Int32 XSDK_Upgrade_Cloud(Int32 hDevice, ref SXCloudUpgradeVersion pParam);

        /// <summary>
        /// 设备端停止下载云端升级文件，关闭文件后通知停止(升级云的接口是阻塞的，需要新线程调用该接口停止云端升级)
        /// </summary>
        /// <param name="hDevUpgrade">下载句柄</param>
        [DllImport("XNetSDK.dll")]
        public extern static void XSDK_Stop_Upgrade_Cloud(Int32 hDevUpgrade);

        /// <summary>
        /// 拉取设备端心跳状态
        /// </summary>
        /// <param name="sDeviceSn">设备唯一标示</param>
        /// <param name="nSeq">序列号</param>
        /// <param name="nTimeout">超时时间</param>
        /// <returns>-1失败，0请求成功，等待异步消息回调</returns>
        [DllImport("XNetSDK.dll")]
        public extern static Int32 XSDK_GetDevServerStatus(string sDeviceSn, Int32 nSeq, Int32 nTimeout);

        /// <summary>
        /// 取消拉取设备端心跳状态
        /// </summary>
        /// <param name="sDeviceSn">设备唯一标示</param>
        [DllImport("XNetSDK.dll")]
        public extern static void XSDK_CancelDevServerStatusListen(string sDeviceSn);

        /// <summary>
        /// 从服务端下载文件
        /// </summary>
        /// <param name="hDevice">设备句柄</param>
        /// <param name="sFileName">下载的文件名(包含路径)</param>
        /// <param name="nFileSize">文件大小</param>
        /// <param name="nSeq">序列号</param>
        /// <param name="nTimeout">超时时间</param>
        /// <returns>-1失败，0请求成功，等待异步消息</returns>
        [DllImport("XNetSDK.dll")]
        public extern static Int32 XSDK_ExportFileFromDev(Int32 hDevice, string sFileName, Int32 nFileSize, Int32 nSeq, Int32 nTimeout);

        /// <summary>
        /// 判断SDK功能是否支持
        /// </summary>
        /// <param name="hDevice">设备句柄</param>
        /// <param name="sJson">功能属性字段json字符串</param>
        /// <param name="bDefEnable">此字段是否有效</param>
        /// <returns>false功能不支持,true功能支持</returns>
        [DllImport("XNetSDK.dll")]
        public extern static bool XSDK_IsSysFunctionSupport(Int32 hDevice, string sJson, bool bDefEnable);

        /// <summary>
        /// 设备上存储设备管理
        /// </summary>
        /// <param name="hDevice">设备句柄</param>
        /// <param name="pStorageControl">存储设备控制-管理</param>
        /// <returns>-1失败，1成功</returns>
        [DllImport("XNetSDK.dll")]
        public extern static Int32 XSDK_StorageManage(Int32 hDevice,ref XSDK_StorageDeviceControl pStorageControl);

        /// <summary>
        /// 根据字幕数据获取字体点阵信息
        /// </summary>
        /// <param name="szSourceData">字幕数据</param>
        /// <param name="dstInfo">获取字体的信息</param>
        /// <returns>1成功,-1表示szSourceData数据校验失败，-2表示部分ZS字体未找到，-3表示部分数据源数据校验失败</returns>
        [DllImport("XNetSDK.dll")]
        public extern static Int32 XSDK_GetFontLatticeInfo(string szSourceData,ref XSDK_LatticeInfo dstInfo);

        /// <summary>
        /// 设备设置通道字幕
        /// </summary>
        /// <param name="hDevice">设备句柄</param>
        /// <param name="nFontWidth">字体宽度</param>
        /// <param name="nFontHeight">字体高度</param>
        /// <param name="pTitleLattice">点阵列表</param>
        /// <param name="nTitleLatticeLen">点阵长度</param>
        /// <returns>-1设置失败，1设置成功</returns>
        [DllImport("XNetSDK.dll")]
        public extern static Int32 XSDK_DevSetTitleByLattice(Int32 hDevice, Int16 nFontWidth, Int16 nFontHeight, byte[] pTitleLattice, Int32 nTitleLatticeLen);
    }
}
