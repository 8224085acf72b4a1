/*
 * Reads the connection type and connection string from the "connect" section of an INI file and
 * decrypts both with DESEncrypt. It then splits the connection string into fields for backup work.
 * For "SqlDAL" it extracts the server, login, password and database name. Any other type is
 * treated as Access, and only the data source path is kept. The backup path passed in is stored as
 * given.
 */
using System;
using JalviZo.Common;
using System.Text.RegularExpressions;

namespace JalviZo.BLL
{
    public class DataManage
    {
        #region member variable
        string bakPath;
        string connType = "";

        string accessDbPath = "";

        string dbServer = "";
        string dbLogon = "";
        string dbPass = "";
        string dbName = "";
        #endregion

        #region  构造函数
        public DataManage(string dbPath)
        {
            this.bakPath = dbPath;

            connType = Skin.Control.DEncrypt.DESEncrypt.Decrypt(new INIFile().IniReadValue("connect", "CType"));

            string connString = Skin.Control.DEncrypt.DESEncrypt.Decrypt(new INIFile().IniReadValue("connect", "CString"));

            if (connType == "SqlDAL")
            {
                // The pattern is matched against the lower-cased string, so the keys match in any
                // case and the four captured values come back lower-cased. The fields are set only
                // when there is exactly one match; otherwise they stay empty.
                string pat = @"server=([^;]+);uid=([^;]+);pwd=([^;]+);database=([^;]+)";

                MatchCollection mc = Regex.Matches(connString.ToLower(), pat);

                if (mc.Count == 1)
                {
                    dbServer = mc[0].Groups[1].Value;
                    dbLogon = mc[0].Groups[2].Value;
                    dbPass = mc[0].Groups[3].Value;
                    dbName = mc[0].Groups[4].Value;
                }
            }
            else//Access
            {
                //包含空格的字符串中引号不处理
                int idx = connString.IndexOf("Data Source=") + 12;
                // 12 is the length of "Data Source=", so idx points at the first character of the
                // path and len runs to the next semicolon. Example: "Provider=X;Data
                // Source=C:\d\a.mdb;" gives "C:\d\a.mdb".
                int len = connString.IndexOf(";",idx) - idx;
                accessDbPath = connString.Substring(idx, len);
            }
        }
        #endregion

        #region 营业数据备份
        /// <summary>
        /// 数据备份
        /// </summary>
        public bool DBbackup()
        {
            return false;
        }
        #endregion

    }
}
