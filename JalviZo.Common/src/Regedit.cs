using System;
using Microsoft.Win32;

namespace JalviZo.Common
{
    /// <summary>
    /// 注册表读取
    /// </summary>
    public class Regedit
    {
        /// <summary>
        /// 读取 HKEY_LOCAL_MACHINE\SOFTWARE 下名为 name 的值
        /// </summary>
        /// <param name="name">值的名称</param>
        /// <returns>值的字符串, 没有时为 ""</returns>
        public static string GetRegistData(string name)
        {
            using (RegistryKey software = Registry.LocalMachine.OpenSubKey("SOFTWARE"))
            {
                if (software == null)
                {
                    return "";
                }
                object value = software.GetValue(name);
                return value == null ? "" : value.ToString();
            }
        }
    }
}
