/*
 * Declares the P/Invoke entry points of the native VideoInput library for a document camera.
 * CreateVideoInput returns the handle that every other call takes first, and ReleaseVideoInput
 * takes it back. Most per-device calls also take a device index. Names are written into a
 * StringBuilder supplied by the caller, with its capacity passed as size. No calling convention or
 * CharSet is given, so the DllImport defaults apply, including ANSI strings.
 */
using System;
using System.Runtime.InteropServices;
using System.Text;

namespace Elrenex.Wms.Client.WebScan
{
    /// <summary>
    /// 高拍仪原生库（VideoInput）的调用声明
    /// </summary>
    public static class VideoInputDLL
    {
        /// <summary>
        /// Has no extension, so the runtime adds the platform's library suffix when it loads the
        /// file on first call.
        /// </summary>
        private const string DLL = "VideoInput";

        /// <summary>
        /// Every other call in this class takes the returned handle as its first argument.
        /// </summary>
        [DllImport(DLL)] public static extern IntPtr CreateVideoInput();
        [DllImport(DLL)] public static extern void ReleaseVideoInput(IntPtr handle);
        /// <summary>
        /// window is a native window handle, such as a control's Handle.
        /// </summary>
        [DllImport(DLL)] public static extern void SetPreviewWindow(IntPtr handle, IntPtr window);
        [DllImport(DLL)] public static extern int GetDeviceCount(IntPtr handle);
        /// <summary>
        /// The bool return is marshalled by default as a 4-byte Win32 BOOL. Create name with
        /// capacity of at least size so the native side has room to write.
        /// </summary>
        [DllImport(DLL)] public static extern bool GetDeviceName(IntPtr handle, int index, StringBuilder name, int size);
        [DllImport(DLL)] public static extern bool OpenDevice(IntPtr handle, int index);
        [DllImport(DLL)] public static extern void CloseDevice(IntPtr handle, int index);
        [DllImport(DLL)] public static extern bool IsDeviceOpened(IntPtr handle, int index);
        [DllImport(DLL)] public static extern bool StartPlayDevice(IntPtr handle, int index);
        [DllImport(DLL)] public static extern void StopPlayDevice(IntPtr handle, int index);
        [DllImport(DLL)] public static extern bool IsDevicePlaying(IntPtr handle, int index);
        [DllImport(DLL)] public static extern bool ShowDevicePages(IntPtr handle, int index);
        [DllImport(DLL)] public static extern int GetDeviceFormatCount(IntPtr handle, int index);
        /// <summary>
        /// Like GetDeviceName, this writes into name, limited by size.
        /// </summary>
        [DllImport(DLL)] public static extern bool GetDeviceFormatName(IntPtr handle, int index, int format, StringBuilder name, int size);
        [DllImport(DLL)] public static extern int GetDeviceFormatIndex(IntPtr handle, int index);
        [DllImport(DLL)] public static extern bool SetDeviceFormatIndex(IntPtr handle, int index, int format);
        [DllImport(DLL)] public static extern int GetDeviceRotate(IntPtr handle, int index);
        [DllImport(DLL)] public static extern bool SetDeviceRotate(IntPtr handle, int index, int rotate);
        [DllImport(DLL)] public static extern int GetColorMode(IntPtr handle);
        [DllImport(DLL)] public static extern bool SetColorMode(IntPtr handle, int mode);
        [DllImport(DLL)] public static extern bool SetColorPreview(IntPtr handle, bool preview);
        [DllImport(DLL)] public static extern bool SetBinarizeMode(IntPtr handle, int mode);
        [DllImport(DLL)] public static extern bool SetBinarizeAdaptive(IntPtr handle, float ratio, int a, int b, int c, int d);
        [DllImport(DLL)] public static extern bool GetDeviceDeskew(IntPtr handle, int index);
        [DllImport(DLL)] public static extern bool SetDeviceDeskew(IntPtr handle, int index, bool deskew);
        [DllImport(DLL)] public static extern bool SetDeviceDeskewSetting(IntPtr handle, int index, int a, int b, int c, int d, int e, int f, int g, int h);
        [DllImport(DLL)] public static extern bool SetDeskewPreview(IntPtr handle, bool preview);
        /// <summary>
        /// Every out value is written by the native side. The bool is marshalled as a 4-byte BOOL.
        /// </summary>
        [DllImport(DLL)] public static extern void GetDeviceCustomExposure(IntPtr handle, int index, out bool enabled, out int a, out int b, out int c, out int d, out int e);
        [DllImport(DLL)] public static extern bool SetDeviceCustomExposure(IntPtr handle, int index, bool enabled, int a, int b, int c, int d, int e);
        /// <summary>
        /// property picks the camera control, and six values come back through out parameters.
        /// </summary>
        [DllImport(DLL)] public static extern bool GetDeviceCameraControl(IntPtr handle, int index, int property, out bool auto, out int min, out int max, out int step, out int value, out int def);
        [DllImport(DLL)] public static extern void SetDeviceCameraControl(IntPtr handle, int index, int property, bool auto, int value);
        /// <summary>
        /// The return is a raw IntPtr, not a string, so the marshaller frees nothing. The caller
        /// reads the text itself, for example with Marshal.PtrToStringAnsi.
        /// </summary>
        [DllImport(DLL)] public static extern IntPtr GrabToBase64(IntPtr handle, string ext);
    }
}
