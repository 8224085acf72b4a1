using System;
using System.Collections.Generic;
using System.Reflection;
using System.Windows.Forms;

namespace JalviZo.Common
{
    /// <summary>
    /// 热键: 登记的热键按下时, 向登记它的窗口发送 WM_HOTKEY 消息 (WParam 为热键ID)
    /// </summary>
    /// <remarks>
    /// Kept in managed code instead of user32 RegisterHotKey: an application message filter
    /// watches the key presses of the program's windows, so the keys work while the program has
    /// the focus. As with RegisterHotKey, a key combination belongs to the first window that adds
    /// it until that window removes it, the key press is not passed on to the focused control, and
    /// the window gets WM_HOTKEY (WParam = id, LParam = modifiers | key &lt;&lt; 16) through its
    /// WndProc, after the key message has been handled, as a posted message would.
    /// </remarks>
    public class HotKey
    {
        /// <summary>
        /// 修饰键 (与 RegisterHotKey 的 MOD_ 值相同)
        /// </summary>
        [Flags]
        public enum KeyModifiers
        {
            /// <summary>
            /// 无
            /// </summary>
            None = 0,
            /// <summary>
            /// Ctrl
            /// </summary>
            Ctrl = 2
        }

        private const int WM_HOTKEY = 0x0312;
        private const int WM_KEYDOWN = 0x0100;
        private const int WM_SYSKEYDOWN = 0x0104;
        // RegisterHotKey 的 MOD_ALT, MOD_CONTROL, MOD_SHIFT
        private const int MOD_ALT = 1;
        private const int MOD_CONTROL = 2;
        private const int MOD_SHIFT = 4;

        private static readonly object tableLock = new object();
        // 已登记的热键, 按登记顺序
        private static readonly List<HotKeyItem> hotKeys = new List<HotKeyItem>();

        [ThreadStatic]
        private static bool filterAdded;

        private class HotKeyItem
        {
            public IntPtr HWnd;
            public int Id;
            public int Modifiers;
            public Keys Key;
        }

        /// <summary>
        /// 注册热键
        /// </summary>
        /// <param name="hWnd">接收热键消息的窗口句柄</param>
        /// <param name="id">热键ID</param>
        /// <param name="fsModifiers">修饰键</param>
        /// <param name="vk">按键</param>
        /// <returns>成功为 true; 该组合键已被注册时为 false</returns>
        public static bool AddHotKey(IntPtr hWnd, int id, KeyModifiers fsModifiers, Keys vk)
        {
            int modifiers = (int)fsModifiers & (MOD_ALT | MOD_CONTROL | MOD_SHIFT);
            Keys key = vk & Keys.KeyCode;
            lock (tableLock)
            {
                foreach (HotKeyItem item in hotKeys)
                {
                    if (item.Modifiers == modifiers && item.Key == key)
                    {
                        return false;
                    }
                }
                HotKeyItem hotKey = new HotKeyItem();
                hotKey.HWnd = hWnd;
                hotKey.Id = id;
                hotKey.Modifiers = modifiers;
                hotKey.Key = key;
                hotKeys.Add(hotKey);
            }
            // 消息筛选器按线程登记: 在登记热键的界面线程上加入
            if (!filterAdded)
            {
                Application.AddMessageFilter(new HotKeyFilter());
                filterAdded = true;
            }
            return true;
        }

        /// <summary>
        /// 注销热键
        /// </summary>
        /// <param name="hWnd">窗口句柄</param>
        /// <param name="id">热键ID</param>
        /// <returns>有该热键时为 true</returns>
        public static bool RemoveHotKey(IntPtr hWnd, int id)
        {
            lock (tableLock)
            {
                return hotKeys.RemoveAll(delegate(HotKeyItem item) { return item.HWnd == hWnd && item.Id == id; }) > 0;
            }
        }

        /// <summary>
        /// 找出与按键相符的热键; 窗口已不存在的热键同时移除
        /// </summary>
        private static HotKeyItem Find(Keys key, Keys modifierKeys, out Control target)
        {
            int modifiers = 0;
            if ((modifierKeys & Keys.Alt) == Keys.Alt)
            {
                modifiers |= MOD_ALT;
            }
            if ((modifierKeys & Keys.Control) == Keys.Control)
            {
                modifiers |= MOD_CONTROL;
            }
            if ((modifierKeys & Keys.Shift) == Keys.Shift)
            {
                modifiers |= MOD_SHIFT;
            }
            lock (tableLock)
            {
                foreach (HotKeyItem item in hotKeys.ToArray())
                {
                    if (item.Modifiers != modifiers || item.Key != key)
                    {
                        continue;
                    }
                    target = Control.FromHandle(item.HWnd);
                    if (target == null || target.IsDisposed)
                    {
                        hotKeys.Remove(item);
                        continue;
                    }
                    return item;
                }
            }
            target = null;
            return null;
        }

        /// <summary>
        /// 把 WM_HOTKEY 交给窗口的 WndProc
        /// </summary>
        private static void Send(Control target, HotKeyItem item)
        {
            if (target.IsDisposed)
            {
                return;
            }
            Message m = Message.Create(item.HWnd, WM_HOTKEY, (IntPtr)item.Id, (IntPtr)(item.Modifiers | ((int)item.Key << 16)));
            // WndProc 是受保护的虚方法; 反射调用时仍调用窗体重写的 WndProc
            MethodInfo wndProc = typeof(Control).GetMethod("WndProc", BindingFlags.Instance | BindingFlags.NonPublic, null, new Type[] { typeof(Message).MakeByRefType() }, null);
            wndProc.Invoke(target, new object[] { m });
        }

        /// <summary>
        /// 消息筛选器: 按下已登记的热键时, 吞掉按键并发送 WM_HOTKEY
        /// </summary>
        private class HotKeyFilter : IMessageFilter
        {
            public bool PreFilterMessage(ref Message m)
            {
                if (m.Msg != WM_KEYDOWN && m.Msg != WM_SYSKEYDOWN)
                {
                    return false;
                }
                Keys key = (Keys)((int)(long)m.WParam) & Keys.KeyCode;
                Control target;
                HotKeyItem item = Find(key, Control.ModifierKeys, out target);
                if (item == null)
                {
                    return false;
                }
                target.BeginInvoke(new Action<Control, HotKeyItem>(Send), target, item);
                return true;
            }
        }
    }
}
