/*
 * Checks that two SDK structures marshal from raw native bytes with the expected field offsets.
 * Read copies a byte array into unmanaged memory and builds the structure from it. Each test fills
 * a zeroed buffer with a few marker bytes at computed offsets and asserts that they appear in the
 * right fields.
 */
using System;
using System.Runtime.InteropServices;
using User.XNetSDK;
using Xunit;

namespace XNetSDKDemo.Tests
{
    public class SdkStructTests
    {
        /// <summary>
        /// The buffer is freed in finally, so an exception during marshalling does not leak it.
        /// </summary>
        static T Read<T>(byte[] native)
        {
            IntPtr p = Marshal.AllocHGlobal(native.Length);
            try
            {
                Marshal.Copy(native, 0, p, native.Length);
                return (T)Marshal.PtrToStructure(p, typeof(T));
            }
            finally
            {
                Marshal.FreeHGlobal(p);
            }
        }

        [Fact]
        public void PresetScheduleAndNetworkConfigReadTheNativeLayout()
        {
            // Size and count, then 256 presets of 4 bytes and a 32-byte name each.
            byte[] schedule = new byte[8 + 256 * 36];
            // 8 + 256 * 36 is 9224 bytes, so a size mismatch means the declared layout differs
            // from the native one.
            Assert.Equal(schedule.Length, Marshal.SizeOf(typeof(SXSDK_PTZ_PRESET_SCHEDULE)));
            schedule[4] = 2;
            // Offset 44 is the start of the second preset, and byte 1 within it lands in
            // ucPresetID.
            schedule[8 + 36 + 1] = 7;
            SXSDK_PTZ_PRESET_SCHEDULE presets = Read<SXSDK_PTZ_PRESET_SCHEDULE>(schedule);
            Assert.Equal(2u, presets.dwCount);
            Assert.Equal(7, presets.struPreset[1].ucPresetID);

            // The host name, then three 4-byte addresses, then the link-local address text.
            byte[] net = new byte[Marshal.SizeOf(typeof(SXSDK_CONFIG_NET_COMMON))];
            // Offset 64 lies past the host name. The expected 0x0A01A8C0 below is the bytes 192,
            // 168, 1, 10 taken lowest byte first.
            new byte[] { 192, 168, 1, 10, 255, 255, 255, 0, 192, 168, 1, 1, (byte)'f', (byte)'e' }.CopyTo(net, 64);
            SXSDK_CONFIG_NET_COMMON common = Read<SXSDK_CONFIG_NET_COMMON>(net);
            Assert.Equal(0x0A01A8C0, common.HostIP.l);
            Assert.Equal(0x00FFFFFF, common.Submask.l);
            Assert.Equal(0x0101A8C0, common.Gateway.l);
            Assert.Equal("fe", common.pLocalLinkAddr);
        }
    }
}
