/*
 * Shows a borderless loading form that runs a software key check on a background worker at load
 * and again on each idle timer tick. On completion, the stored result code selects the official or
 * free license type and its INI value, then the form closes.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using JalviZo.Common;
using ZhiLuoKey;

namespace JalviZo.FormUI
{
    public partial class FormLoadKey : Form
    {
        /// <summary>
        /// Set on the worker thread, read in RunWorkerCompleted; zero means the check passed.
        /// </summary>
        private int checkResultCode;

        public FormLoadKey()
        {
            InitializeComponent();
        }

        private void Load_Load(object sender, EventArgs e)
        {
            // The IsBusy guard stops a second run starting while the timer-started one is active.
            if (!this.bwCheckKey.IsBusy)
            {
                this.bwCheckKey.RunWorkerAsync();
            }
        }

        private void bwCheckKey_DoWork(object sender, DoWorkEventArgs e)
        {
            this.checkResultCode = new ZhiluoKey().CheckSoftKey(JalviZo.OEM.License.KeyDogString);
        }

        private void bwCheckKey_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // Any nonzero code falls back to the free type and "tencenttry".
            if (this.checkResultCode == 0)
            {
                JalviZo.OEM.License.SoftType = VersionType.Official;
                JalviZo.OEM.License.TencentID = new INIFile().IniReadLongValue("compile", "tencent");
            }
            else
            {
                JalviZo.OEM.License.SoftType = VersionType.Free;
                JalviZo.OEM.License.TencentID = new INIFile().IniReadLongValue("compile", "tencenttry");
            }
            this.Close();
        }

        private void timerCheckKey_Tick(object sender, EventArgs e)
        {
            if (!this.bwCheckKey.IsBusy)
            {
                this.bwCheckKey.RunWorkerAsync();
            }
        }
    }
}
