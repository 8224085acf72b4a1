using System;
using System.IO;
using System.Text;

namespace JalviZo.Common
{
    /// <summary>
    /// 错误日志: 追加到程序目录下的 ErrorLog.txt
    /// </summary>
    public class ErrorLog
    {
        private static readonly object fileLock = new object();

        /// <summary>
        /// 添加一条错误日志
        /// </summary>
        /// <param name="title">标题</param>
        /// <param name="message">详细信息</param>
        /// <param name="source">出错位置</param>
        /// <remarks>
        /// Callers call it inside their catch blocks, so a log that cannot be written is skipped
        /// and nothing is thrown.
        /// </remarks>
        public static void Add(string title, string message, string source)
        {
            string path = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "ErrorLog.txt");
            StringBuilder sb = new StringBuilder();
            sb.AppendLine("时间:" + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));
            sb.AppendLine("标题:" + title);
            sb.AppendLine("详细:" + message);
            sb.AppendLine("位置:" + source);
            sb.AppendLine("----------------------------------------");
            lock (fileLock)
            {
                try
                {
                    File.AppendAllText(path, sb.ToString(), Encoding.UTF8);
                }
                catch (IOException)
                {
                }
                catch (UnauthorizedAccessException)
                {
                }
            }
        }
    }
}
