/*
 * Integer enums and one rectangle struct that name the numbers exchanged with unmanaged playback
 * code: decode channel slots, decoder kinds, attribute ids, error codes, UI message ids and
 * download steps. Each member maps directly to a raw int, so changing or inserting a value changes
 * what is sent or how a received number is read. XPlayRECT uses sequential layout so its four ints
 * keep their declared order when marshalled.
 */
using System.Runtime.InteropServices;
using System.Security.Permissions;

namespace User.XPlaySDK
{
    /// <summary>
    /// 解码通道
    /// </summary>
    public enum EDECODE_TYPE
    {
        /// <summary>
        /// Live slots run 0 to 6 in steps of one while the file stream sits apart at 100, so a test
        /// such as value &lt;= 6 separates live slots from file playback.
        /// </summary>
        EDECODE_REAL_TIME_STREAM0 = 0,
        EDECODE_REAL_TIME_STREAM1 = 1,
        EDECODE_REAL_TIME_STREAM2 = 2,
        EDECODE_REAL_TIME_STREAM3 = 3,
        EDECODE_REAL_TIME_STREAM4 = 4,
        EDECODE_REAL_TIME_STREAM5 = 5,
        EDECODE_REAL_TIME_STREAM6 = 6,
        EDECODE_FILE_STREAM = 100
    };

    /// <summary>
    /// 解码库类型
    /// </summary>
    /// @ingroup XVAPI
    /// @time: 2013-10-30
    public enum EDecodeObjectType{
        EDT_FFMPEG_HARD = 0,      /**< ffempg硬解类型	*/
        EDT_FFMPEG_SOFT = 1,      /**< ffempg软解类型	*/
        EDT_HISI = 2,             /**< 海思解码类型		*/
        EDT_IOS_HARD = 3,         /**< IOS硬解类型		*/
        EDT_ANDROID_HARD = 4,         /**< 安卓硬解类型		*/
        /// <summary>
        /// Equals the number of decoder kinds above it (0 to 4), so it works as an exclusive bound,
        /// as in a loop i &lt; 5, rather than as a decoder choice.
        /// </summary>
        EDT_DECODE_TYPE_SIZE = 5  /**< 解码类型总数		*/
    };

    /** 通知消息
    */
    public enum EMSGOBJ_ATTR
    {
        /// <summary>
        /// Only this member has an explicit value; the rest count on from it, so DISPLAY_BCSG is
        /// 60001, DECODETYPE 60002 and IS_SPPORT_HARD_DEC 60003, and inserting a member shifts
        /// every later one.
        /// </summary>
        EMSGOBJ_ATTR_VOLUME = 60000,           /**< 设置音量	*/
        EMSGOBJ_ATTR_DISPLAY_BCSG,             /**< 亮度、对比度、饱和度、灰度值	*/
        EMSGOBJ_ATTR_DECODETYPE,	/**< 设置解码类型，类型参考EDecodeObjectType文件	*/		
        EMSGOBJ_ATTR_IS_SPPORT_HARD_DEC	/**< 设备是否支持硬解，连接设备是否支持硬解	*/				
    };
    #region Media
    /// <summary>
    /// 错误码
    /// </summary>
    public enum EXPLAY_ERROR
    {
        EXPLAY_ERROR_OK = 0,					// 处理成功

        /// <summary>
        /// Network errors run from -1000 down to -1018 one step at a time.
        /// </summary>
        EXPLAY_ERROR_NET = -1000,                // 无通信
        EXPLAY_ERROR_SENDBUF_FULL = -1001,       // 发送缓冲区已满
        EXPLAY_ERROR_SEND = -1002,               // 发送数据错误
        EXPLAY_ERROR_RECV = -1003,              // 接收数据错误
        EXPLAY_ERROR_NET_ACTIVE_TEST = -1004,     //链接服务器，心跳没响应
        EXPLAY_ERROR_NET_NO_OBJECT = -1005,       //无可用网络对象
        EXPLAY_ERROR_NET_CREATE = -1006,          //创建网络连接错误
        EXPLAY_ERROR_NET_CONNECT = -1007,         //网络连接错误
        EXPLAY_ERROR_NET_TIMEOUT = -1008,         //连接超时错误
        EXPLAY_ERROR_NET_NOCONNECT = -1009,       //网络没有连接
        EXPLAY_ERROR_NET_SOCKET = -1010,          //网络SOCKET错误
        EXPLAY_ERROR_NET_SOCKET_CLOSE = -1011,    //网络SOCKET关闭
        EXPLAY_ERROR_NET_NEW_BUFFER = -1012,      //分配网络缓存失败
        EXPLAY_ERRORE_NET_BUS = -1013,
        EXPLAY_ERROR_NET_LISTEN = -1014,
        EXPLAY_ERROR_NET_ACCEPT = -1015,
        EXPLAY_ERROR_NET_NOBUFS = -1016,
        EXPLAY_ERROR_NET_OR_DNS = -1017,          //可能是网络，也可能是服务器域名解析不正常。
        EXPLAY_ERROR_NO_RIGHT = -1018,            //对象(通道或者云台)没有权限
        /// <summary>
        /// These two lie far outside the -1000 and -100000 groups, so a range test on either group
        /// does not catch them.
        /// </summary>
        EXPLAY_ERROR_OBJ_NOT_EXIST = -1239510,        //操作的媒体对象不存在，Stop的时候不存在的情况，需要上层处理。
        EXPLAY_ERROR_VALUE_NOT_EXIST = -1239511,        //操作的数值未获取到。

        /// <summary>
        /// This group rises from -100000 to -99975 with gaps (-99993, -99988 and -99987 are
        /// undefined); -90000, -90001, -79999 and -79998 stand apart from it.
        /// </summary>
        EXPLAY_ERROR_ERROR = -100000,           // 通用错误
        EXPLAY_ERROR_PARAM_ERROR = -99999,           // 参数错误
        EXPLAY_ERROR_CREATE_FILE = -99998,           // 创建文件错误
        EXPLAY_ERROR_OPEN_FILE = -99997,           // 打开文件错误
        EXPLAY_ERROR_WRITE_FILE = -99996,           // 写文件错误
        EXPLAY_ERROR_READ_FILE = -99995,           // 读文件错误
        EXPLAY_ERROR_NO_SUPPORTED = -99994,           // 不支持
        EXPLAY_ERROR_OBJ_EXIST = -99992,           // 已经存在
        EXPLAY_ERROR_TIMEOUT = -99991,           // 超时
        EXPLAY_ERROR_NOT_FOUND = -99990,           // 没有发现
        EXPLAY_ERROR_NEW_BUFFER = -99989,           // 分配缓存失败
        EXPLAY_ERROR_OBJECT_BUSY = -99986,           // 对象处于忙的状态
        EXPLAY_ERROR_SERVER_INTERNAL_ERROR = -99985,           // 服务器内部错误
        EXPLAY_ERROR_SERVER_BIND_PORT = -99984,           // 绑定端口错误
        EXPLAY_ERROR_SERVER_LISTEN = -99983,           // Listen错误
        EXPLAY_ERROR_NET_SEND_BUF_FULL = -99982,           //缓冲区满，不能发送数据

        // 通信模块
        EXPLAY_ERROR_NO_BUFFER = -99981,			// 缓冲区不足
        EXPLAY_ERROR_PARSER_PTL = -99980,			// 解析协议错误
        EXPLAY_ERROR_USER_OR_PWD_ERROR = -99979,			// 用户名密码错误
        EXPLAY_ERROR_USER_HAS_LOGIN = -99978,			// 用户已经登录
        EXPLAY_ERROR_USER_LOCKED = -99977,			// 用户被锁
        EXPLAY_ERROR_USER_IN_BLACKLIST = -99976,			// 用户被列入黑名单
        EXPLAY_ERROR_OFF_LINE = -99975,		        //目标已不在线
        EXPLAY_ERROR_USER_CANCEL = -90000,   // 用户终止
        // 解码模块
        EXPLAY_ERROR_FILE_IS_ILLEGAL = -90001,				//  媒体流非法
        EXPLAY_ERROR_YUVDATA_ERROR = -79999,				//  yuv数据出错，客户端自己判断出错用到
        EXPLAY_ERROR_PLAY_SOUND = -79998,
    }

    /// <summary>
    /// 区域定义
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    public struct XPlayRECT
    {
        /// <summary>
        /// Width and height come from the corners, e.g. left 10 and right 330 give a width of 320.
        /// </summary>
        public int left; ///< 左上角x坐标
        public int top; ///< 左上角y坐标
        public int right; ///< 右下角x坐标
        public int bottom; ///< 右下角y坐标
    };

    #endregion

    ///<summary>
    ///EUIMSG,消息类型
    ///</summary>
    ///@ingroup XVAPI
    ///<time>2012-8-8</time>
    public enum EUIMSG {
        /// <summary>
        /// Message ids run without gaps from 30000 to 30015, well apart from the attribute ids that
        /// start at 60000.
        /// </summary>
        EUIMSG_PLAY_START = 30000,
        EUIMSG_PLAY_PAUSE = 30001,
        EUIMSG_PLAY_STOP = 30002,
        EUIMSG_START_BUFFER_DATA = 30003,
        EUIMSG_END_BUFFER_DATA = 30004,
        EUIMSG_PLAY_MEDIA_FRAME_LOSS = 30005,
        EUIMSG_PLAY_INFO = 30006,
        EUIMSG_PLAY_SAVE_IMAGE_FILE = 30007,
        EUIMSG_PLAY_CATCH_PIC_BUFFER = 30008,
        EUIMSG_AUDIO_DATA = 30009,
        EUIMSG_YUV_DATA = 30010,
        EUIMSG_RECORD_START = 30011,
        EUIMSG_RECORD_STOP = 30012,
        EUIMSG_ON_FILE_DOWNLOAD = 30013,
        EUIMSG_PLAY_SOUND = 30014,
        EUIMSG_DECODE_PCM = 30015
    };

    ///<summary>
    ///EUIDOWNLOAD_STEP 下载步骤
    ///</summary>
    ///@ingroup XVAPI
    ///<time>2012-9-12</time>
    public enum EUIDOWNLOAD_STEP {
        /// <summary>
        /// Steps jump from 2 to 10 with nothing between, so completion must be tested against 10,
        /// not against 3.
        /// </summary>
        EUIDOWNLOAD_STEP_NONE = 0,   //起始
        EUIDOWNLOAD_STEP_DOWN = 1,   //正在下载
        EUIDOWNLOAD_STEP_TRAN = 2,   //正在转码
        EUIDOWNLOAD_STEP_COMPELTE = 10 //完成    
    };
}
