/*
 * Upgrades the data store for a given version by choosing an update script from embedded
 * resources, backing up the Data folder and then running the script on a background thread through
 * ContextAndReport.UpdateData. The script is passed to that thread through the static sql field,
 * so ExecDBUpdate depends on DoAction having set it first. Problems are reported to the user in
 * message boxes.
 */
using System;
using System.IO;
using JalviZo.BLL;
using System.Windows.Forms;
using System.Threading;

namespace INT.UPEvent
{
    public class UPAction
    {
        #region 数据升级
        /// <summary>
        /// Read by ExecDBUpdate on another thread; an empty value means no script matches the
        /// version.
        /// </summary>
        static string sql = "";
        /// <summary>
        /// 数据升级
        /// </summary>
        public void DoAction(string version)
        {
            if (version == "6.9.1.4" || version == "6.9.1.3")
            {
                sql = Properties.Resources.access_update_6913;
            }
            else if (version == "6.9.1.6")
            {
                sql = Properties.Resources.access_update_6916;
            }
            else
            {
                sql = "";
            }
            if (sql != "")
            {
                try
                {
                    // The backup runs first and synchronously, so if a copy throws, the catch
                    // below handles it and the update thread never starts.
                    BackDBFile(version);
                    Thread updateThead = new Thread(new ThreadStart(ExecDBUpdate));
                    // A background thread does not keep the process alive if the application exits
                    // mid-update.
                    updateThead.IsBackground = true;
                    updateThead.Start();
                }
                catch (Exception e)
                {
                    MessageBox.Show(e.Message);
                }
            }
            else
            {
                MessageBox.Show("你现数据版本不可升级到现在的软件版本！如果继续使用可能会导致意外错误。");
            }
        }
        public static void ExecDBUpdate()
        {
            try
            {
                System.Threading.Thread.Sleep(500);
                ContextAndReport car = new ContextAndReport();
                // A false result and an exception show the same message, while success shows
                // nothing.
                bool flag = car.UpdateData(sql);

                if (flag)
                {//升级成功
                }
                else
                {
                    MessageBox.Show("数据初始化失败!如果继续使用可能会导致意外错误。", "提示",
                           MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
            catch (Exception)
            {
                MessageBox.Show("数据初始化失败!如果继续使用可能会导致意外错误。", "提示",
                           MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        #endregion

        #region 备份文件
        public static void BackDBFile(string version)
        {
            // Only top-level files are backed up, with paths relative to the working directory.
            string[] files = Directory.GetFiles("Data/");
            if (!Directory.Exists("backups/" + version + "/db/"))
            {
                Directory.CreateDirectory("backups/" + version + "/db/");
            }
            foreach (string file in files)
            {
                File.Copy(file, "backups/" + version + "/db/" + file.Substring(5), true);
            }
        }
        #endregion

        #region 删除更新配置文件
        public static void DeleteUpdateFileConfig()
        {
            if (File.Exists("update.xml"))
            {
                File.Delete("update.xml");
            }
        }
        #endregion

    }
}
