using System;
using System.Runtime.InteropServices;


namespace XNetSDKDemo
{
    /// <summary>
    /// Not a marshalled layout in practice: the name field has no size attribute and is private.
    /// </summary>
    public struct CHANNEL_INFO
    {
        // 通道名称
        string szChnnelName;

        // 通道ID
        public int nChnnID;

        // 通道号,
        public int nChannelNo;   

        // 通道权限
        public int bUserRight;

        // 预览编号
        public int  PreViewChannel;

        // 流类型
        public int nStreamType;

        //设备信息
        public DeviceInfo nDeviceInfo;

        //是否为组合通道
        public int nCombinType; //0: 普通  1:T模式组合通道 2:P模式组合通道 3、警战通道
        /// <summary>
        /// dwTreeItem links the channel back to its tree entry.
        /// </summary>
        public int dwTreeItem;    //本通道由 树中procName

        // 是否启用0:没启用 1：抓拍 2：实时预览
        public int nFlag;

        //样式窗口位置  {4031：07}
        public int nWndIndex;
    }

    /// <summary>
    /// hLoginID stores the handle returned by login; channels reach their device through
    /// DeviceInfo.
    /// </summary>
    public struct DeviceInfo
    {
        // IP地址
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 64)]
        public string szIPAddress;

        // 设备端口
        public int nDevicePort;

        //用户名
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 64)]
        public string szUserName;

        //密码
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 64)]
        public string szPassword;

        // 登陆ID
        public int hLoginID;

        // 通道总数目
        public int nChannelNum;

        // 在线状态
        public Boolean bOnline;

        public Boolean bSn;
    }

    /// <summary>
    /// Values 0 to 5 are used directly as playback states.
    /// </summary>
    public enum PLAYSTATUS {
        STATUS_PLAY = 0,                // 播放
        STATUS_STOP = 1,                // 停止
        STATUS_PAUSE = 2,               // 暂停
        STATUS_RECOVER = 3,             // 恢复
        STATUS_FAST = 4,                // 快速
        STATUS_SLOW = 5,                // 慢速
    }
}
