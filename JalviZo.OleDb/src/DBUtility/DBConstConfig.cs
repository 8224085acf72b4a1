/*
 * Builds the OleDb connection string on each read: takes CString from the [connect] section
 * through INIFile, decrypts it with DESEncrypt, and when the Data Source value is a relative path,
 * rewrites it against the application's base directory, leaving the rest of the string as it was.
 */
using System;
using System.IO;
using JalviZo.Common;
using JalviZo.Skin.Control.DEncrypt;

namespace JalviZo.DBUtility
{
    /// <summary>
    /// 数据库连接配置
    /// </summary>
    public class DBConstConfig
    {
        /// <summary>
        /// 连接字符串: JalviZo.ini [connect] CString (DES加密), 相对的 Data Source 按程序目录
        /// </summary>
        public static string ConnectionString
        {
            get
            {
                // DbHelperOleDb reads this property only once, into its static connectionString
                // field.
                string connString = DESEncrypt.Decrypt(new INIFile().IniReadValue("connect", "CString"));
                int idx = connString.IndexOf("Data Source=");
                if (idx < 0)
                    return connString;
                // 12 is the length of "Data Source=", so idx now points at the first character of
                // the path.
                idx += 12;
                int end = connString.IndexOf(";", idx);
                // With no following semicolon the path runs to the end of the string.
                if (end < 0)
                    end = connString.Length;
                string dbPath = connString.Substring(idx, end - idx);
                if (Path.IsPathRooted(dbPath))
                    return connString;
                // Example: Data Source=db\a.mdb;x=y becomes Data Source= plus the base directory
                // joined with db\a.mdb, followed by ;x=y unchanged.
                return connString.Substring(0, idx) + Path.Combine(AppDomain.CurrentDomain.BaseDirectory, dbPath) + connString.Substring(end);
            }
        }
    }
}
