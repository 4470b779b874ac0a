// Stand-in for the document camera's native library (not the maker's code): it answers as a machine
// with no camera attached, so every device call fails and nothing is captured.
using System;
using System.Text;

namespace Elrenex.Wms.Client.WebScan
{
    public static class VideoInputDLL
    {
        public static IntPtr CreateVideoInput() => new IntPtr(1);

        public static void ReleaseVideoInput(IntPtr handle)
        {
        }

        public static void SetPreviewWindow(IntPtr handle, IntPtr window)
        {
        }

        public static int GetDeviceCount(IntPtr handle) => 0;

        public static bool GetDeviceName(IntPtr handle, int index, StringBuilder name, int size) => false;

        public static bool OpenDevice(IntPtr handle, int index) => false;

        public static void CloseDevice(IntPtr handle, int index)
        {
        }

        public static bool IsDeviceOpened(IntPtr handle, int index) => false;

        public static bool StartPlayDevice(IntPtr handle, int index) => false;

        public static void StopPlayDevice(IntPtr handle, int index)
        {
        }

        public static bool IsDevicePlaying(IntPtr handle, int index) => false;

        public static bool ShowDevicePages(IntPtr handle, int index) => false;

        public static int GetDeviceFormatCount(IntPtr handle, int index) => 0;

        public static bool GetDeviceFormatName(IntPtr handle, int index, int format, StringBuilder name, int size) => false;

        public static int GetDeviceFormatIndex(IntPtr handle, int index) => -1;

        public static bool SetDeviceFormatIndex(IntPtr handle, int index, int format) => false;

        public static int GetDeviceRotate(IntPtr handle, int index) => 0;

        public static bool SetDeviceRotate(IntPtr handle, int index, int rotate) => false;

        public static int GetColorMode(IntPtr handle) => 0;

        public static bool SetColorMode(IntPtr handle, int mode) => false;

        public static bool SetColorPreview(IntPtr handle, bool preview) => false;

        public static bool SetBinarizeMode(IntPtr handle, int mode) => false;

        public static bool SetBinarizeAdaptive(IntPtr handle, float ratio, int a, int b, int c, int d) => false;

        public static bool GetDeviceDeskew(IntPtr handle, int index) => false;

        public static bool SetDeviceDeskew(IntPtr handle, int index, bool deskew) => false;

        public static bool SetDeviceDeskewSetting(IntPtr handle, int index, int a, int b, int c, int d, int e, int f, int g, int h) => false;

        public static bool SetDeskewPreview(IntPtr handle, bool preview) => false;

        public static void GetDeviceCustomExposure(IntPtr handle, int index, out bool enabled, out int a, out int b, out int c, out int d, out int e)
        {
            enabled = false;
            a = b = c = d = e = 0;
        }

        public static bool SetDeviceCustomExposure(IntPtr handle, int index, bool enabled, int a, int b, int c, int d, int e) => false;

        public static bool GetDeviceCameraControl(IntPtr handle, int index, int property, out bool auto, out int min, out int max, out int step, out int value, out int def)
        {
            auto = false;
            min = max = step = value = def = 0;
            return false;
        }

        public static void SetDeviceCameraControl(IntPtr handle, int index, int property, bool auto, int value)
        {
        }

        public static IntPtr GrabToBase64(IntPtr handle, string ext) => IntPtr.Zero;
    }
}
