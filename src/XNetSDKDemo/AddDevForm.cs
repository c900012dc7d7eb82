/*
 * Collects an address, port, user name and password, logs in to the device, and on success records
 * it in the user-data XML file and adds it to the main form's device tree with one child node per
 * channel. buttonOK_Click runs the whole path in order: validation, login, a duplicate check
 * against the XML, WriteXML, a system-info query whose JSON gives the channel count, then tree
 * insertion and Close. The login handle and channel count stay in public fields after the click.
 * Messages appear only when the language setting is Chinese or English.
 */
using System;
using System.Data;
using System.Text;
using System.Windows.Forms;
using System.Xml;
using System.IO;
using User.XNetSDK;
using DeviceJson;
using System.Runtime.InteropServices;
using System.Runtime.Serialization.Json;

namespace XNetSDKDemo
{
    public partial class AddDevForm : Form
    {

        /// <summary>
        /// Only _sUserDataPath and WriteXML are used from this DevForm. Unless a caller replaces
        /// this public field, it is a separate instance from the main form's devForm, whose DevTree
        /// receives the node.
        /// </summary>
        public DevForm _devForm = new DevForm();
        /// <summary>
        /// Set by each login attempt. A positive value means success; otherwise it holds the code
        /// shown in the error message.
        /// </summary>
        public int _hLoginID = 0;
        /// <summary>
        /// This is not reset per click. If the system-info query fails, the channel loop uses
        /// whatever value this already holds, which is 0 on a fresh form.
        /// </summary>
        public int _nChannel = 0;

        public AddDevForm()
        {
            InitializeComponent();
            // This static setting applies to every control in the process, not just to this form.
            Control.CheckForIllegalCrossThreadCalls = false;
        }

        private void buttonOK_Click(object sender, EventArgs e)
        {
            string sLan = MultiLanguage.GetDefaultLanguage();
            // Only the port, address and user name are checked, and the user name is checked
            // trimmed but stored untrimmed. The port must be a whole number. The password may be
            // empty.
            int nPort;
            if (this.textBoxIP.Text.Trim() == "" || !int.TryParse(this.textBoxPort.Text.Trim(), out nPort) || this.textBoxUsername.Text.Trim() == "")
            {
                if (sLan == "Chinese")
                {
                    MessageBox.Show("请输入完整内容!");
                }
                else if (sLan == "English")
                {
                    MessageBox.Show("Please input all data!");
                }
                return;
            }
            SXSDKLoginParam LoginParam = new SXSDKLoginParam();
            LoginParam.sDevId = this.textBoxIP.Text.Trim();
            LoginParam.sUserName = this.textBoxUsername.Text;
            LoginParam.sPassword = this.textBoxPassword.Text;
            LoginParam.nDevPort = nPort;
            LoginParam.nCnnType = EDEV_CNN_TYPE.EDEV_CNN_TYPE_AUTO;
            // 5000 is the call's timeout argument. A result above 0 is the login handle.
            _hLoginID = XNetSDK.XSDK_DevLoginSyn(ref LoginParam, 5000);
            if (_hLoginID > 0)
            {
                DeviceInfo devinfo = new DeviceInfo();
                devinfo.szIPAddress = LoginParam.sDevId;
                devinfo.nDevicePort = LoginParam.nDevPort;
                devinfo.szUserName = LoginParam.sUserName;
                devinfo.szPassword = LoginParam.sPassword;
                devinfo.hLoginID = _hLoginID;
                devinfo.bSn = XNetSDKDemo.Instance.IsDevID(devinfo.szIPAddress);

                TreeNode newNode = new TreeNode();
                newNode.Text = this.textBoxIP.Text.Trim();
                newNode.Tag = devinfo;
                // Name tells device nodes ("Device") apart from channel nodes ("Channel"), and Tag
                // carries the DeviceInfo or CHANNEL_INFO.
                newNode.Name = "Device";

                XmlDocument myDoc = new XmlDocument();

                // A missing file is first created with an empty INFO root, so Load always finds a
                // document element to search.
                if (!new FileInfo(_devForm._sUserDataPath).Exists)
                {
                    string Info = "<INFO></INFO>";
                    System.IO.File.WriteAllText(_devForm._sUserDataPath, Info, System.Text.Encoding.UTF8);
                }
                myDoc.Load(_devForm._sUserDataPath);
                XmlElement root = myDoc.DocumentElement;
                // A device counts as a duplicate when its trimmed address text equals the "ip2"
                // child of any stored "ip" element. A match logs the new login out and returns before
                // anything is written or added to the tree.
                XmlNodeList nodes = root.GetElementsByTagName("ip");
                foreach (XmlElement element in nodes)
                {
                    XmlNodeList datanode = element.GetElementsByTagName("ip2");
                    if (newNode.Text == datanode[0].InnerText)
                    {
                        if (sLan == "Chinese")
                        {
                            MessageBox.Show("设备已存在！");
                        }

                        else if (sLan == "English")
                        {
                            MessageBox.Show("The device already exists!");
                        }
                        XNetSDKDemo.Instance.LogoutDevice(_hLoginID);
                        return;
                    }

                }
                // The device is written before the system-info query. It is therefore stored even
                // if that query fails, and without the channel count that is set below.
                _devForm.WriteXML(devinfo);

                IntPtr pSysInfo = Marshal.AllocHGlobal(40960);
                int nBufSize = 40960;
                // nBufSize passes the 40960-byte buffer size by reference. 4000 is the timeout
                // argument, and a result above 0 means success.
                int nRet = XNetSDK.XSDK_DevGetSysConfigSyn(_hLoginID, "SystemInfo", pSysInfo, ref nBufSize, 4000, (int)ESXSDK_DEV_COMMAND.EXCMD_SYSINFO_REQ);
                //获取到设置后。转换成字符串，

                DataContractJsonSerializer json = new DataContractJsonSerializer(typeof(DeviceJson.Program.Father));
                // The text must be copied out before FreeHGlobal. After that the pointer no longer
                // refers to valid memory. A failed request leaves the buffer unwritten, so it is not
                // read, and the device is added without channels.
                string sSysInfo = nRet > 0 ? Marshal.PtrToStringAnsi(pSysInfo) : null;
                Marshal.FreeHGlobal(pSysInfo);
                if (nRet > 0)
                {
                    using (MemoryStream mStream = new MemoryStream(Encoding.UTF8.GetBytes(sSysInfo))) //获得StreamObj的内存流
                    {
                        DeviceJson.Program.Father father = (DeviceJson.Program.Father)json.ReadObject(mStream);
                        // The channel count is the sum of digital and video-input channels. For
                        // example, 4 digital plus 0 video-input gives 4 tree children, CAM0 to
                        // CAM3.
                        _nChannel = father.SystemInfo._DigChannel + father.SystemInfo._VideoInChannel;
                        devinfo.nChannelNum = _nChannel;
                        // Tag is assigned again so it holds devinfo with nChannelNum set. If
                        // DeviceInfo is a value type, the copy boxed into Tag earlier would not
                        // show the change.
                        newNode.Tag = devinfo;
                    }
                }
                for (int i = 0; i < _nChannel; i++)
                {
                    TreeNode sonNode = new TreeNode(string.Format("CAM{0}", i));
                    sonNode.Name = "Channel";
                    CHANNEL_INFO channelinfo = new CHANNEL_INFO();
                    channelinfo.nChannelNo = i;
                    channelinfo.nWndIndex = -1;
                    sonNode.Tag = channelinfo;

                    newNode.Nodes.Add(sonNode);

                }
                XNetSDKDemo.Instance.devForm.DevTree.Nodes.Add(newNode);
                Close();
            }
            else
            {
                // For any language other than Chinese or English, info stays null and the message
                // box shows no text.
                string info = null;

                if (sLan == "Chinese")
                {
                    info = string.Format("登录失败:{0}", _hLoginID);
                }

                else if (sLan == "English")
                {
                    info = string.Format("Login Error:{0}", _hLoginID);
                }
                MessageBox.Show(info);

            }

        }


        private void buttonCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void AddDevForm_Load(object sender, EventArgs e)
        {
            MultiLanguage.LoadLanguage(this);
        }
    }
}
