using System;

using System.Runtime.InteropServices;

using System.Security;
using System.Windows.Forms;
using User.XNetSDK;

namespace User.XPlaySDK
{
    /// <summary>
    /// Static P/Invoke declarations for XNetSDK.dll. Most calls return int status codes rather than
    /// throwing, so each caller has to check the result itself: a negative value from an open call
    /// is an error code, and zero from a control call means failure.
    /// </summary>
    public class XPlaySDK
    {
        //---------------------------辅助操作接口--------------------------

        /**
        * @功能：   获取XPlaySDK版本信息
        * @参数：   [out] SXPLSDKVersion *pSDKVersionInfo 输出版本信息结构体
        * @返回值： 无
        */
        [DllImport("XNetSDK.dll", EntryPoint = "XPLAY_GetXPlaySDKVersion")]
        public static extern void XPLAY_GetXPlaySDKVersion(ref SXPLSDKVersion pSDKVersionInfo);


        /**
        * @功能：   设置X Access 管理系统通过鉴权后，返回的Token
        * @参数：   [in] szServerIP    Device server address
        *           [in] nServerPort   Speicify NClient server port number
        *           [in] pXAccessToken 传入的Token 16进制字符串 pXAccessToken是以16进制格式的16个ASCALL码转换成的32个ASCALL码字符串，此处须将接收到的Token进行转换
        * @返回值： [0，1]分别表示 失败、成功 
        * @说明：   SetXAccessToken 和 SetDeviceAccessInfo只能二选一，如果用户名或密码错误次数限制，需要重新调用SetXAccessToken设置X Access Token
        */
        [DllImport("XNetSDK.dll", EntryPoint = "XPLAY_SetXAccessToken")]
        public static extern int XPLAY_SetXAccessToken(string szServerIP, int nServerPort, string pXAccessToken);


        //---------------------------播放录像文件接口--------------------------

        /**
        * @功能：   打开本地文件播放
        * @参数：   [in] user                SDK回调函数结构体，若不需要回调则配置为 SMsgReceiver{ IntPtr.Zero, null, IntPtr.Zero}
        *           [in] szFileName          文件路径，支持包含数据文件、asf文件，合并后的数据文件（包括bp、mp4、avi等），合并后的数据文件功能需要license。
        *           [in] hWnd                播放窗口句柄，如果为NULL则不显示图像只正常通过message回调获取数据
        *           [in] nDecodeType         解码类型0-硬解优先 1- 强制硬解 2 - 强制软解 注意，8K分辨率需要强制使用硬解
        *           [in] pParam              OpemSDK时传入的用户参数
        * @返回值： <0为错误码 >= 0为Player ID
        */
        [DllImport("XNetSDK.dll", EntryPoint = "XPLAY_OpenFilePlay")]
        public static extern int XPLAY_OpenFilePlay(SMsgReceiver user, string szFileName, IntPtr hWnd, int nDecodeType, IntPtr pParam);


        /*-------------------------------解码接口---------------------------------*/

        /**
        * @功能：   现实播放
        * @参数：   [in] user             SDK回调函数结构体，若不需要回调则配置为 SMsgReceiver{ IntPtr.Zero, null, IntPtr.Zero}
        *           [in] hWnd             播放窗口句柄，如果为NULL则不显示图像只正常通过message回调获取数据
        *           [in] nStreamType      码流类型 Multi_Version、Main_Version、Sub_Version、Third_Version、Fourth_Version
        *           [in] nDecodeType      解码方式 0: 硬解码优先 1: 强制硬解 2: 强制软解
        *           [in] pParam           启动解码时传入的参数
        * @返回值：  <0 为错误码 >=0 为播放句柄
        */
        [DllImport("XNetSDK.dll", EntryPoint = "XPLAY_OpenPlay")]
        public static extern int XPLAY_OpenPlay(SMsgReceiver user, IntPtr hWnd, EDECODE_TYPE nStreamType, int nDecodeType, IntPtr pParam);

      
        /**
        * @功能：  直接按URL解码播放（常用于回放）
        * @参数：  [in] user         SDK回调函数结构体，若不需要回调则配置为 SMsgReceiver{ IntPtr.Zero, null, IntPtr.Zero}
        *          [in] szUrl        回放URL 例如：http://IP:8080/media/live/MCH/MDVR_id/record/ch1?log_id=-1&devid=MDVR_id&b=&s=&buffer=4096&recordtype=all&sessionId=conn7795602782294
        *          [in] pUrlExInfo   URL扩展信息 xml 拼接如<client module="videoplayer" version="4.8.0.14" state=" with_record "><playParam><backname></backname></playParam></client>
        *          [in] hWnd         窗口句柄
        *          [in] bFileStream  TRUE: 输入流按台标文件格式输入 FALSE: 帧率工具记录的码流
        *          [in] pParam		系统回调参数
        * @返回值： [-1, FALSE]分别表示 失败、成功 
        */
        [DllImport("XNetSDK.dll", EntryPoint = "XPLAY_OpenByURL")]
        public static extern int XPLAY_OpenByURL(SMsgReceiver user, string szUrl, string pUrlExInfo, IntPtr hWnd, bool bFileStream, IntPtr pParam);

        /**
        * @功能：   输入数据
        * @参数：   [in] hPlayer 播放句柄，由 XPLAY_OpenByURL 返回
                    [in] pBuf 码流
                    [in] nSize 数据长度
        * @返回值： [-1, FALSE]分别表示 失败、成功
        */
        [DllImport("XNetSDK.dll", EntryPoint = "XPLAY_InputData")]
        public static extern int XPLAY_InputData(int hPlayer, IntPtr pBuf, int nSize);


        /**
        * @功能：   直接根据URL下载录像 - 异步
        * @参数：   [in] user         SDK回调函数结构体，若不需要回调则配置为 SMsgReceiver{ IntPtr.Zero, null, IntPtr.Zero}
        *           [in] szUrl   回放URL 例如：http://IP:8080/media/live/MCH/MDVR_id/record/ch1?log_id=-1&devid=40000001&b=&s=&buffer=4096&recordtype=all&sessionId=conn7795602782294
        *           [in] pUrlExInfo    URL扩展信息 xml 拼接如<client module="videoplayer" version="4.8.0.14" state=" with_record "><playParam><backname></backname></playParam></client>
        *           [in] szFileName	输出的文件名
        * @返回值： [-1, FALSE, TRUE]分别表示 失败、操作中、已完成
        */
        [DllImport("XNetSDK.dll", EntryPoint = "XPLAY_DownloadByURL")]
        public static extern int XPLAY_DownloadByURL(SMsgReceiver user, string szUrl, string pUrlExInfo, string szFileName);


        //---------------------------播放控制接口--------------------------

        /**
        * @功能：   解码播放
        * @参数：   [in] hPlayer 播放句柄，由 XPLAY_OpenPlay 返回
        * @返回值： [FALSE, TRUE]分别表示失败、成功
        */
        [DllImport("XNetSDK.dll", EntryPoint = "XPLAY_Play")]
        public static extern int XPLAY_Play(int hPlayer);


        /**
        * @功能：   停止解码播放
        * @参数：   [in] hPlayer 播放句柄，由 XPLAY_OpenPlay 返回
        * @返回值： [FALSE, TRUE]分别表示失败、成功
        */
        [DllImport("XNetSDK.dll", EntryPoint = "XPLAY_Stop")]
        public static extern int XPLAY_Stop(int hPlayer);


        /**
        * @功能：   暂停解码播放
        * @参数：   [in] hPlayer 播放句柄，由 XPLAY_OpenPlay 返回
                    [in] bPause TRUE:暂停播放 FALSE:继续播放
        * @返回值： [FALSE, TRUE]分别表示失败、成功
        */
        [DllImport("XNetSDK.dll", EntryPoint = "XPLAY_Pause")]
        public static extern int XPLAY_Pause(int hPlayer, bool bPause);


        /**
        * @功能：   设置播放速度
        * @参数：   [in] hPlayer 播放句柄，由 XPLAY_OpenPlay 返回
                    [in] nSpeed	播放速度值返回 1024
        * @返回值： [FALSE, TRUE]分别表示 失败、成功
        */
        [DllImport("XNetSDK.dll", EntryPoint = "XPLAY_SetPlaySpeed")]
        public static extern int XPLAY_SetPlaySpeed(int hPlayer, int nSpeed);


        /**
        * @功能：   设置播放初始位置 改变播放进度
        * @参数：   [in] hPlayer	播放句柄，由 XPLAY_OpenPlay 返回
                    [in] nPos	回放位置，秒数
        * @返回值： [FALSE, TRUE]分别表示 失败、成功
        */
        [DllImport("XNetSDK.dll", EntryPoint = "XPLAY_SetPlayPosition")]
        public static extern int XPLAY_SetPlayPosition(int hPlayer, int nPos);


        /**
        * @功能：   开启音频
        * @参数：   [in] hPlayer 播放句柄 由 XPLAY_OpenPlay 返回
        * @返回值： [FALSE, TRUE]分别表示失败、成功
        */
        [DllImport("XNetSDK.dll", EntryPoint = "XPLAY_PlaySound")]
        public static extern int XPLAY_PlaySound(int hPlayer);


        /**
        * @功能：   关闭音频
        * @参数：   [in]	hPlayer	播放句柄 由 XPLAY_OpenPlay 返回
        * @返回值： [FALSE, TRUE]分别表示失败、成功
        */
        [DllImport("XNetSDK.dll", EntryPoint = "XPLAY_StopSound")]
        public static extern int XPLAY_StopSound(int hPlayer);


        /**
        * @功能：   设置音量
        * @参数：   [in] hPlayer 播放句柄 由 XPLAY_OpenPlay 返回
                    [in] nVolume 音量0-100
        * @返回值： [FALSE, TRUE]分别表示 失败、成功
        */
        [DllImport("XNetSDK.dll", EntryPoint = "XPLAY_SetVolume")]
        public static extern int XPLAY_SetVolume(int hPlayer, int nVolume);


        /**
        * @功能：   抓图
        * @参数：   [in] hPlayer   解码句柄，由 XPLAY_OpenPlay 返回
        *           [in] szFileName 保存的文件路径
        * @返回值：  [FALSE, TRUE]分别表示 失败、成功
        */
        [DllImport("XNetSDK.dll", EntryPoint = "XPLAY_CatchPicture")]
        public static extern int XPLAY_CatchPicture(int hPlayer, string szFileName);


        /**
        * @功能：   抓图 - 同步 
        * @参数：   [in] hPlayer    解码句柄，由 XPLAY_OpenPlay 返回
                    [in] szFileName 保存的文件路径
                    [in] nTimeout   超时时间, 单位毫秒
        * @返回值：  [0, 1]分别表示 失败、成功
        * @说明： 抓图为同步方式，该函数会阻塞直到抓图成功或超时失败。(mpp平台不支持超时功能)
        */
        [DllImport("XNetSDK.dll", EntryPoint = "XPLAY_CatchPictureSyn")]
        public static extern int XPLAY_CatchPictureSyn(int hPlayer, string szFileName, int nTimeout);


        /**
        * @功能：   抓图保存到buffer中 - 同步
        * @参数：   [in] hPlayer 解码句柄，由 XPLAY_OpenPlay 返回
        * @返回值：  -1为错误码, >0为图片大小
        * @说明：  通过 XPLAY_GetPicturesBuffer 接口获取图片数据（图片保存为 I420）
        **/
        [DllImport("XNetSDK.dll", EntryPoint = "XPLAY_CatchPictureBuffer")]
        public static extern int XPLAY_CatchPictureBuffer(int hPlayer);


        /**
        * @功能：   设置画面属性
        * @参数：   [in] hPlayer         解码句柄，由 XPLAY_OpenPlay 返回
                    [in] nBrightness    亮度 1-255
                    [in] nContrast      对比度 1-255
                    [in] nSaturation    饱和度 1-255
                    [in] nHue           色度 1-255
        * @返回值： [FALSE, TRUE]分别表示失败、成功
        */
        [DllImport("XNetSDK.dll", EntryPoint = "XPLAY_SetColor")]
        public static extern int XPLAY_SetColor(int hPlayer, int nBrightness, int nContrast, int nSaturation, int nHue);


        /**
        * @功能：   开始录像
        * @参数：   [in] hPlayer 解码句柄，由 XPLAY_OpenPlay 返回
        *           [in] szFileName 保存的文件路径
        * @返回值： [FALSE, TRUE]分别表示 失败、成功
        */
        [DllImport("XNetSDK.dll", EntryPoint = "XPLAY_StartRecordData")]
        public static extern int XPLAY_StartRecordData(int hPlayer, string szFileName);


        /**
        * @功能：   结束录像
        * @参数：   [in] hPlayer 解码句柄，由 XPLAY_OpenPlay 返回
        * @返回值： [FALSE, TRUE]分别表示 失败、成功
        */
        [DllImport("XNetSDK.dll", EntryPoint = "XPLAY_StopRecordData")]
        public static extern int XPLAY_StopRecordData(int hPlayer);


        /**
        * @功能：   流畅度调节
        * @参数：   [in] hPlayer 播放句柄，由 XPLAY_OpenPlay 返回
                    [in] nLevel 流畅度级别
        * @返回值： [FALSE, TRUE]分别表示 失败、成功
        * @说明：   该功能用于在低网络闪断环境下对画面流畅度的优化。将缓存暂停，等待所有帧稳定后播放画面。
        */
        [DllImport("XNetSDK.dll", EntryPoint = "XPLAY_AdjustFluency")]
        public static extern int XPLAY_AdjustFluency(int hPlayer, int nLevel);


        /**
        * @功能：   设置只播放I帧
        * @参数：   [in] hPlayer		解码句柄，由 XPLAY_OpenPlay 返回
                    [in] bPlayOnlyIFrame	是否只播放关键帧
        * @返回值： [FALSE, TRUE]分别表示 失败、成功，可用于手机端节省流量
        */
        [DllImport("XNetSDK.dll", EntryPoint = "XPLAY_PlayOnlyPlayIFrame")]
        public static extern int XPLAY_PlayOnlyPlayIFrame(int hPlayer, bool bPlayOnlyIFrame);


        /**
        * @功能：   设置显示区域
        * @参数：   [in] hPlayer     播放句柄，由 XPLAY_OpenPlay 返回
                    [in] pSrcRect	区域
        * @返回值： [FALSE, TRUE]分别表示 失败、成功
        */
        [DllImport("XNetSDK.dll", EntryPoint = "XPLAY_PlaySetDisplayRegion")]
        public static extern int XPLAY_PlaySetDisplayRegion(int hPlayer, ref XPlayRECT pSrcRect);


        /**                               
        * @功能：   设置播放画面OSD回调
        * @参数：   [in] hPlayer         播放句柄，由 XPLAY_OpenPlay 返回
                    [in] pProc          OSD回调函数 输入 NULL 则关闭 OSD回调函数
                    [in] pUserData      自定义数据
        * @返回值： [FALSE, TRUE]分别表示 失败、成功
        * @说明：   此函数数据在调用 XPlayDrawCallBack 回调中实现，仅录像播放的时候有效  DELPHI语言不能设置此回调参数，请使用 VC 设置此参数。
        */
        [DllImport("XNetSDK.dll", EntryPoint = "XPLAY_SetDrawOSD")]
        public static extern int XPLAY_SetDrawOSD(int hPlayer, PXSDK_DrawCallBack pProc, IntPtr pUserData);


        /**
        * @功能：   设置播放画面OSD回调的回调函数
        * @参数：   [in] hObject    解码句柄，由 XPLAY_OpenPlay 返回
        *           [in] hDc        外部渲染需要使用的句柄
        *           [in] pUserData  自定义数据
        */
        public delegate void PXSDK_DrawCallBack(int hObject, IntPtr hDc, IntPtr pUserData);


        /*-------------------------------语音对讲---------------------------*/

        /**
        * @功能：   开始录音
        * @参数：   [in] user               SDK回调函数结构体，若不需要回调则配置为 SMsgReceiver{ IntPtr.Zero, null, IntPtr.Zero}
        *           [in] nBitsPerSample     采样精度want normally 8 or 16
        *           [in] nSamplesPerSec     采样率: 编码芯片、麦克频率必须一致
        *           [in] nLength            缓冲区长度
        * @返回值： -1为错误码 >=0为音频播放句柄
        **/
        [DllImport("XNetSDK.dll", EntryPoint = "XPLAY_StartCaptureAudio")]
        public static extern int XPLAY_StartCaptureAudio(SMsgReceiver user, int nBitsPerSample, int nSamplesPerSec, int nLength);


        /**
        * @功能：   结束录音
        * @参数：   [in] hAudioPlayer 音频播放句柄
        * @返回值： [FALSE, TRUE]分别表示失败、成功
        */
        [DllImport("XNetSDK.dll", EntryPoint = "XPLAY_StopCaptureAudio")]
        public static extern int XPLAY_StopCaptureAudio(int hAudioPlayer);


        //--------------------------------格式转换---------------------------------

        /**
        * @功能：   格式转换
        * @参数：   [in] user              SDK回调函数结构体，若不需要回调则配置为 SMsgReceiver{ IntPtr.Zero, null, IntPtr.Zero}
        *           [in] szSourceFileName	源文件名
        *           [in] szDestFileName		输出文件名
        *           [in] nType	            文件类型 XPLAY_FILE_TYPE：0-AVI 1-ASF 2-MP4
        * @返回值： [FALSE, TRUE]分别表示 失败、成功
        */
        [DllImport("XNetSDK.dll", EntryPoint = "XPLAY_PlayConvertFile")]
        public static extern int XPLAY_PlayConvertFile(SMsgReceiver user, string szSourceFileName, string szDestFileName, int nType);
    }
}
