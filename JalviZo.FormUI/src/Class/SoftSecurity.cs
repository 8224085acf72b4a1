/*
 * Reads encrypted text from a fixed file path or a registry value and returns it decrypted with
 * DESEncrypt. Each method returns an empty string when the source is missing or empty, or when
 * reading or decryption throws. Callers therefore can't tell these cases apart from one another.
 */
using System;
using System.IO;
using JalviZo.Skin.Control.DEncrypt;
using JalviZo.Common;
using JalviZo.OEM;

namespace JalviZo.FormUI.Class
{
    public class SoftSecurity
    {
        /// <summary>
        /// 密码错误累计
        /// </summary>
        public static int SecurityCount = 0;

        /// <summary>
        /// DLL内容
        /// </summary>
        /// <returns></returns>
        public string GetInfoSecurity_DLL()
        {
            string path = "C:\\Windows\\System32\\drivers\\zh-CN\\zlo32.dll";
            if (File.Exists(path) == false)
            {
                return "";
            }

            string retContent = "";
            // A read failure is swallowed and leaves retContent empty, which then takes the early
            // empty return below.
            StreamReader sr = new StreamReader(path);
            try
            {
                //读取文件信息
                retContent = sr.ReadToEnd();
            }
            catch
            { }
            finally
            {
                sr.Close();
                sr.Dispose();
            }

            //解密数据
            string retEn = "";
            if (retContent != "")
            {
                try
                {
                    retEn = DESEncrypt.Decrypt(retContent);
                }
                catch
                {
                    retEn = "";
                }
            }
            else
            {
                return "";
            }
            return retEn;
        }

        /// <summary>
        /// Regedit内容
        /// </summary>
        /// <returns></returns>
        public string GetInfoSecurity_Regedit()
        {
            //加载字符串
            string data = Regedit.GetRegistData(License.VersionName.Replace("True", "").Replace("False", ""));
            // The registry key is the version name with every "True" and "False" removed, so
            // "AbcTrue" becomes "Abc". Data that fails to decrypt gives an empty result instead of
            // an exception.
            string retEn;
            if (data != "")
            {
                try
                {
                    retEn = DESEncrypt.Decrypt(data);
                }
                catch
                {
                    retEn = "";
                }
            }
            else
            {
                return "";
            }
            return retEn;
        }
    }
}
