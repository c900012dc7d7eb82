/*
 * Main window: lays out 16 video windows in 1, 4, 9 or 16 panes, marks the current one with a red
 * frame, and hosts the device tree on the right. The constructor builds the windows, the designer
 * controls and the device panel, then starts the SDK with account values from Config.ini and
 * applies the 4-pane layout. _nCurIndex is shared state: the device panel plays channels into that
 * window, and the paint and layout code draw its frame. On close, every window's stream is
 * disconnected and every device in the tree is logged out.
 */
namespace XNetSDKDemo
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Runtime.InteropServices;
    using System.Text;
    using System.Windows.Forms;
    using User.XNetSDK;

    /// <summary>
    /// XNetSDK主界面
    /// </summary>
  public class XNetSDKDemo : System.Windows.Forms.Form
  {
        /// <summary>
        /// 实例属性
        /// </summary>
    public static XNetSDKDemo Instance
    {
      // Lazily creates a form on first use; the constructor also stores itself here, so the first
      // form built becomes the instance.
      get
      {
                if (_sInstance == null)
                {
                    _sInstance = new XNetSDKDemo();
                }
        return _sInstance;
      }
    }

    /// <summary>
    /// Pane count of the current layout: 1, 4, 9 or 16.
    /// </summary>
    public int _nWndNum = 4;
    /// <summary>
    /// Index of the active video window, where double-clicked channels are played.
    /// </summary>
    public int _nCurIndex;
    /// <summary>
    /// The constructor fills only the first 16 slots, and every loop here stops at 16.
    /// </summary>
    public VideoForm[] _videoForm = new VideoForm[ 32 ];
    public PTZForm PTZform = new PTZForm();
    /// <summary>
    /// Built before the constructor body runs, so the saved device list is already read; it is
    /// added to this form's Controls because it casts its Parent to this class.
    /// </summary>
    public  DevForm devForm = new DevForm();
    public  string strUuid;
    public string strAppKey;
    public string strAppSecret;
    public string strMovedCard;

        private static XNetSDKDemo _sInstance;
        private System.ComponentModel.IContainer components;
    public System.Windows.Forms.ComboBox comboBox_WndNum;
    private System.Windows.Forms.Button button_AddDevice;
    public  System.Windows.Forms.ComboBox comboBox_Mult;
    private System.Windows.Forms.Button button_DeviceList;
    private System.Windows.Forms.Label label_WndNUM;
    private System.Windows.Forms.Label label_Language;
    private System.Windows.Forms.Button button_PTZ;
        private System.Windows.Forms.Button button_LocalPlay;
    private System.Windows.Forms.Button button_PlayBack;
        private System.Windows.Forms.Button button_ColorAdjust;

    /// <summary>
    /// 构造
    /// </summary>
    public XNetSDKDemo()
    {
      // 设置静态实例
            _sInstance = this;
            // 创建视频窗口
      for ( int Index = 0 ; Index < 16 ; Index++ )
      {
        // The windows exist before SelectedIndex is set below, because that setting fires the
        // layout handler.
        _videoForm[ Index ] = new VideoForm();
        this.Controls.Add( _videoForm[ Index ] );
        _videoForm[ Index ].SetWndIndex( Index );
      }
            // 初始化窗口
      InitializeComponent();
      this.Controls.Add(devForm);
      devForm.Location = new System.Drawing.Point(860, 10);
      this.devForm.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            // Selects the 4-pane entry and fires comboBox_WndNum_SelectedIndexChanged, which lays
            // out and frames the windows.
            comboBox_WndNum.SelectedIndex = 1;
      InitSDK();
      // -1 asks for no particular window; the 4-pane case does not use the index.
      ArrayWindow( 4 , -1 );
      SetActiveWnd( 0 );
    }

        /// <summary>
        /// 静态调用kernel32的方法GetPrivateProfileString
        /// </summary>
        /// <param name="section"></param>
        /// <param name="key"></param>
        /// <param name="defaultValue"></param>
        /// <param name="retVal"></param>
        /// <param name="size"></param>
        /// <param name="filePath"></param>
        /// <returns></returns>
        [DllImport("kernel32")]
        public static extern long GetPrivateProfileString(string section, string key,string defaultValue, StringBuilder retVal, int size, string filePath);

        /// <summary>
        /// 静态调用kernel32的方法WritePrivateProfileString
        /// </summary>
        /// <param name="section"></param>
        /// <param name="key"></param>
        /// <param name="value"></param>
        /// <param name="filePath"></param>
        /// <returns></returns>
        [DllImport("kernel32")]
        private static extern long WritePrivateProfileString(string section, string key, string value, string filePath);

        /// <summary>
        /// SDK初始化
        /// </summary>
    public void InitSDK()
    {
            // A missing key or a missing Config.ini gives an empty string; MovedCard stays 0 when
            // its text is not a number.
            SXSDKInitParam param = new SXSDKInitParam();
            param.szPlatUUID = GetValue("Account", "Uuid");
            param.szPlatAppKey = GetValue("Account", "AppKey");
            param.szPlatAppSecret = GetValue("Account", "AppSecret");
            int.TryParse(GetValue("Account","MovedCard"),out param.nPlatMovedCard);
            param.nLogLevel = 1;
            XNetSDK.XSDK_Init(ref param);
    }

        /// <summary>
        /// SDK反初始化
        /// </summary>
        public void UnInitSDK()
    {
      XNetSDK.XSDK_UnInit();
    }

        /// <summary>
        /// 布局窗口
        /// </summary>
        /// <param name="iNumber"></param>
        /// <param name="nIndex"></param>
    public void ArrayWindow( int iNumber , int nIndex )
    {
          //主桌面
            Rectangle ClientRect = this.ClientRectangle;
      int x, y;
      int nWidth = ClientRect.Width;
      int nHeight = ClientRect.Height;
      // The video area is 75% of the client width and 90% of its height, e.g. a 1000 by 600 client
      // gives x = 750 and y = 540.
      x = ( int )( nWidth * 0.75 );
      y = ( int )( nHeight * 0.9 );
          //竖线的x轴偏移量
      int nXOffset = 3;
            // All 16 are hidden first, so a layout with fewer panes leaves no old window showing;
            // an iNumber other than 1, 4, 9 or 16 leaves all of them hidden.
            for (int i = 0; i < 16; i++)
            {
                _videoForm[i].Hide();
            }
    	
      switch( iNumber )
      {
      case 1:
        // A single pane shows the requested window, or window 0 when nIndex is -1, over the whole
        // area.
        int iIndex = ( nIndex == -1 ) ? 0 : nIndex;
        _videoForm[ iIndex ].SetBounds( 10 , 10 , x , y );
        _videoForm[ iIndex ].Show();
        break;
      case 4:
        for ( int Index = 0 ; Index < 2 ; Index++ )
        {
          // Each pane is x/2 by y/2 with a 3 px gap: with x = 750 and y = 540 the panes are 375 by
          // 270, the right column starts at 10 + 375 + 3 = 388 and the lower row at 10 + 270 + 3 =
          // 283.
          _videoForm[ Index ].SetBounds( 10 + Index * ( x / 2 ) + Index * nXOffset , 10 , x / 2 , y / 2 );
          _videoForm[ Index ].Show();
        }
        for ( int Index = 2 ; Index < 4 ; Index++ )
        {
          _videoForm[ Index ].SetBounds( 10 + ( Index - 2 ) * ( x / 2 ) + ( Index - 2 ) * nXOffset , 10 + y / 2 + nXOffset , x / 2 , y / 2);
          _videoForm[ Index ].Show();
        }
        break;
      case 9:
        for ( int Index = 0 ; Index < 3 ; Index++ )
        {
          // Panes of a third in each direction; row r starts at 10 + r*y/3 + r*3, and columns are
          // placed the same way.
          _videoForm[ Index ].SetBounds( 10 + Index * ( x / 3 ) + Index * nXOffset , 10 , x / 3 , y / 3 );
          _videoForm[ Index ].Show();
        }
        for ( int Index = 3 ; Index < 6 ; Index++ )
        {
          _videoForm[ Index ].SetBounds( 10 + ( Index - 3 ) * ( x / 3 ) + ( Index - 3 ) * nXOffset , 10 + y / 3 + nXOffset , x / 3 , y / 3 );
          _videoForm[ Index ].Show();
        }
        for ( int Index = 6 ; Index < 9 ; Index++ )
        {
          _videoForm[ Index ].SetBounds( 10 + ( Index - 6 ) * ( x / 3 ) + ( Index - 6 ) * nXOffset , 10 + 2 * y / 3 + 2 * nXOffset , x / 3 , y / 3 );
          _videoForm[ Index ].Show();
        }
        break;
      case 16:
        for ( int Index = 0 ; Index < 4 ; Index++ )
        {
          // Panes of a quarter, four rows of four; row r starts at 10 + r*y/4 + r*3.
          _videoForm[ Index ].SetBounds( 10 + Index * ( x / 4 ) + Index * nXOffset , 10 , x / 4 , y / 4 );
          _videoForm[ Index ].Show();
        }
        for ( int Index = 4 ; Index < 8 ; Index++ )
        {
          _videoForm[ Index ].SetBounds( 10 + ( Index - 4 ) * ( x / 4 ) + ( Index - 4 ) * nXOffset , 10 + y / 4 + nXOffset , x / 4 , y / 4 );
          _videoForm[ Index ].Show();
        }
        for ( int Index = 8 ;  Index < 12 ; Index++ )
        {
          _videoForm[ Index ].SetBounds( 10 + ( Index - 8 ) * ( x / 4 ) + ( Index - 8 ) * nXOffset , 10 + y / 2 + 2 * nXOffset , x / 4 , y / 4 );
          _videoForm[ Index ].Show();
        }
        for ( int Index = 12 ; Index < 16 ; Index++ )
        {
          _videoForm[ Index ].SetBounds( 10 + ( Index - 12 ) * ( x / 4 ) + ( Index - 12 ) * nXOffset , 10 + 3 * y / 4 + 3 * nXOffset , x / 4 , y / 4 );
          _videoForm[ Index ].Show();
        }
        break;
      }
      
    }
        /// <summary>
        /// 绘制激活布局
        /// </summary>
        /// <param name="bActive"></param>
    public void DrawActivePage( bool bActive )
    {
      // Repaints the whole form at once, and the Paint handler draws the current window's frame
      // again.
      this.Refresh();
      Rectangle rect = new Rectangle( _videoForm[ _nCurIndex ].Left , _videoForm[ _nCurIndex ].Top, _videoForm[ _nCurIndex ].Width , _videoForm[ _nCurIndex ].Height );
            if (!bActive)
            {
                // The window area is grown by 1 px on each side to cover the 2 px pen drawn
                // centred on the edge, so all of the frame's pixels get repainted.
                Rectangle rect2 = new Rectangle(rect.X - 1, rect.Y - 1, rect.Width + 2, rect.Height + 2);
                this.Invalidate(rect2, true);
                return;
            }
            // The frame is drawn straight onto the window handle and is not kept; later repaints
            // restore it through XNetSDKDemo_Paint.
            using (Graphics g = Graphics.FromHwnd(this.Handle))
            using (System.Drawing.Pen pen = new Pen( Color.Red , 2 ))
            {
                g.DrawRectangle( pen , rect );
            }
    }

        /// <summary>
        /// 改变激活布局
        /// </summary>
        /// <param name="nIndex"></param>
    public void SetActiveWnd( int nIndex )
    {
            // The old frame is cleared before _nCurIndex moves, because DrawActivePage works on
            // the current index.
            if (-1 != _nCurIndex)
            {
                DrawActivePage(false);
            }
            _nCurIndex = nIndex;
      DrawActivePage( true );
    }


        /// <summary>
        /// 关闭所有窗口连接
        /// </summary>
        public void CloseVideoAll()
      {
          // Calls DisConnectRealPlay on each of the 16 windows without checking whether it is
          // playing.
          for (int i = 0; i < 16; i++)
          {
                        _videoForm[i].DisConnectRealPlay();
          }
      }

        /// <summary>
        /// 登录设备
        /// </summary>
        /// <param name="pDevice"></param>
        /// <returns></returns>
        public int LoginDevice(ref SXSDKLoginParam pDevice)
        {
            // Blocks up to 5000 ms; a result of zero or less is a failure code, shown in the
            // current language and still returned to the caller.
            int nLoginID = XNetSDK.XSDK_DevLoginSyn(ref pDevice, 5000);
            if (nLoginID <= 0)
            {
                String showLoginError = null;
                String DefaultLanguage = MultiLanguage.GetDefaultLanguage();
                if (DefaultLanguage == "Chinese")
                {
                    showLoginError = string.Format("登录失败:{0}", nLoginID);
                }
                else if (DefaultLanguage == "English")
                {
                    showLoginError = string.Format("Login Error:{0}", nLoginID);
                }
                System.Windows.Forms.MessageBox.Show(showLoginError);
            }
            return nLoginID;
        }

        /// <summary>
        /// 设备退出登录
        /// </summary>
        /// <param name="hLoginID"></param>
        public void LogoutDevice(int hLoginID)
        {
            // Only positive handles are passed to the SDK logout.
            if ( hLoginID > 0)
            {
                XNetSDK.XSDK_DevLogout(hLoginID);
                hLoginID = 0;
            }
        }
        /// <summary>
        /// 鼠标点击更改分割布局
        /// </summary>
        private void comboBox_WndNum_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Indexes 0 to 3 map to 1, 4, 9 and 16 panes; any other index keeps the previous
            // count.
            if (comboBox_WndNum.SelectedIndex == 0)
            {
                _nWndNum = 1;
            }
            else if (comboBox_WndNum.SelectedIndex == 1)
            {
                _nWndNum = 4;
            }
            else if (comboBox_WndNum.SelectedIndex == 2)
            {
                _nWndNum = 9;
            }
            else if (comboBox_WndNum.SelectedIndex == 3)
            {
                _nWndNum = 16;
            }
            //布局中没有激活窗口时激活第一个窗口(单窗口布局显示激活窗口本身)
            if (_nWndNum > 1 && _nCurIndex >= _nWndNum)
            {
                _nCurIndex = 0;
            }
          // Lays out with the current index, so a single-pane layout shows that window, then
          // redraws its frame.
          ArrayWindow(_nWndNum, _nCurIndex);
          SetActiveWnd(_nCurIndex);
          DrawActivePage(false);
        }
        /// <summary>
        /// 切换语言
        /// </summary>
        private void comboBox_Mult_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Disabled while every open form reloads its texts, then enabled again.
            comboBox_Mult.Enabled = false;
            if (comboBox_Mult.Text == "简体中文")
            {
                //切换默认语言为中文
                MultiLanguage.SetDefaultLanguage("Chinese");
                //重新加载所有已打开的窗体
                foreach (Form f in Application.OpenForms)
                {
                    MultiLanguage.LoadLanguage(f);
                }
                // The delete menu item's text is set here directly for each language.
                this.devForm.deleteDeviceToolStripMenuItem.Text = "删除设备";
            }
            else if (comboBox_Mult.Text == "English")
            {
                //切换默认语言为英文
                MultiLanguage.SetDefaultLanguage("English");
                //重新加载所有已打开的窗体
                foreach (Form f in Application.OpenForms)
                {
                    MultiLanguage.LoadLanguage(f);
                }
                this.devForm.deleteDeviceToolStripMenuItem.Text = "Delete Device";
            }
            comboBox_Mult.Enabled = true;
        }

        private void button_AddDevice_Click(object sender, EventArgs e)
        {
            AddDevForm addDevForm = new AddDevForm();
            addDevForm.ShowDialog();
        }

        private void XNetSDKDemo_Load(object sender, EventArgs e)
        {
            //根据默认语言设置语言选择框
            String DefaultLanguage = MultiLanguage.GetDefaultLanguage();
            // Setting Text on this drop-down list selects the matching item and fires
            // comboBox_Mult_SelectedIndexChanged, which loads that language into the open forms.
            if (DefaultLanguage == "Chinese")
            {
                comboBox_Mult.Text = "简体中文";
            }
            else if (DefaultLanguage == "English")
            {
                comboBox_Mult.Text = "English";
            }
            //动态创建图片录像文件夹
            string folderPicture = "Picture";
            // Picture, Record and Download are created in the current directory when missing.
            if (!System.IO.Directory.Exists(folderPicture))
            {
                System.IO.Directory.CreateDirectory(folderPicture);
            }
            string folderRecord = "Record";
            if (!System.IO.Directory.Exists(folderRecord))
            {
                System.IO.Directory.CreateDirectory(folderRecord);
            }
            string folderDownload = "Download";
            if (!System.IO.Directory.Exists(folderDownload))
            {
                System.IO.Directory.CreateDirectory(folderDownload);
            }
        }

        private void XNetSDKDemo_Paint(object sender, PaintEventArgs e)
        {
            //重绘时保留激活窗口的红框(构造时窗口尚未显示,红框在此画出)
            using (Pen pen = new Pen(Color.Red, 2))
            {
                // Draws the frame on every repaint, so it survives the Refresh and invalidate
                // calls; the form is not yet shown in the constructor, so the first visible frame
                // comes from here.
                e.Graphics.DrawRectangle(pen, _videoForm[_nCurIndex].Bounds);
            }
        }

        private void XNetSDKDemo_FormClosed(object sender, FormClosedEventArgs e)
        {
            //退出时关闭所有窗口的实时连接
            CloseVideoAll();
            DeviceInfo pDeviceInfo;
            // After the streams are closed, each device node's stored handle is logged out; a node
            // never logged in holds 0.
            foreach (TreeNode deviceNode in this.devForm.DevTree.Nodes)
            {
                pDeviceInfo = (DeviceInfo)(deviceNode.Tag);
                XNetSDK.XSDK_DevLogout(pDeviceInfo.hLoginID);
            }
        }

        private void button_DeviceList_Click(object sender, EventArgs e)
        {
            this.devForm.DevTree.Show();
            this.PTZform.Hide();
        }

        private void button_PTZ_Click(object sender, EventArgs e)
        {
            // The PTZ form becomes a child control that fills the device panel and replaces the
            // tree until the device list button hides it again.
            this.PTZform.TopLevel = false;
            this.PTZform.Dock = System.Windows.Forms.DockStyle.Fill;
            this.devForm.Controls.Add(this.PTZform);
            this.devForm.DevTree.Hide();
            this.PTZform.Show();
        }

        private void button_LocalPlay_Click(object sender, EventArgs e)
        {
            LocalPlayForm localPlayForm = new LocalPlayForm();
            localPlayForm.ShowDialog();
        }

        private void button_PlayBack_Click(object sender, EventArgs e)
        {
            PlayBackForm playbackForm = new PlayBackForm();
            playbackForm.ShowDialog();
        }

        private void button_Color_Click(object sender, EventArgs e)
        {
            ColorForm colorForm = new ColorForm();
            colorForm.ShowDialog();
        }

        /// <summary>
        /// 从Ini配置文件中读取键值
        /// </summary>
        /// <param name="section">键值对的组名，中括号加上这个名称是配置中的一个小标题, 例如[Form1],不区分大小写</param>
        /// <param name="key">配置名，不区分大小写</param>
        /// <returns></returns>
        public static string GetValue(string section, string key)
        {
            // Config.ini is looked up in the current directory; without it the result is empty.
            string filePath = "./Config.ini";
            if (System.IO.File.Exists(filePath))
            {
                StringBuilder temp = new StringBuilder(255);
                // Reads at most 255 characters; an absent key yields the empty default.
                GetPrivateProfileString(section, key, "", temp, 255, filePath);
                return temp.ToString();
            }
            return string.Empty;
        }

        /// <summary>
        /// 写入Ini配置文件
        /// </summary>
        /// <param name="section">节点名</param>
        /// <param name="key">键名</param>
        /// <param name="value">值</param>
        public static void SetValue(string section,string key,string value)
        {
            string filePath = "./Config.ini";
            // WritePrivateProfileString creates the file, section or key when it is missing.
            WritePrivateProfileString(section, key, value, filePath);
        }

        /// <summary>
        /// 判断是否是DevID
        /// </summary>
        /// <param name="szDevId"></param>
        /// <returns></returns>
        public bool IsDevID(string szDevId)
        {
            // Only lengths 16 and 20 can pass, and every character must be a digit, a lowercase
            // letter or '$'; a dotted IP address fails on its length or on the dot.
            int length = szDevId.Length;
            switch (length)
            {
                case 16:
                case 20:
                    for (int i = 0; i < length; i++)
                    {
                        if (!(szDevId[i] >= '0' && szDevId[i] <= '9') && !(szDevId[i] >= 'a' && szDevId[i] <= 'z') && szDevId[i] != '$')
                        {
                            return false;
                        }
                    }
                    break;
                default: return false;
            }
            return true;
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(XNetSDKDemo));
            this.comboBox_WndNum = new System.Windows.Forms.ComboBox();
            this.comboBox_Mult = new System.Windows.Forms.ComboBox();
            this.button_AddDevice = new System.Windows.Forms.Button();
            this.button_DeviceList = new System.Windows.Forms.Button();
            this.label_WndNUM = new System.Windows.Forms.Label();
            this.label_Language = new System.Windows.Forms.Label();
            this.button_PTZ = new System.Windows.Forms.Button();
            this.button_LocalPlay = new System.Windows.Forms.Button();
            this.button_PlayBack = new System.Windows.Forms.Button();
            this.button_ColorAdjust = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // comboBox_WndNum
            // 
            this.comboBox_WndNum.BackColor = System.Drawing.SystemColors.Window;
            this.comboBox_WndNum.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_WndNum.FormattingEnabled = true;
            this.comboBox_WndNum.Items.AddRange(new object[] {
            resources.GetString("comboBox_WndNum.Items"),
            resources.GetString("comboBox_WndNum.Items1"),
            resources.GetString("comboBox_WndNum.Items2"),
            resources.GetString("comboBox_WndNum.Items3")});
            resources.ApplyResources(this.comboBox_WndNum, "comboBox_WndNum");
            this.comboBox_WndNum.Name = "comboBox_WndNum";
            this.comboBox_WndNum.SelectedIndexChanged += new System.EventHandler(this.comboBox_WndNum_SelectedIndexChanged);
            // 
            // comboBox_Mult
            // 
            this.comboBox_Mult.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_Mult.FormattingEnabled = true;
            this.comboBox_Mult.Items.AddRange(new object[] {
            resources.GetString("comboBox_Mult.Items"),
            resources.GetString("comboBox_Mult.Items1")});
            resources.ApplyResources(this.comboBox_Mult, "comboBox_Mult");
            this.comboBox_Mult.Name = "comboBox_Mult";
            this.comboBox_Mult.SelectedIndexChanged += new System.EventHandler(this.comboBox_Mult_SelectedIndexChanged);
            // 
            // button_AddDevice
            // 
            resources.ApplyResources(this.button_AddDevice, "button_AddDevice");
            this.button_AddDevice.Name = "button_AddDevice";
            this.button_AddDevice.UseVisualStyleBackColor = true;
            this.button_AddDevice.Click += new System.EventHandler(this.button_AddDevice_Click);
            // 
            // button_DeviceList
            // 
            resources.ApplyResources(this.button_DeviceList, "button_DeviceList");
            this.button_DeviceList.Name = "button_DeviceList";
            this.button_DeviceList.UseVisualStyleBackColor = true;
            this.button_DeviceList.Click += new System.EventHandler(this.button_DeviceList_Click);
            // 
            // label_WndNUM
            // 
            resources.ApplyResources(this.label_WndNUM, "label_WndNUM");
            this.label_WndNUM.Name = "label_WndNUM";
            // 
            // label_Language
            // 
            resources.ApplyResources(this.label_Language, "label_Language");
            this.label_Language.Name = "label_Language";
            // 
            // button_PTZ
            // 
            resources.ApplyResources(this.button_PTZ, "button_PTZ");
            this.button_PTZ.Name = "button_PTZ";
            this.button_PTZ.UseVisualStyleBackColor = true;
            this.button_PTZ.Click += new System.EventHandler(this.button_PTZ_Click);
            // 
            // button_LocalPlay
            // 
            resources.ApplyResources(this.button_LocalPlay, "button_LocalPlay");
            this.button_LocalPlay.Name = "button_LocalPlay";
            this.button_LocalPlay.UseVisualStyleBackColor = true;
            this.button_LocalPlay.Click += new System.EventHandler(this.button_LocalPlay_Click);
            // 
            // button_PlayBack
            // 
            resources.ApplyResources(this.button_PlayBack, "button_PlayBack");
            this.button_PlayBack.Name = "button_PlayBack";
            this.button_PlayBack.UseVisualStyleBackColor = true;
            this.button_PlayBack.Click += new System.EventHandler(this.button_PlayBack_Click);
            // 
            // button_ColorAdjust
            // 
            resources.ApplyResources(this.button_ColorAdjust, "button_ColorAdjust");
            this.button_ColorAdjust.Name = "button_ColorAdjust";
            this.button_ColorAdjust.UseVisualStyleBackColor = true;
            this.button_ColorAdjust.Click += new System.EventHandler(this.button_Color_Click);
            // 
            // XNetSDKDemo
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.button_ColorAdjust);
            this.Controls.Add(this.button_PlayBack);
            this.Controls.Add(this.button_LocalPlay);
            this.Controls.Add(this.button_PTZ);
            this.Controls.Add(this.label_Language);
            this.Controls.Add(this.label_WndNUM);
            this.Controls.Add(this.button_DeviceList);
            this.Controls.Add(this.button_AddDevice);
            this.Controls.Add(this.comboBox_Mult);
            this.Controls.Add(this.comboBox_WndNum);
            this.MaximizeBox = false;
            this.Name = "XNetSDKDemo";
            this.Load += new System.EventHandler(this.XNetSDKDemo_Load);
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.XNetSDKDemo_Paint);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.XNetSDKDemo_FormClosed);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
