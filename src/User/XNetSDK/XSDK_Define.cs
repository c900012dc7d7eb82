/*
 * Integer enumerations for the native SDK: how a DAS user is checked, the connection states of a
 * media channel, stream encoding types and bitrate control modes. Most members carry explicit
 * values, so reordering them does not renumber them.
 */
namespace User.XNetSDK
{
    public enum EDASUserCheck
    {
        EDASUserCheck_UserPwd = 0,
        EDASUserCheck_Def_UserAndPwd = 1,//APP设备账号不需要验证
    }
    #region 异步消息
    /// <summary>
    /// The values skip from 4 to 8, so these states are not a contiguous range and cannot be
    /// stepped through by incrementing.
    /// </summary>
    public enum EMediaChnState
    {
        EState_Media_NetDisConnect = 2,		//网络断开
        EState_Media_NetConnecting = 3,		//网络连接中
        EState_Media_NetConnected = 4,		//网络连接成功
        EState_Media_RecvData = 8,		//开始接收媒体数据
        EState_Media_DataEnd = 9,		//所以媒体数据接收结束
    };
    #endregion

    #region 编码类型
    /// <summary>
    /// 编码类型枚举
    /// </summary>
    public enum ENCODE_TYPE
    {
        XSDK_ENCODE_UNKNOWN				= 0,	/*未知类型*/
        XSDK_ENCODE_VIDEO_MPEG4			= 0x00000001,	/*视频mpeg4*/
        XSDK_ENCODE_VIDEO_H264			= 0x00000002,	/*视频h.264*/
        XSDK_ENCODE_VIDEO_H265 = 0x00000003,  /*视频h.265*/
        /// <summary>
        /// JPEG is 0xF2, well above the sequential video and audio codes, and 4 is unused, so the
        /// list is not a dense range.
        /// </summary>
        XSDK_ENCODE_VIDEO_JPEG			= 0x000000F2,
        XSDK_ENCODE_VIDEO_SVAC			= 0x00000005,
        XSDK_ENCODE_VIDEO_SVAC_NEW		= 0x00000006,	/*新svac码流*/
        XSDK_ENCODE_AUDIO_PCM8			= 0x00000007,	/*音频长度帧（增加2字节长度,兼容标准PCM解码)*/
        XSDK_ENCODE_AUDIO_G729			= 0x00000008,
        XSDK_ENCODE_AUDIO_IMA			= 0x00000009,
        XSDK_ENCODE_AUDIO_PCM_MULAW		= 0x0000000A,
        XSDK_ENCODE_AUDIO_G721			= 0x0000000B,	//6061 ,WAV 长度帧(扩展g721协议)
        XSDK_ENCODE_AUDIO_PCM8_VWIS		= 0x0000000C,
        XSDK_ENCODE_AUDIO_ADPCM = 0x0000000D,
        XSDK_ENCODE_AUDIO_G711A			= 0x0000000E,	//8000*8 PCMA
        XSDK_ENCODE_AUDIO_AAC = 0x0000000F,				//AAC
        XSDK_ENCODE_AUDIO_AAC2 = 0x00000010,
        XSDK_ENCODE_AUDIO_G711U			= 0x00000016,	//8000*8  PCMU
        XSDK_ENCODE_AUDIO_TALK			= 0x0000001E,	//供对讲使用的原始数据
        XSDK_ENCODE_AUDIO_MP4			= 0x00000064,	/*aac*/
        /// <summary>
        /// YUV420 is 0x01000000, far outside the compressed-codec numbers above it.
        /// </summary>
        XSDK_ENCODE_YUV420 = 0x01000000			/*yuv420*/
    };

    #endregion

    #region 采集方式相关

    /// <summary>
    /// 编码传输模式
    /// </summary>
    public enum ESDK_CAPTURE_BRC
    {
        /// <summary>
        /// The four modes are numbered 0 to 3 explicitly.
        /// </summary>
        SDK_CAPTURE_BRC_CBR = 0,    /*CBR模式*/
        SDK_CAPTURE_BRC_VBR = 1,   /*VBR模式*/
        SDK_CAPTURE_BRC_MBR = 2,    /*MBR模式*/
        SDK_CAPTURE_BRC_NR = 3,    /*NR模式*/
    };
    #endregion
}
