/*
 * Bundles a window handle, a message callback delegate and a user-data pointer, which the native
 * XPLAY open, capture and convert calls take by value.
 */
using System;


namespace User.XNetSDK
{
    public struct SMsgReceiver
    {        
        public IntPtr hWindow;             
        public XNetSDK.PXSDK_MessageCallBack pMsgCallback;      
        public IntPtr pUserData;        

        /// <summary>
        /// Private, so other code fills the public fields directly.
        /// </summary>
        private SMsgReceiver(IntPtr hWindow, XNetSDK.PXSDK_MessageCallBack pMsgCallback, IntPtr pUserData)
        {
            this.hWindow = hWindow;
            this.pMsgCallback = pMsgCallback;
            this.pUserData = pUserData;
        }
    }
}
