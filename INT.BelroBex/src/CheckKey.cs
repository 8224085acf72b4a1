/*
 * Answers whether a hardware key is present and passes several SoftKey checks, and turns USB
 * arrival and removal window messages into caller-supplied callbacks. One SoftKey instance serves
 * both the polling checks and the message handler. The caller builds the object with its
 * callbacks, calls RegisterDeviceNotification with a form, then passes that form's window messages
 * to OverFormWndProc. On each device change, OnDeviceChange runs CheckKeyByFindort_2 again to
 * decide whether the key has just arrived or just left.
 */
using System;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using Microsoft.Win32.SafeHandles;

namespace INT.BelroBex
{
    public class CheckKey
    {
        /// <summary>
        /// IsHaveDev fills this through ref from FindPort; nothing else in this class reads it.
        /// </summary>
        private String KeyPath;
        /// <summary>
        /// Any of the three callbacks may be null, and each call site checks for null before
        /// invoking it.
        /// </summary>
        private Action keyInsertCallback;
        private Action keyDialoutCallback;
        private Action<String> errCallback;

        /// <summary>
        /// Shared by every check method and by OnDeviceChange, so the checks all query the same
        /// SoftKey object.
        /// </summary>
        SoftKey ytsoftkey = new SoftKey();
        /// <summary>
        /// 初始化字段
        /// </summary>
        /// <param name="inCallback">插入事件回调函数</param>
        /// <param name="outCallback">拔出事件回调函数</param>
        /// <param name="errorCallback">错误信息回调函数</param>
        public CheckKey(Action inCallback,Action outCallback,Action<String> errorCallback)
        {
            keyInsertCallback = inCallback;
            keyDialoutCallback = outCallback;
            errCallback = errorCallback;
        }
        /// <summary>
        /// 检查设备是否已经加载
        /// </summary>
        /// <returns>true:加载;false:未加载</returns>
        public bool IsHaveDev()
        {
            Boolean ret = true;
            // Any nonzero return from FindPort counts as no device; only index 0 is probed.
            if (ytsoftkey.FindPort(0, ref KeyPath) != 0)
            {
                ret = false;
            }
            return ret;
        }
        /// <summary>
        /// 检查加密锁是否符合FindPort_2加密锁(通过枚举HID识别)
        /// </summary>
        /// <returns>true:符合;false:不符合</returns>
        public bool IsCheckKeyByFindort_2()
        {
            Boolean ret = false;
            if (ytsoftkey.CheckKeyByFindort_2() == 0)
            {
                ret = true;
            }

            return ret;
        }
        /// <summary>
        /// 检查加密锁是否符合Encstring加密锁(通过计算EPROM判断)
        /// </summary>
        /// <returns>true:符合;false:不符合</returns>
        public bool IsCheckKeyByEncstring()
        {
            Boolean ret = false;
            int value = ytsoftkey.CheckKeyByEncstring();

            // Both 0 and 1 count as a pass; any other value fails.
            if (value == 0 || value == 1)
            {
                ret = true;
            }

            return ret;
        }
        /// <summary>
        /// 检查加密锁是否符合ReadEprom加密锁(通过读取EPROM判断)
        /// </summary>
        /// <returns>true:符合;false:不符合</returns>
        public bool IsCheckKeyByReadEprom()
        {
            Boolean ret = false;
            int value = ytsoftkey.CheckKeyByReadEprom();

            if (value == 0 || value == 1)
            {
                ret = true;
            }
            return ret;
        }
        /// <summary>
        /// Passes on 0, 1 or 2, a range one value wider than the other EPROM-based checks.
        /// </summary>
        public bool IsCheckKeyByEncstring_New()
        {
            Boolean ret = false;
            int value = ytsoftkey.CheckKeyByEncstring_New();

            if (value == 0 || value == 1 || value == 2)
            {
                ret = true;
            }
            return ret;
        }
        /// <summary>
        /// 检查设备是否已加载，并且同时符合CheckKeyByEncstring，
        /// CheckKeyByEncstring_New，CheckKeyByFindort_2，
        /// CheckKeyByReadEprom全部检查
        /// </summary>
        /// <returns>true:符合;false:不符合</returns>
        public bool IsCheckKeyByAll()
        {
            Boolean ret = false;
            // The && operators short-circuit, so a failing earlier check skips the later ones; for
            // example, when IsHaveDev is false no further SoftKey check runs.
            if (IsHaveDev() == true
                && (IsCheckKeyByEncstring() == true) && (IsCheckKeyByEncstring_New() == true) && (IsCheckKeyByFindort_2() == true) && (IsCheckKeyByReadEprom()==true))
            {
                ret = true;
            }
            return ret;
        }
        public void RegisterDeviceNotification(Form form)
        {
            Win32.DEV_BROADCAST_DEVICEINTERFACE DEV = new Win32.DEV_BROADCAST_DEVICEINTERFACE();
            // dbcc_size must hold the marshalled size of the filter structure, so the size is
            // taken from its layout.
            int size = Marshal.SizeOf(DEV);
            DEV.dbcc_size = size;
            DEV.dbcc_devicetype = Win32.DBT_DEVTYP_DEVICEINTERFACE;
            DEV.dbcc_reserved = 0;
            DEV.dbcc_classguid = Win32.GUID_DEVINTERFACE_USB_DEVICE;
            DEV.dbcc_name = 0;
            IntPtr devBroadcastDeviceInterfaceBuffer = Marshal.AllocHGlobal(size);
            Marshal.StructureToPtr(DEV, devBroadcastDeviceInterfaceBuffer, true);
            // Notifications go to the form's window, so that form must forward its messages to
            // OverFormWndProc; the returned handle is not kept.
            IntPtr devNotificationHandle = Win32.RegisterDeviceNotification(form.Handle, devBroadcastDeviceInterfaceBuffer, (int)Win32.DEVICE_NOTIFY_WINDOW_HANDLE);
            // A zero handle means registration failed, and the Win32 error code is reported as a
            // string if errCallback is set.
            if (devNotificationHandle == IntPtr.Zero)
            {
                if (errCallback != null)
                {
                    errCallback(Win32.GetLastError().ToString());
                }
            }
        }
        public void OverFormWndProc(ref Message m)
        {
            // Only WM_DEVICECHANGE is acted on; every other message leaves m untouched.
            switch (m.Msg)
            {
                case Win32.WM_DEVICECHANGE:
                    OnDeviceChange(ref m);
                    break;
                default:
                    break;
            }
        }
        private void OnDeviceChange(ref Message msg)
        {
            int WParam = (int)msg.WParam;
            if (WParam == Win32.DBT_DEVICEARRIVAL)
            {
                // Offset 4 skips the 4-byte dbcc_size at the start of the broadcast header and
                // reads dbcc_devicetype.
                int devType = Marshal.ReadInt32(msg.LParam, 4);
                if (devType == Win32.DBT_DEVTYP_DEVICEINTERFACE)
                {
                    Win32.DEV_BROADCAST_DEVICEINTERFACE1 devInfo = (Win32.DEV_BROADCAST_DEVICEINTERFACE1)Marshal.PtrToStructure(msg.LParam, typeof(Win32.DEV_BROADCAST_DEVICEINTERFACE1));
                    // Any USB interface arrival triggers a fresh key check, and the insert
                    // callback fires only when that check returns 0, so plugging in another device
                    // while no key is present stays silent.
                    if (ytsoftkey.CheckKeyByFindort_2() == 0)
                    {
                        if (keyInsertCallback != null)
                        {
                            keyInsertCallback();
                        }
                    }
                }
            }
            // Removal has no device-type test, and the callback fires only when the key check now
            // fails, so removing some other device while the key stays in place stays silent.
            if (WParam == Win32.DBT_DEVICEREMOVECOMPLETE)
            {
                Win32.DEV_BROADCAST_DEVICEINTERFACE1 devInfo = (Win32.DEV_BROADCAST_DEVICEINTERFACE1)Marshal.PtrToStructure(msg.LParam, typeof(Win32.DEV_BROADCAST_DEVICEINTERFACE1));
                if (ytsoftkey.CheckKeyByFindort_2() != 0)
                {
                    if (keyDialoutCallback != null)
                    {
                        keyDialoutCallback();
                    }
                }
            }
        }


    }
}
