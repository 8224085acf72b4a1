using System;
using System.Runtime.InteropServices;

namespace INT.BelroBex
{
    /// <summary>
    /// 设备插拔通知用到的 Win32 常量、结构和 user32/kernel32 函数
    /// </summary>
    internal class Win32
    {
        /// <summary>
        /// 设备插拔消息
        /// </summary>
        public const int WM_DEVICECHANGE = 0x0219;
        /// <summary>
        /// 设备已插入 (WM_DEVICECHANGE 的 WParam)
        /// </summary>
        public const int DBT_DEVICEARRIVAL = 0x8000;
        /// <summary>
        /// 设备已拔出 (WM_DEVICECHANGE 的 WParam)
        /// </summary>
        public const int DBT_DEVICEREMOVECOMPLETE = 0x8004;
        /// <summary>
        /// 设备接口类广播
        /// </summary>
        public const int DBT_DEVTYP_DEVICEINTERFACE = 0x00000005;
        /// <summary>
        /// 通知发往窗口句柄
        /// </summary>
        public const uint DEVICE_NOTIFY_WINDOW_HANDLE = 0x00000000;
        /// <summary>
        /// USB 设备接口类 GUID
        /// </summary>
        public static readonly Guid GUID_DEVINTERFACE_USB_DEVICE = new Guid("A5DCBF10-6530-11D2-901F-00C04FB951ED");

        /// <summary>
        /// 注册设备通知时传入的 DEV_BROADCAST_DEVICEINTERFACE
        /// </summary>
        [StructLayout(LayoutKind.Sequential)]
        public struct DEV_BROADCAST_DEVICEINTERFACE
        {
            public int dbcc_size;
            public int dbcc_devicetype;
            public int dbcc_reserved;
            public Guid dbcc_classguid;
            public short dbcc_name;
        }

        /// <summary>
        /// 收到 WM_DEVICECHANGE 时从 LParam 读出的 DEV_BROADCAST_DEVICEINTERFACE (带设备名)
        /// </summary>
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
        public struct DEV_BROADCAST_DEVICEINTERFACE1
        {
            public int dbcc_size;
            public int dbcc_devicetype;
            public int dbcc_reserved;
            public Guid dbcc_classguid;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 255)]
            public char[] dbcc_name;
        }

        [DllImport("user32.dll", SetLastError = true)]
        public static extern IntPtr RegisterDeviceNotification(IntPtr hRecipient, IntPtr NotificationFilter, int Flags);

        [DllImport("kernel32.dll")]
        public static extern int GetLastError();
    }
}
