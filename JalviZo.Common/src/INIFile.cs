using System;
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace JalviZo.Common
{
    /// <summary>
    /// 配置文件读写: 程序目录下的 JalviZo.ini
    /// </summary>
    /// <remarks>
    /// Read and written in managed code. Section and key names match without regard to case, as
    /// on Windows; a missing file, section or key reads as "".
    /// </remarks>
    public class INIFile
    {
        private static readonly object fileLock = new object();
        private readonly string path;

        public INIFile()
        {
            path = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "JalviZo.ini");
        }

        /// <summary>
        /// 写INI文件
        /// </summary>
        /// <param name="Section">节</param>
        /// <param name="Key">键</param>
        /// <param name="Value">值</param>
        public void IniWriteValue(string Section, string Key, string Value)
        {
            lock (fileLock)
            {
                List<string> lines = File.Exists(path) ? new List<string>(File.ReadAllLines(path, Encoding.UTF8)) : new List<string>();
                string line = Key + "=" + (Value ?? "");
                int insertAt = -1;
                bool inSection = false;
                for (int i = 0; i < lines.Count; i++)
                {
                    string name;
                    if (IsSection(lines[i], out name))
                    {
                        if (inSection)
                        {
                            break;
                        }
                        inSection = string.Equals(name, Section, StringComparison.OrdinalIgnoreCase);
                        if (inSection)
                        {
                            insertAt = i + 1;
                        }
                        continue;
                    }
                    if (!inSection)
                    {
                        continue;
                    }
                    string value;
                    if (IsKey(lines[i], Key, out value))
                    {
                        // The key keeps the spelling it already has in the file.
                        lines[i] = lines[i].Substring(0, lines[i].IndexOf('=')).Trim() + "=" + (Value ?? "");
                        File.WriteAllLines(path, lines.ToArray(), new UTF8Encoding(false));
                        return;
                    }
                    // A new key goes after the last non-blank line of its section.
                    if (lines[i].Trim() != "")
                    {
                        insertAt = i + 1;
                    }
                }
                if (insertAt < 0)
                {
                    lines.Add("[" + Section + "]");
                    insertAt = lines.Count;
                }
                lines.Insert(insertAt, line);
                File.WriteAllLines(path, lines.ToArray(), new UTF8Encoding(false));
            }
        }

        /// <summary>
        /// 读取INI文件
        /// </summary>
        /// <param name="Section">节</param>
        /// <param name="Key">键</param>
        /// <returns>值, 没有时为 ""</returns>
        public string IniReadValue(string Section, string Key)
        {
            lock (fileLock)
            {
                if (!File.Exists(path))
                {
                    return "";
                }
                bool inSection = false;
                foreach (string l in File.ReadAllLines(path, Encoding.UTF8))
                {
                    string name;
                    if (IsSection(l, out name))
                    {
                        inSection = string.Equals(name, Section, StringComparison.OrdinalIgnoreCase);
                        continue;
                    }
                    string value;
                    if (inSection && IsKey(l, Key, out value))
                    {
                        return value;
                    }
                }
                return "";
            }
        }

        /// <summary>
        /// 读取INI文件中的长字符串
        /// </summary>
        public string IniReadLongValue(string Section, string Key)
        {
            return IniReadValue(Section, Key);
        }

        /// <summary>
        /// 读取INI文件中的长字符串, 每次都从文件读取
        /// </summary>
        public string IniReadLongValueNoCache(string Section, string Key)
        {
            return IniReadValue(Section, Key);
        }

        private static bool IsSection(string line, out string name)
        {
            string t = line.Trim();
            name = null;
            if (t.StartsWith("[") && t.IndexOf(']') > 0)
            {
                name = t.Substring(1, t.IndexOf(']') - 1).Trim();
                return true;
            }
            return false;
        }

        private static bool IsKey(string line, string key, out string value)
        {
            value = null;
            string t = line.Trim();
            int idx = t.IndexOf('=');
            if (t.StartsWith(";") || idx <= 0)
            {
                return false;
            }
            if (!string.Equals(t.Substring(0, idx).Trim(), key, StringComparison.OrdinalIgnoreCase))
            {
                return false;
            }
            value = t.Substring(idx + 1).Trim();
            return true;
        }
    }
}
