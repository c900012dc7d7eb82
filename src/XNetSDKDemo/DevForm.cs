/*
 * Shows the saved devices as a tree, logs in to a device on double-click, lists its channels, and
 * starts live video of a channel in the main form's current video window. The device list is kept
 * in the XML file at _sUserDataPath: the constructor loads it into Device nodes, WriteXML appends
 * an entry and DelXML removes one. A single click stores the clicked device's login handle and
 * address in _hLoginID and _sDevIP, and the double-click and delete handlers rely on those fields,
 * so a click must come first. The control casts its Parent to the main form, so it must be placed
 * directly on that form.
 */
namespace XNetSDKDemo
{
    using static DeviceJson.Program;
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.IO;
    using System.Runtime.InteropServices;
    using System.Runtime.Serialization.Json;
    using System.Text;
    using System.Windows.Forms;
    using System.Xml;
    using User.XNetSDK;

    /// <summary>
    /// 设备显示
    /// </summary>
    public class DevForm : System.Windows.Forms.UserControl
    {
        private System.ComponentModel.IContainer components;

        public System.Windows.Forms.TreeView DevTree;

        public System.Windows.Forms.ContextMenuStrip contextMenuStripDevTree;

        public System.Windows.Forms.ToolStripMenuItem deleteDeviceToolStripMenuItem;
        /// <summary>
        /// Login handle of the device last clicked in the tree, copied from its node tag by
        /// DevTree_NodeMouseClick; 0 means that device is not logged in.
        /// </summary>
        public int _hLoginID;
        /// <summary>
        /// IP address or device ID of the clicked device; DelXML compares it with the stored ip2
        /// entries.
        /// </summary>
        public string _sDevIP;
        /// <summary>
        /// Channel count read from the last SystemInfo reply during a login.
        /// </summary>
        public int _nChannel;

        /// <summary>
        /// save xml file path
        /// </summary>
        public string _sUserDataPath = "UserInfo.xml";

        /// <summary>
        /// 构造
        /// </summary>
        public DevForm()
        {
            InitializeComponent();
            // Loads the saved devices before the control is shown; when the file is missing an
            // empty one is created, so later WriteXML and DelXML calls find a file to load.
            ReadXML();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.DevTree = new System.Windows.Forms.TreeView();
            this.contextMenuStripDevTree = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.deleteDeviceToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.contextMenuStripDevTree.SuspendLayout();
            this.SuspendLayout();
            // 
            // DevTree
            // 
            this.DevTree.ContextMenuStrip = this.contextMenuStripDevTree;
            this.DevTree.Location = new System.Drawing.Point(3, 3);
            this.DevTree.Name = "DevTree";
            this.DevTree.Size = new System.Drawing.Size(241, 388);
            this.DevTree.TabIndex = 1;
            this.DevTree.NodeMouseDoubleClick += new System.Windows.Forms.TreeNodeMouseClickEventHandler(this.DevTree_NodeMouseDoubleClick);
            this.DevTree.NodeMouseClick += new System.Windows.Forms.TreeNodeMouseClickEventHandler(this.DevTree_NodeMouseClick);
            // 
            // contextMenuStripDevTree
            // 
            this.contextMenuStripDevTree.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.deleteDeviceToolStripMenuItem});
            this.contextMenuStripDevTree.Name = "contextMenuStrip1";
            this.contextMenuStripDevTree.Size = new System.Drawing.Size(156, 26);
            // 
            // deleteDeviceToolStripMenuItem
            // 
            this.deleteDeviceToolStripMenuItem.Name = "deleteDeviceToolStripMenuItem";
            this.deleteDeviceToolStripMenuItem.Size = new System.Drawing.Size(155, 22);
            this.deleteDeviceToolStripMenuItem.Text = "Delete Device";
            this.deleteDeviceToolStripMenuItem.Visible = false;
            this.deleteDeviceToolStripMenuItem.Click += new System.EventHandler(this.deleteDeviceToolStripMenuItem_Click);
            // 
            // DevForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoValidate = System.Windows.Forms.AutoValidate.EnablePreventFocusChange;
            this.ContextMenuStrip = this.contextMenuStripDevTree;
            this.Controls.Add(this.DevTree);
            this.Name = "DevForm";
            this.Size = new System.Drawing.Size(247, 394);
            this.contextMenuStripDevTree.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        /// <summary>
        /// 删除右键点击的设备
        /// </summary>
        private void deleteDeviceToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Nothing is deleted without a selection; the click handler selects the clicked node,
            // right clicks included.
            if (this.DevTree.SelectedNode == null)
            {
                return;
            }
            // The XML entry is removed first, matched by _sDevIP from the last click; a selected
            // channel node removes its parent device node.
            DelXML();
            if (this.DevTree.SelectedNode.Name == "Device")
            {
                this.DevTree.SelectedNode.Remove();
            }
            else if (this.DevTree.SelectedNode.Name == "Channel")
            {
                this.DevTree.SelectedNode.Parent.Remove();
            }
            // Each of the 16 windows that plays through this login handle is disconnected before
            // the device is logged out.
            for (int Index = 0; Index < 16; Index++)
            {
                if (((XNetSDKDemo)(this.Parent))._videoForm[Index]._hLoginID == this._hLoginID)
                {
                    ((XNetSDKDemo)(this.Parent))._videoForm[Index].DisConnectRealPlay();
                }
            }
            ((XNetSDKDemo)(this.Parent)).LogoutDevice(this._hLoginID);
            // Hidden again until the next node click shows it.
            deleteDeviceToolStripMenuItem.Visible = false;
        }
        private void DevTree_NodeMouseClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            deleteDeviceToolStripMenuItem.Visible = true;
            //右键点击也选中该节点,删除设备时删除的是点击的设备
            this.DevTree.SelectedNode = e.Node;
            // A channel node resolves to its parent device, so either kind of click picks the
            // device whose info fills _hLoginID and _sDevIP; any other node leaves both fields
            // unchanged.
            TreeNode pDeviceNode = null;
            if ("Device" == e.Node.Name)
            {
                pDeviceNode = e.Node;
            }
            else if ("Channel" == e.Node.Name)
            {
                pDeviceNode = e.Node.Parent;
            }
            else
            {
                return;
            }
            DeviceInfo deviceInfo = (DeviceInfo)(pDeviceNode.Tag);
            _hLoginID = deviceInfo.hLoginID;
            _sDevIP = deviceInfo.szIPAddress;
        }
        /// <summary>
        /// 设备节点双击处理
        /// </summary>
        private void DevTree_NodeMouseDoubleClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            String DefaultLanguage = MultiLanguage.GetDefaultLanguage();
            //Device node double click
            if ("Device" == e.Node.Name && _hLoginID == 0)
            {
                // Only a device whose clicked handle is 0 gets logged in; once its tag holds a
                // positive handle, the next click copies it into _hLoginID and further
                // double-clicks skip the login.
                TreeNode pDeviceNode = e.Node;
                DeviceInfo deviceInfo = (DeviceInfo)(pDeviceNode.Tag);
                SXSDKLoginParam LoginParam = new SXSDKLoginParam();

                // The stored address is used as the device ID; the SDK picks the connection type
                // and the login waits up to 5000 ms.
                LoginParam.sDevId = deviceInfo.szIPAddress;
                LoginParam.sUserName = deviceInfo.szUserName;
                LoginParam.sPassword = deviceInfo.szPassword;
                LoginParam.nDevPort = deviceInfo.nDevicePort;
                LoginParam.nCnnType = EDEV_CNN_TYPE.EDEV_CNN_TYPE_AUTO;
                deviceInfo.hLoginID = XNetSDK.XSDK_DevLoginSyn(ref LoginParam, 5000);
                // bSn is true for a 16 or 20 character ID of digits, lowercase letters or '$', and
                // is later passed to ConnectRealPlay.
                deviceInfo.bSn = XNetSDKDemo.Instance.IsDevID(deviceInfo.szIPAddress);

                // A positive handle means success; zero or less is shown as the error code.
                if (deviceInfo.hLoginID > 0)
                {
                    //save device.
                    pDeviceNode.Tag = deviceInfo;
                    //Get SystemInfo
                    IntPtr pOutBuffer = System.Runtime.InteropServices.Marshal.AllocHGlobal(10 * 4096);
                    // pOutLen carries the buffer size of 40960 bytes in and is passed by reference
                    // to the SDK; the request waits up to 4000 ms.
                    int pOutLen = 10 * 4096;
                    int nRet = XNetSDK.XSDK_DevGetSysConfigSyn(deviceInfo.hLoginID, "SystemInfo", pOutBuffer, ref pOutLen, 4000, (int)ESXSDK_DEV_COMMAND.EXCMD_SYSINFO_REQ);
                    //Parse Json; a failed request leaves the buffer unwritten and lists no channels
                    DataContractJsonSerializer ser = new DataContractJsonSerializer(typeof(Father));
                    // The reply is copied into a managed string before FreeHGlobal, because the
                    // buffer must not be read after it is freed.
                    string sSysInfo = nRet > 0 ? System.Runtime.InteropServices.Marshal.PtrToStringAnsi(pOutBuffer) : null;
                    System.Runtime.InteropServices.Marshal.FreeHGlobal(pOutBuffer);
                    // Reset first so a failed request adds no channel nodes.
                    _nChannel = 0;
                    if (nRet > 0)
                    {
                        using (MemoryStream mstream = new MemoryStream(Encoding.UTF8.GetBytes(sSysInfo)))
                        {
                            Father p = (Father)ser.ReadObject(mstream);
                            // The channel count is the digital plus the video-in channels, e.g. 4
                            // and 0 give the nodes CAM0 to CAM3.
                            _nChannel = p.SystemInfo._DigChannel + p.SystemInfo._VideoInChannel;
                            deviceInfo.nChannelNum = _nChannel;
                            pDeviceNode.Tag = deviceInfo;

                        }
                    }
                    // Each channel node carries its channel number, and nWndIndex -1 marks it as
                    // not yet playing in any window.
                    for (int iChnIndex = 0; iChnIndex < _nChannel; iChnIndex++)
                    {
                        TreeNode chnNode = new TreeNode(string.Format("CAM{0}",iChnIndex));
                        chnNode.Name = "Channel";
                        CHANNEL_INFO pChnInfo = new CHANNEL_INFO();
                        pChnInfo.nChannelNo = iChnIndex;
                        pChnInfo.nWndIndex = -1;
                        chnNode.Tag = pChnInfo;
                        e.Node.Nodes.Add(chnNode);
                    }
                }
                else
                {
                    string showLoginError = null;
                    // Only Chinese and English have a message text; any other language leaves it
                    // null.
                    if (DefaultLanguage == "Chinese")
                    {
                        showLoginError = string.Format("登录失败:{0}", deviceInfo.hLoginID);
                    }
                    else if (DefaultLanguage == "English")
                    {
                        showLoginError = string.Format("Login Error:{0}", deviceInfo.hLoginID);
                    }
                    System.Windows.Forms.MessageBox.Show(showLoginError);
                }
            }
            //Channel node double click
            if ("Channel" == e.Node.Name)
            {
                // Plays the channel in the main form's current window using the parent device's
                // stored handle.
                TreeNode deviceNode = e.Node.Parent;
                DeviceInfo deviceInfo = (DeviceInfo)(deviceNode.Tag);
                CHANNEL_INFO chnInfo = (CHANNEL_INFO)(e.Node.Tag);

                long hPlayID = ((XNetSDKDemo)(this.Parent))._videoForm[((XNetSDKDemo)(this.Parent))._nCurIndex].ConnectRealPlay(deviceInfo.hLoginID, chnInfo.nChannelNo, deviceInfo.bSn);
                // On success the window index is recorded in the channel's tag.
                if (hPlayID > 0)
                {
                    chnInfo.nWndIndex = ((XNetSDKDemo)(this.Parent))._nCurIndex;
                    e.Node.Tag = chnInfo;
                }

            }
        }

        /// <summary>
        /// read info from xml file.
        /// </summary>
        private void ReadXML()
        {
            XmlDocument xmlDoc = new XmlDocument();
            // A null resolver stops the loader from fetching external resources the file refers
            // to.
            xmlDoc.XmlResolver = null;
            //if xml file being deleted
            FileInfo file = new FileInfo(_sUserDataPath);
            if (!file.Exists)
            {
                // Writes an empty INFO root in UTF-8 and adds no nodes.
                string strUserFile = "<INFO></INFO>";
                //use utf8.
                File.WriteAllText(_sUserDataPath, strUserFile, System.Text.Encoding.UTF8);
                return;
            }
            xmlDoc.Load(_sUserDataPath);
            XmlElement root = xmlDoc.DocumentElement;
            // Each ip element becomes one Device node with login handle 0; it must have ip2,
            // username, password and port children, and Int32.Parse throws on a port that is not a
            // number.
            XmlNodeList list = root.GetElementsByTagName("ip");

            foreach (XmlElement node in list)
            {
                DeviceInfo pDevice = new DeviceInfo();
                pDevice.szIPAddress = node.GetElementsByTagName("ip2")[0].InnerText;
                pDevice.szUserName = node.GetElementsByTagName("username")[0].InnerText;
                pDevice.szPassword = node.GetElementsByTagName("password")[0].InnerText;
                pDevice.nDevicePort = Int32.Parse(node.GetElementsByTagName("port")[0].InnerText);
                pDevice.hLoginID = 0;
                TreeNode treeNode = new TreeNode();
                treeNode.Text = pDevice.szIPAddress.Trim();
                treeNode.Tag = pDevice;
                treeNode.Name = "Device";
                DevTree.Nodes.Add(treeNode);
            }
        }
        /// <summary>
        /// write xml.
        /// </summary>
        public void WriteXML(DeviceInfo devInfo)
        {
            // Loads the existing file, appends one ip entry and saves it; there is no check for an
            // entry with the same address, so repeated calls store duplicates.
            XmlDocument xmlDoc = new XmlDocument();
            xmlDoc.XmlResolver = null;
            xmlDoc.Load(_sUserDataPath);
            XmlElement root = xmlDoc.DocumentElement;
            XmlElement node_ip = xmlDoc.CreateElement("ip");
            // The ip element holds the address as text and also wraps the child elements, while
            // ReadXML and DelXML read the copy in ip2.
            XmlText devIP = xmlDoc.CreateTextNode(devInfo.szIPAddress);
            node_ip.AppendChild(devIP);
            XmlElement node_ip2 = xmlDoc.CreateElement("ip2");
            XmlText devIP2 = xmlDoc.CreateTextNode(devInfo.szIPAddress);
            node_ip2.AppendChild(devIP2);
            XmlElement node_username = xmlDoc.CreateElement("username");
            XmlText devUserName = xmlDoc.CreateTextNode(devInfo.szUserName);
            node_username.AppendChild(devUserName);
            XmlElement node_port = xmlDoc.CreateElement("port");
            XmlText devPort = xmlDoc.CreateTextNode(devInfo.nDevicePort.ToString());
            node_port.AppendChild(devPort);
            XmlElement node_password = xmlDoc.CreateElement("password");
            XmlText devPassword = xmlDoc.CreateTextNode(devInfo.szPassword);
            node_password.AppendChild(devPassword);

            node_ip.AppendChild(node_ip2);
            node_ip.AppendChild(node_username);
            node_ip.AppendChild(node_port);
            node_ip.AppendChild(node_password);
            root.AppendChild(node_ip);
            xmlDoc.Save(_sUserDataPath);
        }

        /// <summary>
        /// Removes the first stored entry whose ip2 text equals _sDevIP and saves the file, which
        /// is rewritten even when no entry matches.
        /// </summary>
        private void DelXML()
        {
            XmlDocument xmlDoc = new XmlDocument();
            xmlDoc.XmlResolver = null;
            xmlDoc.Load(_sUserDataPath);
            XmlElement root = xmlDoc.DocumentElement;
            XmlElement node = null;
            foreach (XmlElement ip in root.GetElementsByTagName("ip"))
            {
                if (ip.GetElementsByTagName("ip2")[0].InnerText == _sDevIP)
                {
                    node = ip;
                    break;
                }
            }
            if (node != null)
            {
                root.RemoveChild(node);
            }
            xmlDoc.Save(_sUserDataPath);
        }

    }
}
