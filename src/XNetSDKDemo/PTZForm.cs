/*
 * Drives pan, tilt, zoom, focus and iris for the camera in the main window's currently selected
 * video pane. Each button pairs a MouseDown handler that sends a command with the stop flag false
 * and a MouseUp handler that sends the same command with it true, so an action lasts while the
 * button is held. All handlers go through PTZControl. On every call it looks up the login handle
 * and channel from the main window's current pane and takes the speed from the step list.
 */
using System;
using System.Windows.Forms;

namespace XNetSDKDemo
{
    public partial class PTZForm : Form
    {
        /// <summary>
        /// InitializeComponent creates the buttons and wires their mouse events and the Load
        /// handler.
        /// </summary>
        public PTZForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Runs on Load, after the constructor has created every control the language loader works
        /// on.
        /// </summary>
        private void PTZForm_Load(object sender, EventArgs e)
        {
            MultiLanguage.LoadLanguage(this);

        }

        /// <summary>
        /// PTZ控制
        /// </summary>
        /// <param name="szPTZCommand"></param>
        /// <param name="nSpeed"></param>
        /// <param name="bStop"></param>
        private void PTZControl(string szPTZCommand, int nSpeed, bool bStop)
        {
            // Instance is dereferenced straight away, so the main window must exist before any PTZ
            // button is pressed.
            XNetSDKDemo pMainDemo = XNetSDKDemo.Instance;//用于访问Main窗口（主窗口） 
            // The pane index, login handle and channel are read fresh on each call. A stop sent on
            // MouseUp therefore goes to whichever pane is current at release, and the public
            // fields only keep the values from the last call.
            nCurIndex = pMainDemo._nCurIndex;
            hLoginID = pMainDemo._videoForm[nCurIndex]._hLoginID;
            nChannel = pMainDemo._videoForm[nCurIndex]._iChannel;
            // The speed comes from the step list: index 0 to 4 gives speed 1 to 5, so choosing "3"
            // (index 2) sends 3. The designer preselects index 0, which gives speed 1.
            nSpeed = comboBox_step.SelectedIndex + 1;
            // Start and stop send the same command string and differ only in bStop.
            User.XNetSDK.XNetSDK.XSDK_DevPtzControl(hLoginID, nChannel, szPTZCommand, nSpeed, bStop);
        }

        #region PTZ按钮事件

        /// <summary>
        /// The "+" zoom button sends ZoomTile while held, and "-" sends ZoomWide.
        /// </summary>
        private void button_zoom1_MouseDown(object sender, MouseEventArgs e)
        {
            PTZControl("ZoomTile", nStep, false);
        }

        private void button_zoom1_MouseUp(object sender, MouseEventArgs e)
        {
            PTZControl("ZoomTile", nStep, true);
        }

        private void button_zoom2_MouseDown(object sender, MouseEventArgs e)
        {
            PTZControl("ZoomWide", nStep, false);
        }

        private void button_zoom2_MouseUp(object sender, MouseEventArgs e)
        {
            PTZControl("ZoomWide", nStep, true);
        }

        /// <summary>
        /// The "+" focus button maps to FocusNear and "-" maps to FocusFar.
        /// </summary>
        private void button_focus1_MouseDown(object sender, MouseEventArgs e)
        {
            PTZControl("FocusNear", nStep, false);
        }

        private void button_focus1_MouseUp(object sender, MouseEventArgs e)
        {
            PTZControl("FocusNear", nStep, true);
        }

        private void button_focus2_MouseDown(object sender, MouseEventArgs e)
        {
            PTZControl("FocusFar", nStep, false);
        }

        private void button_focus2_MouseUp(object sender, MouseEventArgs e)
        {
            PTZControl("FocusFar", nStep, true);
        }

        /// <summary>
        /// The "+" aperture button maps to IrisLarge and "-" maps to IrisSmall.
        /// </summary>
        private void button_aperture1_MouseDown(object sender, MouseEventArgs e)
        {
            PTZControl("IrisLarge", nStep, false);
        }

        private void button_aperture1_MouseUp(object sender, MouseEventArgs e)
        {
            PTZControl("IrisLarge", nStep, true);
        }

        private void button_aperture2_MouseDown(object sender, MouseEventArgs e)
        {
            PTZControl("IrisSmall", nStep, false);
        }

        private void button_aperture2_MouseUp(object sender, MouseEventArgs e)
        {
            PTZControl("IrisSmall", nStep, true);
        }

        /// <summary>
        /// The eight direction buttons sit in a grid, and each sends the Direction command named
        /// for its position; this bottom-right one sends DirectionRightDown.
        /// </summary>
        private void button_rightdown_MouseDown(object sender, MouseEventArgs e)
        {
            PTZControl("DirectionRightDown", nStep, false);
        }

        private void button_rightdown_MouseUp(object sender, MouseEventArgs e)
        {
            PTZControl("DirectionRightDown", nStep, true);
        }

        private void button_down_MouseDown(object sender, MouseEventArgs e)
        {
            PTZControl("DirectionDown", nStep, false);
        }

        private void button_down_MouseUp(object sender, MouseEventArgs e)
        {
            PTZControl("DirectionDown", nStep, true);
        }

        private void button_leftdown_MouseDown(object sender, MouseEventArgs e)
        {
            PTZControl("DirectionLeftDown", nStep, false);
        }

        private void button_leftdown_MouseUp(object sender, MouseEventArgs e)
        {
            PTZControl("DirectionLeftDown", nStep, true);
        }

        private void button_right_MouseDown(object sender, MouseEventArgs e)
        {
            PTZControl("DirectionRight", nStep, false);
        }

        private void button_right_MouseUp(object sender, MouseEventArgs e)
        {
            PTZControl("DirectionRight", nStep, true);
        }

        private void button_left_MouseDown(object sender, MouseEventArgs e)
        {
            PTZControl("DirectionLeft", nStep, false);
        }

        private void button_left_MouseUp(object sender, MouseEventArgs e)
        {
            PTZControl("DirectionLeft", nStep, true);
        }

        private void button_rightup_MouseDown(object sender, MouseEventArgs e)
        {
            PTZControl("DirectionRightUp", nStep, false);
        }

        private void button_rightup_MouseUp(object sender, MouseEventArgs e)
        {
            PTZControl("DirectionRightUp", nStep, true);
        }

        private void button_up_MouseDown(object sender, MouseEventArgs e)
        {
            PTZControl("DirectionUp", nStep, false);
        }

        private void button_up_MouseUp(object sender, MouseEventArgs e)
        {
            PTZControl("DirectionUp", nStep, true);
        }

        /// <summary>
        /// The top-left button sends DirectionLeftUp, and its MouseUp handler sends the matching
        /// stop under the same name.
        /// </summary>
        private void button_leftup_MouseDown(object sender, MouseEventArgs e)
        {
            PTZControl("DirectionLeftUp", nStep, false);
        }

        private void button_leftup_MouseUp(object sender, MouseEventArgs e)
        {
            PTZControl("DirectionLeftUp", nStep, true);
        }
        #endregion

    }
}
