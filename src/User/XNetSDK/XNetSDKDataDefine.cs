/*
 * Defines the numeric vocabulary and a few fixed-layout structs that this C# code exchanges with
 * the unmanaged XNetSDK layer. It covers SDK message ids, device protocol command codes, error
 * codes, device states, attributes, frame, codec and capture-size codes, and upgrade steps. None
 * of the types holds state or has methods. Callers convert between these enums and plain int
 * values, so the number of each member is what crosses the boundary, not its name. The same number
 * appears in several enums (103 for frame data, 13002 for play state, 2064 for face image data),
 * so a handler must know which enum an incoming id belongs to before it interprets it. In the
 * structs, field order and MarshalAs sizes fix the marshalled layout.
 */
namespace User.XNetSDK
{
    /// <summary>
    /// SDK-level message ids, set explicitly, so members can be reordered without changing any
    /// value. Adding a member without an explicit value would make it one more than the member
    /// listed before it.
    /// </summary>
    public enum ESXSDK_CMD
    {
        /// <summary>
        /// The two markers MSG_BEGIN 12000 and MSG_END 16000 frame most of the ids below. A range
        /// test such as id &gt; 12000 &amp;&amp; id &lt; 16000 accepts every member here except
        /// ESXSDK_ON_DEV_ALARM_MSG.
        /// </summary>
        ESXSDK_MSG_BEGIN = 12000,
        ESXSDK_DEV_LOGIN = 12001,
        ESXSDK_MEDIA_START_REAL_PLAY = 12002,
        ESXSDK_MEDIA_START_FACE_IMAGE = 12003,
        ESXSDK_MEDIA_START_RECORD_PLAY = 12004,
        ESXSDK_MEDIA_DOWN_RECORD_FILE = 12005,
        ESXSDK_MEDIA_DOWN_IMAGES_FILE = 12006,
        ESXSDK_MEDIA_START_TALK = 12007,
        ESXSDK_MEDIA_STOPT_TALK = 12008,
        /// <summary>
        /// No member has 12009, which lies between STOPT_TALK 12008 and MEDIA_ON_INFO 12010.
        /// Casting 12009 to this enum gives an unnamed value, and Enum.IsDefined returns false for
        /// it.
        /// </summary>
        ESXSDK_MEDIA_ON_INFO = 12010,
        ESXSDK_MEDIA_SET_PARAM = 12011,
        ESXSDK_MEDIA_START_RECORD_PLAY_BYNAME = 12012,
        /// <summary>
        /// The media ids are in 12001–12012. The device ids start here at 12100 and run to 12111,
        /// below the user-command block that begins at 12280.
        /// </summary>
        ESXSDK_DEV_GENERAL_COMMAND = 12100,
        ESXSDK_DEV_GET_SYS_CONFIG = 12101,
        ESXSDK_DEV_SET_SYS_CONFIG = 12102,
        ESXSDK_DEV_GET_CHN_CONFIG = 12103,
        ESXSDK_DEV_SET_CHN_CONFIG = 12104,
        ESXSDK_DEV_FIND_FILE = 12105,
        ESXSDK_DEV_SNAP = 12106,
        ESXSDK_DEV_TRANSPORT_OPEN = 12107,
        ESXSDK_DEV_TRANSCOMWRITE = 12108,
        ESXSDK_DEV_ON_RECV_TRANSPORT_DATA = 12109,
        ESXSDK_DEV_ON_SEARCH_CALENDAR = 12110,
        ESXSDK_DEV_FIND_FILE_BYTIME = 12111,
        //用户命令，从这个命令值开始，到ESXSDK_DEV_GENERAL_COMMAND_END结束，命令值被XNETSDK预留
        ESXSDK_DEV_USER_COMMAND_BEGIN = 12280,
        ESXSDK_DEV_GENERAL_COMMAND_END1 = 12300,
        ESXSDK_DEV_GENERAL_COMMAND_END2 = 12499,
        /// <summary>
        /// ESXSDK_ON_DEV_STATE is 12500, the value right after GENERAL_COMMAND_END2 12499.
        /// </summary>
        ESXSDK_ON_DEV_STATE = 12500,
        /// <summary>
        /// 1504 lies outside the 12000–16000 span of this enum and has the same number as
        /// ESXSDK_DEV_COMMAND.EXCMD_ALARM_REQ. Code that dispatches on the raw int has to tell the
        /// two enums apart by context, because the value alone cannot.
        /// </summary>
        ESXSDK_ON_DEV_ALARM_MSG = 1504,
        /// <summary>
        /// The ids 13001–13014 form a second block. No member has 13012, so the sequence jumps from
        /// DEV_UPGRADE_CLOUD 13011 to DEV_ON_GET_STATE 13013.
        /// </summary>
        ESXSDK_ON_SEARCH_DEVICES = 13001,
        /// <summary>
        /// 13002 is also EXSDK_DATA_FORMATE.EXSDK_DATA_MEDIA_ON_PLAY_STATE and
        /// SXSDK_ENUM_MSG_TYPE.XSDK_TYPE_OF_END. A comparison across those enums needs an int cast,
        /// for example (int)ESXSDK_CMD.ESXSDK_MEDIA_ON_PLAY_STATE == 13002.
        /// </summary>
        ESXSDK_MEDIA_ON_PLAY_STATE = 13002,
        ESXSDK_MEDIA_PAUSE = 13003,
        ESXSDK_MEDIA_SEEK_TO_TIME = 13004,
        ESXSDK_MEDIA_SET_SPEED = 13005,
        ESXSDK_DEV_UPGRADE = 13006,
        ESXSDK_ON_DAS_SERVER_START = 13007,
        ESXSDK_ON_DAS_DEVICE_REGIST = 13008,
        ESXSDK_DEV_SEND_COMMAND = 13009,
        ESXSDK_DEV_SENDFILE = 13010,
        ESXSDK_DEV_UPGRADE_CLOUD = 13011,
        ESXSDK_DEV_ON_GET_STATE = 13013,
        ESXSDK_DEV_UPDATE_DEVSTATUS = 13014,
        /// <summary>
        /// PTL_DATA_TRANSPORT 15000 and DEV_EXPORTFILE 15001 are the highest ids below the MSG_END
        /// marker.
        /// </summary>
        ESXSDK_PTL_DATA_TRANSPORT = 15000,
        ESXSDK_DEV_EXPORTFILE = 15001,
        ESXSDK_MSG_END = 16000,
    };

    /**
     @brief 设备通讯命令
     */
    public enum ESXSDK_DEV_COMMAND
    {
        /// <summary>
        /// EXCMD_GENERAL is -1, the only negative command code. It is not the default:
        /// default(ESXSDK_DEV_COMMAND) is 0, and no member has 0, so an unset command field holds
        /// an unnamed value.
        /// </summary>
        EXCMD_GENERAL = -1,
        /// <summary>
        /// Many commands come in pairs where the response is the request plus one. For example,
        /// LOGIN_REQ is 1000 and LOGIN_RSP is 1001, so a response can be matched to its request by
        /// subtracting one. The blocks below show where this pattern does not hold.
        /// </summary>
        EXCMD_LOGIN_REQ = 1000,
        EXCMD_LOGIN_RSP = 1001,
        EXCMD_LOGOUT_REQ = 1002,
        EXCMD_LOGOUT_RSP = 1003,
        EXCMD_FORCELOGOUT_REQ = 1004,
        EXCMD_FORCELOGOUT_RSP = 1005,
        EXCMD_KEEPALIVE_REQ = 1006,
        EXCMD_KEEPALIVE_RSP = 1007,
        EXCMD_LOGIN_DAS_REQ = 1008,
        EXCMD_LOGIN_DAS_RSP = 1009,
        EXCMD_LOGIN_INFO_ENCRYPT_REQ = 1010,
        EXCMD_LOGIN_INFO_ENCRYPT_RSP = 1011,
        EXCMD_SYSINFO_REQ = 1020,
        EXCMD_SYSINFO_RSP = 1021,
        EXCMD_CONFIG_SET = 1040,
        EXCMD_CONFIG_SET_RSP = 1041,
        EXCMD_CONFIG_GET = 1042,
        EXCMD_CONFIG_GET_RSP = 1043,
        EXCMD_DEFAULT_CONFIG_GET = 1044,
        EXCMD_DEFAULT_CONFIG_GET_RSP = 1045,
        EXCMD_CONFIG_CHANNELTILE_SET = 1046,
        EXCMD_CONFIG_CHANNELTILE_SET_RSP = 1047,
        EXCMD_CONFIG_CHANNELTILE_GET = 1048,
        EXCMD_CONFIG_CHANNELTILE_GET_RSP = 1049,
        EXCMD_CONFIG_CHANNELTILE_DOT_SET = 1050,
        EXCMD_CONFIG_CHANNELTILE_DOT_SET_RSP = 1051,
        EXCMD_SYSTEM_DEBUG_REQ = 1052,
        EXCMD_SYSTEM_DEBUG_RSP = 1053,
        EXCMD_CONFIG_OSDINFO_DOT_SET = 1054,
        EXCMD_CONFIG_OSDINFO_DOT_SET_RSP = 1055,
        EXCMD_ABILITY_GET = 1360,
        EXCMD_ABILITY_GET_RSP = 1361,
        EXCMD_PTZ_REQ = 1400,
        EXCMD_PTZ_RSP = 1401,
        EXCMD_MONITOR_REQ = 1410,
        EXCMD_MONITOR_RSP = 1411,
        /// <summary>
        /// MONITOR_DATA 1412 and MONITOR_CLAIM 1413 break the even-request pattern. Here 1413 is a
        /// request and its response, MONITOR_CLAIM_RSP, is 1414, so "odd means response" fails in
        /// this block.
        /// </summary>
        EXCMD_MONITOR_DATA = 1412,
        EXCMD_MONITOR_CLAIM = 1413,
        EXCMD_MONITOR_CLAIM_RSP = 1414,
        EXCMD_PLAY_REQ = 1420,
        EXCMD_PLAY_RSP = 1421,
        /// <summary>
        /// PLAY_DATA 1422 and PLAY_EOF 1423 carry stream content and stream end rather than a
        /// request and its answer. The claim pair follows at 1424 and 1425.
        /// </summary>
        EXCMD_PLAY_DATA = 1422,
        EXCMD_PLAY_EOF = 1423,
        EXCMD_PLAY_CLAIM = 1424,
        EXCMD_PLAY_CLAIM_RSP = 1425,
        /// <summary>
        /// DOWNLOAD_DATA 1426 has no request or response partner in the enum.
        /// </summary>
        EXCMD_DOWNLOAD_DATA = 1426,
        EXCMD_TALK_REQ = 1430,
        EXCMD_TALK_RSP = 1431,
        EXCMD_TALK_CU_PU_DATA = 1432,
        EXCMD_TALK_PU_CU_DATA = 1433,
        EXCMD_TALK_CLAIM = 1434,
        EXCMD_TALK_CLAIM_RSP = 1435,
        EXCMD_TALK_NVR_TO_IPC_REQ = 1436,
        EXCMD_TALK_NVR_TO_IPC_RSP = 1437,
        EXCMD_FILESEARCH_REQ = 1440,
        FILESEARCH_RSP = 1441,
        EXCMD_LOGSEARCH_REQ = 1442,
        EXCMD_LOGSEARCH_RSP = 1443,
        EXCMD_FILESEARCH_BYTIME_REQ = 1444,
        EXCMD_FILESEARCH_BYTIME_RSP = 1445,
        EXCMD_FILESEARCH_CALENDAR_REQ = 1446,
        EXCMD_FILESEARCH_CALENDAR_RSP = 1447,
        EXCMD_SYSMANAGER_REQ = 1450,
        EXCMD_SYSMANAGER_RSP = 1451,
        EXCMD_TIMEQUERY_REQ = 1452,
        EXCMD_TIMEQUERY_RSP = 1453,
        EXCMD_DSIKMANAGER_REQ = 1460,
        EXCMD_DSIKMANAGER_RSP = 1461,
        EXCMD_FULLAUTHORITYLIST_GET = 1470,
        EXCMD_FULLAUTHORITYLIST_GET_RSP = 1471,
        EXCMD_USERS_GET = 1472,
        EXCMD_USERS_GET_RSP = 1473,
        EXCMD_GROUPS_GET = 1474,
        EXCMD_GROUPS_GET_RSP = 1475,
        EXCMD_ADDGROUP_REQ = 1476,
        EXCMD_ADDGROUP_RSP = 1477,
        EXCMD_MODIFYGROUP_REQ = 1478,
        EXCMD_MODIFYGROUP_RSP = 1479,
        EXCMD_DELETEGROUP_REQ = 1480,
        EXCMD_DELETEGROUP_RSP = 1481,
        EXCMD_ADDUSER_REQ = 1482,
        EXCMD_ADDUSER_RSP = 1483,
        EXCMD_MODIFYUSER_REQ = 1484,
        EXCMD_MODIFYUSER_RSP = 1485,
        EXCMD_DELETEUSER_REQ = 1486,
        EXCMD_DELETEUSER_RSP = 1487,
        EXCMD_MODIFYPASSWORD_REQ = 1488,
        EXCMD_MODIFYPASSWORD_RSP = 1489,
        EXCMD_GUARD_REQ = 1500,
        EXCMD_GUARD_RSP = 1501,
        EXCMD_UNGUARD_REQ = 1502,
        EXCMD_UNGUARD_RSP = 1503,
        /// <summary>
        /// ALARM_REQ 1504 has the same number as ESXSDK_CMD.ESXSDK_ON_DEV_ALARM_MSG.
        /// </summary>
        EXCMD_ALARM_REQ = 1504,
        EXCMD_ALARM_RSP = 1505,
        EXCMD_NET_ALARM_REQ = 1506,
        EXCMD_NET_ALARM_RSP = 1507,
        EXCMD_ALARMCENTER_MSG_REQ = 1508,
        /// <summary>
        /// The upgrade block mixes pairs (1520/1521, 1522/1523, 1525/1526) with single
        /// notifications for progress 1524 and result 1527.
        /// </summary>
        EXCMD_UPGRADE_REQ = 1520,
        EXCMD_UPGRADE_RSP = 1521,
        EXCMD_UPGRADE_DATA = 1522,
        EXCMD_UPGRADE_DATA_RSP = 1523,
        EXCMD_UPGRADE_PROGRESS = 1524,
        EXCMD_UPGRADE_INFO_REQ = 1525,
        EXCMD_UPGRADE_INFO_RSQ = 1526,
        EXCMD_UPGRADE_RESULT = 1527,
        EXCMD_IPSEARCH_REQ = 1530,
        EXCMD_IPSEARCH_RSP = 1531,
        EXCMD_IP_SET_REQ = 1532,
        EXCMD_IP_SET_RSP = 1533,
        EXCMD_CONFIG_IMPORT_REQ = 1540,
        EXCMD_CONFIG_IMPORT_RSP = 1541,
        EXCMD_CONFIG_EXPORT_REQ = 1542,
        EXCMD_CONFIG_EXPORT_RSP = 1543,
        EXCMD_LOG_EXPORT_REQ = 1544,
        EXCMD_LOG_EXPORT_RSP = 1545,
        EXCMD_NET_KEYBOARD_REQ = 1550,
        EXCMD_NET_KEYBOARD_RSP = 1551,
        EXCMD_NET_SNAP_REQ = 1560,
        EXCMD_NET_SNAP_RSP = 1561,
        EXCMD_SET_IFRAME_REQ = 1562,
        EXCMD_SET_IFRAME_RSP = 1563,
        EXCMD_RS232_READ_REQ = 1570,
        EXCMD_RS232_READ_RSP = 1571,
        EXCMD_RS232_WRITE_REQ = 1572,
        EXCMD_RS232_WRITE_RSP = 1573,
        EXCMD_RS485_READ_REQ = 1574,
        EXCMD_RS485_READ_RSP = 1575,
        EXCMD_RS485_WRITE_REQ = 1576,
        EXCMD_RS485_WRITE_RSP = 1577,
        EXCMD_TRANSPARENT_COMM_REQ = 1578,
        EXCMD_TRANSPARENT_COMM_RSP = 1579,
        EXCMD_RS485_TRANSPARENT_DATA_REQ = 1580,
        EXCMD_RS485_TRANSPARENT_DATA_RSP = 1581,
        EXCMD_RS232_TRANSPARENT_DATA_REQ = 1582,
        EXCMD_RS232_TRANSPARENT_DATA_RSP = 1583,
        EXCMD_SYNC_TIME_REQ = 1590,
        EXCMD_SYNC_TIME_RSP = 1591,
        EXCMD_PHOTO_GET_REQ = 1600,
        EXCMD_PHOTO_GET_RSP = 1601,
        EXCMD_UPLOAD_DATA_START_REQ = 1610,
        EXCMD_UPLOAD_DATA_START_RSP = 1611,
        EXCMD_UPLOAD_DATA_STOP_REQ = 1612,
        EXCMD_UPLOAD_DATA_STOP_RSP = 1613,
        EXCMD_VEHICLE_INFO_REQ = 1614,
        EXCMD_VEHICLE_INFO_RSP = 1615,
        EXCMD_RECORD_STATE_REQ = 1616,
        EXCMD_RECORD_STATE_RSP = 1617,
        EXCMD_DIGITCHN_STATE_REQ = 1618,
        EXCMD_DIGITCHN_STATE_RSP = 1619,
        EXCMD_TITLE_INFO_REQ = 1620,
        EXCMD_TITLE_INFO_RSP = 1621,
        EXCMD_CPC_DATA_SEARCH_REQ = 1630,
        EXCMD_CPC_DATA_SEARCH_RSP = 1631,
        EXCMD_CPC_DATA_CLEAR_REQ = 1632,
        EXCMD_CPC_DATA_CLEAR_RSP = 1633,
        EXCMD_NET_LOCALSEARCH_REQ = 1634,
        EXCMD_NET_LOCALSEARCH_RSP = 1635,
        EXCMD_NET_MAILTEST_REQ = 1636,
        EXCMD_NET_MAILTEST_RSP = 1637,
        EXCMD_PHONE_INFO_SET = 1638,
        EXCMD_PHONE_INFO_SET_RSP = 1639,
        EXCMD_NET_RECORD_INFO_REQ = 1640,
        EXCMD_NET_RECORD_INFO_RSP = 1641,
        EXCMD_NET_FILE_OPRATE_REQ = 1642,
        EXCMD_NET_FILE_OPRATE_RSP = 1643,
        EXCMD_NET_CUSTOM_CFG_EXPORT_REQ = 1644,
        EXCMD_NET_CUSTOM_CFG_EXPORT_RSP = 1645,
        EXCMD_MUSICFILESEARCH_REQ = 1646,
        EXCMD_MUSICFILESEARCH_RSP = 1647,
        EXCMD_MUSICPLAY_REQ = 1648,
        EXCMD_MUSICPLAY_RSP = 1649,
        EXCMD_AUTHORIZATION_REQ = 1650,                       //授权请求
        EXCMD_AUTHORIZATION_RSQ = 1651,                      //授权响应
        EXCMD_SET_DIG_IP_REQ = 1652,                          //模拟通道设置数字通道IP
        EXCMD_SET_DIG_IP_RSP = 1653,                          //模拟通道设置数字通道IP响应

        EXCMD_SET_OSD_INFO_REQ = 1654,
        EXCMD_SET_OSD_INFO_RSP = 1655,
        EXCMD_SET_OSD_INFO_REQ_V2 = 1656,
        EXCMD_SET_OSD_INFO_RSP_V2 = 1657,
        EXCMD_EXPORT_LANGUAGE_REQ = 1666,                      // 导出语言
        EXCMD_EXPORT_LANGUAGE_RSP = 1667,                     // 导出语言响应
        EXCMD_IMPORT_LANGUAGE_REQ = 1668,                     // 导入语言
        EXCMD_IMPORT_LANGUAGE_RSP = 1669,                     // 导入语言响应
        EXCMD_DELETE_LANGUAGE_REQ = 1770,                     //删除语言
        EXCMD_DELETE_LANGUAGE_RSP = 1771,                     //删除语言响应
        EXCMD_NET_DDNSAPPLY_REQ = 1774,			   //DDNS申请、续费信息请求
        EXCMD_NET_DDNSAPPLY_RSP = 1775,			   //DDNS申请、续费信息响应
        EXCMD_NET_DDNSIPADDRESS_REQ = 1776,			   //DDNS中IP获取请求
        EXCMD_NET_DDNSIPADDRESS_RSP = 1777,			   //DDNS中获取IP响应

        EXCMD_CLOUD_VERSION_REQ = 2000,			   //升级版本查询
        EXCMD_CLOUD_VERSION_RSP = 2001,			   //升级版本查询响应
        EXCMD_CLOUD_UPGRADE_START_REQ = 2002,			   //开始升级
        EXCMD_CLOUD_UPGRADE_START_RSP = 2003,			   //开始升级响应
        EXCMD_CLOUD_UPGRADE_STOP_REQ = 2004,			   //停止升级
        EXCMD_CLOUD_UPGRADE_STOP_RSP = 2005,			   //停止升级响应
        EXCMD_CLOUD_UPGRADE_PROGRESS = 2006,			   //升级进度获取
        EXCMD_NET_FTPTEST_REQ = 2008,            //msc_set_ftp_test_info
        EXCMD_NET_FTPTEST_RSP = 2009,

        EXCMD_TLAK_ONLY_RECVCONFIG_REQ = 2010,	// 获取是否只播报中心语音
        EXCMD_TLAK_ONLY_RECVCONFIG_RSP = 2011,	// 设置是否只播报中心语音

        EXCMD_FB_EXTRA_STATE_REQ = 2012,        // 脸谱识别报警状取消触发
        EXCMD_FB_EXTRA_STATE_RSP = 2013,        // 脸谱识别报警状取消触发

        EXCMD_FB_EXTRA_GET_STATE_REQ = 2014,    // 客流量状态请求命令
        EXCMD_FB_EXTRA_GET_STATE_RSP = 2015,    // 客流量状态响应命令

        EXCMD_CLOUD_NEW_VERSION_REQ = 2016,     // 新云平台升级版本查询
        EXCMD_CLOUD_NEW_VERSION_RSP = 2017,     // 新云平台升级版本查询响应
        EXCMD_CLOUD_NEW_UPGRADE_START_REQ = 2018, // 新云平台开始升级
        EXCMD_CLOUD_NEW_UPGRADE_START_RSP = 2019, // 新云平台开始升级响应
        EXCMD_NET_SPLIT_CONTROL_REQ = 2020,       // 分屏器控制
        EXCMD_NET_SPLIT_CONTROL_RSP = 2021,       // 分屏器控制响应
        EXCMD_CONSUMER_STATE_UPLOAD_REQ = 2022,   // 消费统计数据上传
        EXCMD_CONSUMER_STATE_UPLOAD_RSP = 2023,   // 消费统计数据上传响应
        EXCMD_ELECT_STATE_REQ = 2024,             // 播报状态上传
        EXCMD_ELECT_STATE_RSP = 2025,             // 播报状态上传响应
        EXCMD_NET_FISHEYE_MODIFY_CENTER_REQ = 2026,    // 设置鱼眼偏移中心
        EXCMD_NET_FISHEYE_MODIFY_CENTER_RSP = 2027,    // 设置鱼眼偏移中心响应
        EXCMD_NET_FILE_BACKUP_REQ = 2030,         // 录像备份
        EXCMD_NET_FILE_BACKUP_RSP = 2031,

        EXCMD_SET_SUPPORT_LANGUAGE_REQ = 2036,            // 语言文件支持类型设置
        EXCMD_SET_SUPPORT_LANGUAGE_RSP = 2037,            // 语言文件支持类型设置响应
        EXCMD_GET_BREVIARY_PIC_REQ = 2038,				// SD卡微缩图片获取
        EXCMD_GET_BREVIARY_PIC_RSP = 2039,				// SD卡微缩图片获取响应
        /// <summary>
        /// This member is 2140, far from its neighbours in the 2038–2039 range. It is one below
        /// PTZ_TOUR_END_RSP 2141, so the declared position of a member does not tell its value
        /// here.
        /// </summary>
        EXCMD_GET_BREVIARY_PIC_DATA_RSP = 2140,				// SD卡微缩图片数据

        EXCMD_MUSICBOX_STATE_REQ = 2050,				//主机广播信息状态获取
        MUSICBOX_STATE_RSP = 2051,				// 主机广播信息状态获取响应

        EXCMD_FACE_IMAGE_GET_REQ = 2060,				//传感器图像获取
        EXCMD_FACE_IMAGE_GET_RSP = 2061,				// 传感器图像获取响应
        EXCMD_FACE_IMAGE_CLAIM_REQ = 2062,             // 传感器图像取消请求
        EXCMD_FACE_IMAGE_CLAIM_RSP = 2063,				// 传感器图像取消响应
        /// <summary>
        /// FACE_IMAGE_DATA 2064 has the same value as
        /// EXSDK_DATA_FORMATE.EXSDK_DATA_FORMATE_FACE_IMAGE.
        /// </summary>
        EXCMD_FACE_IMAGE_DATA = 2064,				// 传感器图像数据

        EXCMD_INTEL_ANALYSE_OPT_KEEPALIVE = 2066,             // 智能分析保活请求
        EXCMD_INTEL_ANALYSE_OPT_KEEPALIVE_RSP = 2067,      // 智能分析保活响应

        EXCMD_DEVICE_INFORMATION_REQ = 2088,            //设备信息
        EXCMD_DEVICE_INFORMATION_RSP = 2089,            //设备信息响应

        /// <summary>
        /// EXTERNAL_SENSOR_OPERATE_REQ 2128 has no response member in the enum.
        /// </summary>
        EXCMD_EXTERNAL_SENSOR_OPERATE_REQ = 2128,                     // 传感器数据功能

        EXCMD_PTZ_TOUR_END_RSP = 2141,            //云台巡游结束响应

        EXCMD_INTEL_FACE_PIC_IMPORT_REQ = 2170,          //批量导入人脸识别图片 请求
        EXCMD_INTEL_FACE_PIC_IMPORT_RSP = 2171,          //批量导入人脸识别图片 响应

        EXCMD_INTEL_FACE_PICDATA_IMPORT_REQ = 2172,      //直接导入文字人脸识别图片 数据包
        EXCMD_INTEL_FACE_PICDATA_IMPORT_RSP = 2173,      //直接导入文字人脸识别图片 响应

        EXCMD_INTEL_FACE_IMPORT_RESULT_REQ = 2174,       //查询PC_NVR设备导入结果 请求
        EXCMD_INTEL_FACE_IMPORT_RESULT_RSP = 2175,       //查询PC_NVR设备导入结果 响应

        EXCMD_INTEL_FACE_EXPORT_RESULT_REQ = 2176,       //批量导出人脸识别图片 请求
        EXCMD_INTEL_FACE_EXPORT_RESULT_RSP = 2177,       //批量导出人脸识别图片 响应

        EXCMD_INTEL_FACE_DATA_WRITE_RSP = 2178,          //写一个图片包的响应

        EXCMD_CLOUD_IPC_VERSION_REQ = 2250,              //IPC升级版本查询
        EXCMD_CLOUD_IPC_VERSION_RSP = 2251,              //IPC升级版本查询响应

        EXCMD_CLOUD_IPC_UPGRADE_START_REQ = 2252,        //IPC开始升级
        EXCMD_CLOUD_IPC_UPGRADE_START_RSP = 2253,        //IPC开始升级响应

        EXCMD_CLOUD_IPC_UPGRADE_STOP_REQ = 2254,         //IPC停止升级
        EXCMD_CLOUD_IPC_UPGRADE_STOP_RSP = 2255,         //IPC停止升级响应

        EXCMD_CLOUD_IPC_DOWNLOAD_PROGRESS = 2256,        //IPC升级下载进度获取
        EXCMD_CLOUD_IPC_UPGRADE_PROGRESS = 2257,         //IPC升级阶段进度获取
        EXCMD_CLOUD_IPC_UPGRADE_RESULT = 2258,           //IPC升级最终结果获取

        EXCMD_FILE_UPGRADE_IPC_INFO_REQ = 2260,          //IPC升级信息获取请求
        EXCMD_FILE_UPGRADE_IPC_INFO_RSP = 2261,          //IPC升级信息获取响应

        EXCMD_FILE_UPGRADE_IPC_REQ = 2262,               //IPC升级请求
        EXCMD_FILE_UPGRADE_IPC_RSP = 2263,               //IPC升级响应

        EXCMD_FILE_UPGRADE_IPC_DATA = 2264,              //IPC升级数据包
        EXCMD_FILE_UPGRADE_IPC_DATA_RSP = 2265,          //IPC升级数据包响应

        EXCMD_FILE_UPGRADE_IPC_PROGRESS = 2266,          //IPC升级进度
        EXCMD_FILE_UPGRADE_IPC_RESULT = 2267,            //IPC升级结果

        EXCMD_NET_GET_DEVICE_INTELL_ABILITY_REQ = 2270,  //智能规则能力级获取请求
        EXCMD_NET_GET_DEVICE_INTELL_ABILITY_RSP = 2271,  //智能规则能力级获取响应

        EXCMD_NET_GET_DEVICE_INTELL_INFO_REQ = 2272,     //智能规则获取请求
        EXCMD_NET_GET_DEVICE_INTELL_INFO_RSP = 2273,     //智能规则获取响应

        EXCMD_NET_SET_DEVICE_INTELL_INFO_REQ = 2274,     //智能规则设置请求
        EXCMD_NET_SET_DEVICE_INTELL_INFO_RSP = 2275,     //智能规则设置响应

        EXCMD_NET_SET_DEVICE_INTELL_ALL_INFO_REQ = 2276,     //智能规则设置整包请求
        EXCMD_NET_SET_DEVICE_INTELL_ALL_INFO_RSP = 2277,     //智能规则设置整包响应

        //获取登录加密类型
        EXCMD_GET_LOGIN_ENCRYPTION_TYPE = 99999,

        /// <summary>
        /// These last members are declared after the 99999 entry but go back to the 3000s. Every
        /// value in this enum is explicit, so declaration order has no effect on any number.
        /// </summary>
        EXCMD_MODEINDEX_UPLOAD_REQ = 3014,       //成像模式上报

        EXCMD_FACE_RECOGNITION_OPT_DATA = 3016,     //人脸识别库操作数据

        /// <summary>
        /// The file-transfer block 3500–3505 keeps the request-plus-one pairing for transfer, send
        /// and receive.
        /// </summary>
        EXCMD_FILE_TRANS_REQ = 3500,       // 文件传输请求
        EXCMD_FILE_TRANS_RSP = 3501,       // 文件传输响应
        EXCMD_FILE_DATA_SEND_REQ = 3502,   // 发送文件包
        EXCMD_FILE_DATA_SEND_RSP = 3503,   // 发送文件包应答
        EXCMD_FILE_DATA_RECV_REQ = 3504,   // 接收文件包
        EXCMD_FILE_DATA_RECV_RSP = 3505,   // 接受文件包应答
    }

    /// <summary>
    /// SDK return codes. Zero is success and every failure listed is negative, so a caller may test
    /// result &lt; 0 for failure. Several members take implicit values, so their position in the
    /// list matters.
    /// </summary>
    public enum EXSDK_ERROR
    {
        EXSDK_ER_OK = 0,                                     // 操作成功
        /// <summary>
        /// OBJ_NOT_EXIST -1239510 and VALUE_NOT_EXIST -1239511 lie far below the -100000 to -90000
        /// block that most of the codes use.
        /// </summary>
        EXSDK_ER_OBJ_NOT_EXIST = -1239510,                   // 对象不存在
        EXSDK_ER_VALUE_NOT_EXIST = -1239511,                 // 值不存在
        /// <summary>
        /// ERROR -100000 is the lowest code in the main block. PARAM_ERROR through NOT_FOUND then
        /// count up one at a time, from -99999 to -99990.
        /// </summary>
        EXSDK_ER_ERROR = -100000,                            // 无法处理的故障
        EXSDK_ER_PARAM_ERROR = -99999,                       // 输入的参数错误
        EXSDK_ER_CREATE_FILE = -99998,                       // 创建文件失败
        EXSDK_ER_OPEN_FILE = -99997,                         // 打开文件失败
        EXSDK_ER_WRITE_FILE = -99996,                        // 写文件失败
        EXSDK_ER_READ_FILE = -99995,                         // 读文件失败
        EXSDK_ER_NO_SUPPORTED = -99994,                      // 暂时不支持
        EXSDK_ER_NET = -99993,                               // 网络故障
        EXSDK_ER_OBJ_EXIST = -99992,					   // 对象已经存在
        EXSDK_ER_TIMEOUT = -99991,                           // 超时
        EXSDK_ER_NOT_FOUND = -99990,                         // Cannot found object;
        /// <summary>
        /// NEW_BUFFER has no explicit value, so it is NOT_FOUND plus one, -99989. Each of the
        /// following members adds one more.
        /// </summary>
        EXSDK_ER_NEW_BUFFER,                                 // 内存分配故障
        EXSDK_ER_NET_RECV,                                   // 网络接收故障
        EXSDK_ER_NET_SEND,                                   // 网络发送故障，对端主动关闭
        EXSDK_ER_OBJECT_BUSY,                                // 对象处理忙
        EXSDK_ER_SERVER_INTERNAL_ERROR,                      // 服务器内部异常
        EXSDK_ER_SERVER_BIND_PORT,                           // 端口绑定错误
        EXSDK_ER_SERVER_LISTEN,                              // 端口监听错误
        EXSDK_ER_NET_SEND_BUF_FULL,                          // 网络发送缓冲区满
        /// <summary>
        /// Counting on from -99989 gives NET_RECV -99988, NET_SEND -99987, OBJECT_BUSY -99986,
        /// SERVER_INTERNAL_ERROR -99985, SERVER_BIND_PORT -99984, SERVER_LISTEN -99983,
        /// NET_SEND_BUF_FULL -99982 and this NO_BUFFER -99981. Inserting a member anywhere in this
        /// run shifts every code after it.
        /// </summary>
        EXSDK_ER_NO_BUFFER,                                  // buffer资源耗尽，申请不到

        /// <summary>
        /// The explicit values restart here, so the implicit run above stops at -99981 and cannot
        /// collide with USER_CANCEL -90000 or Dev_NotLogin -90002.
        /// </summary>
        EXSDK_ER_USER_CANCEL = -90000,                       // 操作被用户取消
        EXSDK_ER_Dev_NotLogin = -90002,                       // 设备没有登录

        /*
        *@远程访问相关的返回值
        *
        */
        EXSDK_ER_Dev_NotFound = -70119,                      // Not Found the device
        /// <summary>
        /// The remote-access codes are in the -70000s. These are -70119, -70203 and -70205.
        /// </summary>
        EXSDK_ER_UserOrPassword = -70203,						       // 用户名或密码错
        EXSDK_ER_Illegal_User = -70205,                    // 非法登录
        /// <summary>
        /// EE_NET_SOCKET -1010 is the code closest to zero, so a test like result &lt;= -90000 for
        /// SDK errors would miss it.
        /// </summary>
        EXSDK_ER_EE_NET_SOCKET = -1010,        //socket创建失败
        /// <summary>
        /// JSON_PARSE -69999 sits just above the remote-access codes and is not part of the -99999
        /// run.
        /// </summary>
        EXSDK_ER_JSON_PARSE = -69999,     //数据解析异常
    }

    /// <summary>
    /// Device connection states with sparse values (-500, 0, 2, 6). Any other number cast to this
    /// type is an unnamed value, and default(ESDK_STATE_DEV) is ESTATE_DEV_None.
    /// </summary>
    public enum ESDK_STATE_DEV
    {
        /// <summary>
        /// Destory is the only negative state. A check such as state &gt; ESTATE_DEV_None separates
        /// it from both of the positive states.
        /// </summary>
        ESTATE_DEV_Destory = -500,
        ESTATE_DEV_None = 0,
        ESTATE_DEV_NetDisConnect = 2,
        ESTATE_DEV_Logined = 6
    }


    /// <summary>
    /// Attribute ids run from 1024 to 1036. No member has 1027–1029.
    /// </summary>
    public enum EXSDK_ATTR_Inside
    {
        EXSDK_ATTR_ENABLE_PTL_ENCODE = 1024,  //是否开启协议组包, 参见CSDKProtocol
        EXSDK_Str_ATTR_DevAttr_Type = 1025,     //设备连接类型,是P2P直连类型,还是TCP(Direct)直连类型，返回SDK_CONNECT_TYPE
        EXSDK_Int_ATTR_DevAttr_Chnnel = 1026,    //获取设备的通道数（包括数字通道数和IP通道数）
        EXSDK_ATTR_Set_DASCheckType = 1030, //设置DAS账号检索模式
        /// <summary>
        /// Several of these P2P attributes, per their comments, take 0 to switch a feature off. The
        /// enum itself holds only the attribute ids, and the values are passed separately.
        /// </summary>
        EXSDK_P2P_ATTR_DisEnable = 1031,    //客户端关闭局域网内搜索到设备后进行的P2P转发功能

        EXSDK_P2P_ATTR_ServerIP = 1032,       //更改P2P目的服务器的IP地址
        EXSDK_P2P_ATTR_ServerPort = 1033,      //更改P2P目的服务器的端口号

        EXSDK_P2P_ATTR_FORCE_SKIP_P2P = 1034, //客户端强制设定不走P2P直连,0:不走部标接入协议
        EXSDK_P2P_ATTR_ENCRYPT = 1035,    //客户端对帧数据加密，0不使用加密

        EXSDK_P2P_ATTR_CONNECT_TYPE = 1036,  //服务器允许连接的控制命令类型 0:禁止所有控制命令 1:禁止后端客户端控制 2：允许所有客户端控制
    }

    /// <summary>
    /// The data-format codes reuse numbers from other enums. FRAME 103 matches the frame message
    /// ids, MEDIA_ON_PLAY_STATE 13002 matches ESXSDK_CMD.ESXSDK_MEDIA_ON_PLAY_STATE, and FACE_IMAGE
    /// 2064 matches EXCMD_FACE_IMAGE_DATA.
    /// </summary>
    public enum EXSDK_DATA_FORMATE
    {
        /// <summary>
        /// NONE is 0, so it is also the default value of an unset field of this type.
        /// </summary>
        EXSDK_DATA_FORMATE_NONE = 0,
        EXSDK_DATA_FORMATE_FRAME = 103,            // 前端设备原始数据
        EXSDK_DATA_MEDIA_ON_PLAY_STATE = 13002,    // 媒体状态回调
        EXSDK_DATA_FORMATE_FACE_IMAGE = 2064,  // 传感器图片数据格式
    }

    /**
     数据帧类型
     \li XSDK_FRAME_TYPE_VIDEO 视频帧.
     \li XSDK_FRAME_TYPE_AUDIO 音频帧.
     \li XSDK_FRAME_TYPE_DATA  数据帧.
     */
    public enum FRAME_TYPE
    {
        /// <summary>
        /// Implicit values from 0: UNKNOWN 0, VIDEO 1, AUDIO 2, DATA 3. Inserting a member before
        /// DATA would renumber it.
        /// </summary>
        XSDK_FRAME_TYPE_UNKNOWN,    /**< 未知的帧*/
        XSDK_FRAME_TYPE_VIDEO,      /**< 视频帧*/
        XSDK_FRAME_TYPE_AUDIO,      /**< 音频帧*/
        XSDK_FRAME_TYPE_DATA,       /**< 数据帧*/
    }

    /**
   子帧类型
   \li XSDK_FRAME_TYPE_VIDEO_I_FRAME          I帧.
   \li XSDK_FRAME_TYPE_VIDEO_P_FRAME          P帧.
   \li XSDK_FRAME_TYPE_VIDEO_B_FRAME          B帧.
   \li XSDK_FRAME_TYPE_VIDEO_S_FRAME          S帧.
   \li XSDK_FRAME_TYPE_DATA_TEXT	           数据显示.
  */
    public enum SUB_TYPE
    {
        /// <summary>
        /// I, P, B and S frames take the implicit values 0 to 3. DATA_TEXT then jumps to 5, so no
        /// member has 4 and a cast of 4 yields an unnamed value.
        /// </summary>
        XSDK_FRAME_TYPE_VIDEO_I_FRAME,
        XSDK_FRAME_TYPE_VIDEO_P_FRAME,
        XSDK_FRAME_TYPE_VIDEO_B_FRAME,
        XSDK_FRAME_TYPE_VIDEO_S_FRAME,
        XSDK_FRAME_TYPE_DATA_TEXT = 5,      /** 数据显示*/
        XSDK_FRAME_TYPE_DATA_INTL = 6,      /**智能帧*/
    }

    //不可修改
    public enum ESDK_CAPTURE_SIZE
    {
        /// <summary>
        /// Every member up to NR takes its value by position, counting from D1 = 0. So 720P is 11,
        /// 1080P is 14 and 5M is 18, and inserting or removing a member renumbers all the members
        /// after it.
        /// </summary>
        SDK_CAPTURE_SIZE_D1,
        SDK_CAPTURE_SIZE_HD1,
        SDK_CAPTURE_SIZE_BCIF,
        SDK_CAPTURE_SIZE_CIF,
        SDK_CAPTURE_SIZE_QCIF,
        SDK_CAPTURE_SIZE_VGA,
        SDK_CAPTURE_SIZE_QVGA,
        SDK_CAPTURE_SIZE_SVCD,
        SDK_CAPTURE_SIZE_QQVGA,
        SDK_CAPTURE_SIZE_ND1,
        SDK_CAPTURE_SIZE_650TVL,      /* 650线 */
        SDK_CAPTURE_SIZE_720P,        /* 720p */
        SDK_CAPTURE_SIZE_1_3M,        /* 1280 * 960 */
        SDK_CAPTURE_SIZE_UXGA,        /* 1600 * 1200*/
        SDK_CAPTURE_SIZE_1080P,       /* 1920 * 1080, 1080p */
        SDK_CAPTURE_SIZE_WUXGA,       /* 1920 * 1200 */
        SDK_CAPTURE_SIZE_2_5M,        /* 1872 * 1408 */
        SDK_CAPTURE_SIZE_3M,          /* 2048 * 1536 */
        SDK_CAPTURE_SIZE_5M,          /* 3744 * 1408 */
        /// <summary>
        /// NR is 19, one past 5M 18.
        /// </summary>
        SDK_CAPTURE_SIZE_NR,
        /// <summary>
        /// 1080N is set to NR, so both names are 19. A switch cannot list both as cases, because
        /// duplicate case values do not compile. Enum.ToString on 19 returns one of the two names,
        /// and which one is not guaranteed.
        /// </summary>
        SDK_CAPTURE_SIZE_1080N = SDK_CAPTURE_SIZE_NR,        /* 1920 * 1080, 1080p */
        /// <summary>
        /// The count resumes from 1080N: 4M is 20, 6M 21, 8M 22, 12M 23 and 4K 24.
        /// </summary>
        SDK_CAPTURE_SIZE_4M,          /* 2592 * 1520 */
        SDK_CAPTURE_SIZE_6M,          /* 3072 * 2048 */
        SDK_CAPTURE_SIZE_8M,          /* 3384 * 2536 */
        SDK_CAPTURE_SIZE_12M,         /* 4000 * 3000 */
        SDK_CAPTURE_SIZE_4K,          /* 3840 * 2160 */
        /// <summary>
        /// EXT_V2_NR is 25. 720N shares that value, with the same switch and ToString caveats as
        /// 1080N, and the count then continues at WSVGA 26.
        /// </summary>
        SDK_CAPTURE_SIZE_EXT_V2_NR,
        SDK_CAPTURE_SIZE_720N = SDK_CAPTURE_SIZE_EXT_V2_NR,  /*720*576*/
        SDK_CAPTURE_SIZE_WSVGA,       /* 1024 * 576 */
        SDK_CAPTURE_SIZE_NHD,         /* 640 * 360 */
        SDK_CAPTURE_SIZE_3M_N,          /* 3072 * 920 */
        SDK_CAPTURE_SIZE_4M_N,          /* 4096 * 1080 */
        SDK_CAPTURE_SIZE_5M_N,          /* 5120 * 1408 */
        SDK_CAPTURE_SIZE_4K_N,          /* 7680 * 1920 */
        /// <summary>
        /// EXT_V3_NR ends the list at 32, after NHD 27, 3M_N 28, 4M_N 29, 5M_N 30 and 4K_N 31.
        /// </summary>
        SDK_CAPTURE_SIZE_EXT_V3_NR
    }

    /**
     视频编码格式
     */
    public enum ESDK_CAPTURE_COMP
    {
        /// <summary>
        /// Codec codes take implicit values from 0: DIVX_MPEG4 0 up to H264 7 and H265 8.
        /// </summary>
        SDK_CAPTURE_COMP_DIVX_MPEG4,
        SDK_CAPTURE_COMP_MS_MPEG4,
        SDK_CAPTURE_COMP_MPEG2,
        SDK_CAPTURE_COMP_MPEG1,
        SDK_CAPTURE_COMP_H263,
        SDK_CAPTURE_COMP_MJPG,
        SDK_CAPTURE_COMP_FCC_MPEG4,
        SDK_CAPTURE_COMP_H264,
        SDK_CAPTURE_COMP_H265,
        /// <summary>
        /// NR is 9, one past the last codec.
        /// </summary>
        SDK_CAPTURE_COMP_NR
    }

    /// <summary>
    /// Seven int fields in declared order. Structs default to sequential layout, so reordering or
    /// adding fields changes the marshalled layout.
    /// </summary>
    public struct SSDK_VIDEO_FORMAT
    {
        public int iCompression;
        public int iResolution;
        public int iBitRateControl;
        public int iQuality;
        public int nFPS;
        public int nBitRate;
        public int iGOP;
    }

    //错误码
    public enum EXSDK_UPGRADE_ERROR
    {
        /// <summary>
        /// Upgrade results are positive, 511 to 515, unlike the negative EXSDK_ERROR codes. SUCCESS
        /// 515 is part of the same run, so a non-zero value here does not by itself mean failure.
        /// </summary>
        EXSDK_ER_NET_OPERATION_UPGRADE_ALAREADY_START = 511,  // 升级操作已经开始
        EXSDK_ER_NET_OPERATION_UPGRADE_NOT_START = 512,  // 升级操作还没开始
        EXSDK_ER_NET_OPERATION_UPGRADE_DATA_ERROR = 513,  // 升级数据错误
        EXSDK_ER_NET_OPERATION_UPGRADE_FAILED = 514,  // 升级操作失败
        EXSDK_ER_NET_OPERATION_UPGRADE_SUCCESS = 515,  // 升级操作成功
    }

    //升级进度
    public enum EUpgradeStep
    {
        /// <summary>
        /// The steps count up from Down = 1: SendFile 2, SendFile_Complete 3, Upgrade 4,
        /// Upgrade_Complete 5, Complete 6. Zero has no name, so default(EUpgradeStep) is an unnamed
        /// value. The ascending order allows a comparison such as step &gt;= EUpgradeStep_Upgrade.
        /// </summary>
        EUpgradeStep_Down = 1, // 云升级文件
        EUpgradeStep_SendFile,	// 发送文件
        EUpgradeStep_SendFile_Complete,//文件发送完成
        EUpgradeStep_Upgrade,		// 升级
        EUpgradeStep_Upgrade_Complete,
        EUpgradeStep_Complete,// 升级完成
    }

    /// <summary>
    /// 最新版本信息
    /// </summary>
    public struct SXCloudUpgradeVersion
    {
        /// <summary>
        /// 文件名称
        /// </summary>
        [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.ByValTStr, SizeConst = 64)]
        public string name;

        /// <summary>
        /// 文件时间
        /// </summary>
        [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.ByValTStr, SizeConst = 64)]
        public string date;

        /// <summary>
        /// Being private does not remove length from the marshalled layout, so the struct's size is
        /// two 64-character inline buffers plus this uint. The two ByValTStr fields are fixed-size
        /// inline buffers, and a longer string is truncated to fit when marshalled.
        /// </summary>
        private uint length;
    }

    /// <summary>
    /// A generic message record. The id, the three int parameters and the lParam, pObject and pMsg
    /// slots are interpreted according to the message id. Field order defines the sequential
    /// marshalled layout.
    /// </summary>
    public struct MsgContent
    {
        // 消息发送者
        public int sender;
        // 命令ID
        public int id;
        // 命令参数
        public int param1;
        public int param2;
        public int param3;
        public string szStr;
        public System.IntPtr pObject;
        public int nDataLen;
        /// <summary>
        /// ulong stays 8 bytes in both 32-bit and 64-bit processes. The IntPtr fields, by contrast,
        /// change size with the process bitness.
        /// </summary>
        public ulong lParam;  //针对64位系统int型变量长度修改初始化句柄参数
        public int seq;
        public System.IntPtr pUserData;
        public System.IntPtr pMsg;
    }

    /// <summary>
    /// Request block for face or sensor images. The channel, the type mask and the 64-character
    /// type string select what is fetched, and either result or hShowWindows receives the output.
    /// </summary>
    public struct SXMediaFaceImageReq
    {
        public int nChannel; //获取的图像通道
        public int nImgTypeMsk; //获取的图像类型掩码
        /// <summary>
        /// ByValTStr with SizeConst 64 embeds a fixed 64-character buffer in the struct, so a
        /// longer list of type names is truncated when marshalled.
        /// </summary>
        [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.ByValTStr, SizeConst = 64)]
        public string szIntelType; //获取的图像类型支持多种类型，通过字符串隔开 IVS_FACE（人脸信息） IVS_FACE_PERSON IVS_COMMON IVS_SNAP_PICTURE
        public int nDecodeType; //获取的图像解码格式（参见EXSDK_DECODE_TYPE）
        public SMsgReceiver result; //接收结果的回调方法
        public System.IntPtr hShowWindows; //显示图像的窗口句柄，如果设置为NULL，回调result
    }

    /// <summary>
    /// 解码结果
    /// </summary>
    public enum EXNetSDK_EDECODE_RESULT
    {
        /// <summary>
        /// Implicit values 0 to 3. NULL is 0, so an unset field of this type means no decoding.
        /// </summary>
        DECODE_RESULT_NULL,// 不解码
        DECODE_RESULT_YUV420,  // 解码到YUV420
        DECODE_RESULT_PCM,     // 解码到pcm
        DECODE_RESULT_YUV420_PCM  // 解码到YUV420 + pcm
    }

    public struct SDK_IA_FR_REC_S
    {
        public SXSDK_IA_COMM_RES_S comm;

        public int index;              //已存储的图片序号，从0开始
        public SXSDK_FR_TARGET_INFO info;//见intel_algorithm.h
    }

    /// <summary>
    /// 设备连接方式
    /// </summary>
    public enum EDEV_CNN_TYPE
    {
        /// <summary>
        /// AUTO is the only member and equals 0, so a zero-initialised field of this type already
        /// selects it.
        /// </summary>
        EDEV_CNN_TYPE_AUTO = 0,     // 自动选择连接方式
    }

    /// <summary>
    /// Message ids of media data in the callback. The frame message carries an SXSDK_FRAME_INFO in
    /// lParam and has the number of EXSDK_DATA_FORMATE_FRAME.
    /// </summary>
    public enum EM_XNETSDK_RESPONSE_TYPE
    {
        /// <summary>
        /// 103 is the same number as EXSDK_DATA_FORMATE_FRAME and XSDK_TYPE_OF_DATA_FRAM_INFO.
        /// </summary>
        _XSDK_RESPONE_MEDIA_FRAME_INFO_EXT = 103,   // 帧数据(SXSDK_FRAME_INFO)
        /// <summary>
        /// 105 carries captured talk audio. The neighbouring 104 belongs to SXSDK_ENUM_MSG_TYPE as
        /// record header data, not to this enum.
        /// </summary>
        _XSDK_RESPONE_MEDIA_DATA_TALKDATA = 105,    // 对讲采集的音频数据
    }

    /// <summary>
    /// SXSDK_FRAME_INFO.nType; the value matches XSDK_FRAME_TYPE_VIDEO.
    /// </summary>
    public enum EM_MEDIA_FRAME_TYPE
    {
        EM_MFTYPE_FRAME = 1,        // 媒体帧
    }

    /// <summary>
    /// 媒体请求类型
    /// </summary>
    public enum EM_RPT
    {
        /// <summary>
        /// BASE64_DATA is 0, so it is also the default of an unset field of this type.
        /// </summary>
        EM_PRT_BASE64_DATA = 0,         // 对讲数据
        EM_PRT_BASE64_REAL_DATA = 1,    // 实时流数据
    }

    /// <summary>
    /// 解码格式类型
    /// </summary>
    public enum EM_DECODE_FMT_TYPE
    {
        /// <summary>
        /// VIDEO 0 and AUDIO 1. An unset field of this type defaults to video.
        /// </summary>
        FORMAT_VIDEO = 0,       // 视频
        FORMAT_AUDIO = 1,       // 音频
    }

    /// <summary>
    /// Message ids of record data in the callback. The end message has the number of
    /// EXSDK_DATA_MEDIA_ON_PLAY_STATE and carries an EMediaChnState in nParam1.
    /// </summary>
    public enum SXSDK_ENUM_MSG_TYPE
    {
        /// <summary>
        /// 103, the same frame id as in EM_XNETSDK_RESPONSE_TYPE, so one handler can serve both
        /// live and record frames when it compares the raw int.
        /// </summary>
        XSDK_TYPE_OF_DATA_FRAM_INFO = 103,          // 帧数据(SXSDK_FRAME_INFO)
        /// <summary>
        /// 104 is the record header message. No other enum here defines 104.
        /// </summary>
        XSDK_TYPE_OF_DATA_RECORD_HEAD_INFO = 104,   // 录像文件数据
        /// <summary>
        /// 13002 marks the end of record data, reusing the play-state id from ESXSDK_CMD.
        /// </summary>
        XSDK_TYPE_OF_END = 13002,                   // 媒体状态
    }

    /// <summary>
    /// 录像请求方式
    /// </summary>
    public enum SXSDK_ENUM_RECORD_RESQUEST_FLAG
    {
        /// <summary>
        /// The only member is 1, so default(SXSDK_ENUM_RECORD_RESQUEST_FLAG), which is 0, is an
        /// unnamed value.
        /// </summary>
        XSDK_RECORD_REQUEST_FLAG_BY_FILE_NAME = 1,  // 按文件名
    }

    /// <summary>
    /// 解码输出的颜色格式
    /// </summary>
    public enum SXSDK_ENUM_COLORFORMAT_TYPE
    {
        /// <summary>
        /// I420 is 1, and 0 has no member, so this field needs to be set explicitly.
        /// </summary>
        SXSDK_COLORFORMAT_I420 = 1,     // YUV420
    }
}
