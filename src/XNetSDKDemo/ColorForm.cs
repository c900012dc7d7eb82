/*
 * Adjusts the brightness, contrast, saturation and hue of the video in the currently selected
 * window, using four sliders that range from 0 to 128 with a default of 64. Each slider change
 * updates its label, stores the value in the matching field and calls SetColor with all four
 * stored values, so the player always receives a full set.
 */
using System;
using System.Windows.Forms;
using User.XPlaySDK;

namespace XNetSDKDemo
{
    public partial class ColorForm : Form
    {
        private int _nBright = 64;
        private int _nContrast = 64;
        private int _nSaturation = 64;
        private int _nHue = 64;

        public ColorForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Reads the main form's selected window on every call, turns that window's player into a
        /// play handle, and passes the four values to it unchanged.
        /// </summary>
        public void SetColor(int nBright, int nContrast, int nSaturation, int nHue)
        {
            XNetSDKDemo pMainDemo = XNetSDKDemo.Instance;

            int nCurSel = pMainDemo._nCurIndex;

            //设置当前通道的会话
            int hPlayHandle = User.XNetSDK.XNetSDK.XSDK_GetPlayHandle(pMainDemo._videoForm[nCurSel]._hPlayer);

            XPlaySDK.XPLAY_SetColor(hPlayHandle, nBright, nContrast, nSaturation, nHue);
        }

        private void ColorForm_Load(object sender, EventArgs e)
        {
            MultiLanguage.LoadLanguage(this);
        }

        private void trackBar_Bright_Scroll(object sender, EventArgs e)
        {
            // The label shows the raw slider value with a percent sign, not a share of the 128
            // maximum, so 64 displays as 64%. These handlers are wired to both Scroll and
            // ValueChanged, so one drag step can call SetColor twice.
            label_BrightValue.Text = trackBar_Bright.Value.ToString() + "%";
            _nBright = trackBar_Bright.Value;
            SetColor(_nBright, _nContrast, _nSaturation, _nHue);
        }

        private void trackBar_Contrast_Scroll(object sender, EventArgs e)
        {
            label_ContrastValue.Text = trackBar_Contrast.Value.ToString() + "%";
            _nContrast = trackBar_Contrast.Value;
            SetColor(_nBright, _nContrast, _nSaturation, _nHue);
        }

        private void trackBar_Saturation_Scroll(object sender, EventArgs e)
        {
            label_SaturationValue.Text = trackBar_Saturation.Value.ToString() + "%";
            _nSaturation = trackBar_Saturation.Value;
            SetColor(_nBright, _nContrast, _nSaturation, _nHue);
        }

        private void trackBar_Hue_Scroll(object sender, EventArgs e)
        {
            label_HueValue.Text = trackBar_Hue.Value.ToString() + "%";
            _nHue = trackBar_Hue.Value;
            SetColor(_nBright, _nContrast, _nSaturation, _nHue);
        }

        private void button_Default_Click(object sender, EventArgs e)
        {
            _nBright = 64;
            _nContrast = 64;
            _nSaturation = 64;
            _nHue = 64;

            // Setting Value raises ValueChanged, and so calls SetColor, only for sliders that were
            // not already at 64. The call below covers the case where none of them changed.
            trackBar_Bright.Value = _nBright;
            trackBar_Contrast.Value = _nContrast;
            trackBar_Saturation.Value = _nSaturation;
            trackBar_Hue.Value = _nHue;

            SetColor(_nBright, _nContrast, _nSaturation, _nHue);
        }

       
    }
}
