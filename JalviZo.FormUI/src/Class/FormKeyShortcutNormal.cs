/*
 * Base form that shows itself only after a check against the current master's authority string,
 * and that registers two hotkeys while it is active. The constructor hooks Load, Activated and
 * Deactivate. Activated registers Ctrl+F12 and Esc under this window's handle, and Deactivate
 * unregisters every id held in a static table. WndProc turns each WM_HOTKEY message into a call to
 * the overridable ProcessHotkey. Because the hotkey table is static, every form deriving from this
 * class shares it.
 */
using JalviZo.Common;
using JalviZo.FormUI.FormsOther;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace JalviZo.FormUI.Class
{
    public class FormKeyShortcutNormal : System.Windows.Forms.Form
    {
        public FormKeyShortcutNormal()
            : base()
        {
            this.Load += new System.EventHandler(BaseForm_Load);
            this.Activated += new System.EventHandler(BaseForm_Activated);
            this.Deactivate += new System.EventHandler(BaseForm_Deactivate);
        }

        /// <summary>
        /// 校验权限元素
        /// </summary>
        /// <returns></returns>
        private bool CheckMasterAuthority()
        {
            // Reduces the full type name to its last segment, so "A.B.FormX" becomes "FormX", then
            // looks for ",FormX," in the authority string. The result is true only when a current
            // master exists and that token is absent; a null master always yields false.
            string formName = this.GetType().ToString();
            formName = formName.Substring(formName.LastIndexOf(".") + 1);
            if (TalneTo.CurrentMaster != null &&
                TalneTo.CurrentMaster.MasterClass.Authority.IndexOf("," + formName + ",") == -1)
            {
                return true;
            }
            return false;
        }

        private void BaseForm_Load(object sender, EventArgs e)
        {
            // Start position is only set through Program when the form was given an owner.
            if (this.Owner != null)
            {
                Program.SetStartPosition(this);
            }
        }

        #region 重绘显示事件

        /// <summary>
        /// These hide the Form methods rather than override them, so the check runs only when they
        /// are called through this type or a subclass. A call through a plain Form reference skips
        /// it. The ShowDialog variants also discard the DialogResult.
        /// </summary>
        public new void Show(IWin32Window owner)
        {
            if (CheckMasterAuthority())
            {
                base.Show(owner);
            }
            else
            {
                MessageBox.Show("对不起,操作权限不足!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        public new void Show()
        {
            if (CheckMasterAuthority())
            {
                base.Show();
            }
            else
            {
                MessageBox.Show("对不起,操作权限不足!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        public new void ShowDialog(IWin32Window owner)
        {
            if (CheckMasterAuthority())
            {
                base.ShowDialog(owner);
            }
            else
            {
                MessageBox.Show("对不起,操作权限不足!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        public new void ShowDialog()
        {
            if (CheckMasterAuthority())
            {
                base.ShowDialog();
            }
            else
            {
                MessageBox.Show("对不起,操作权限不足!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        #endregion

        #region 快捷键

        /// <summary>
        /// Maps hotkey id to window handle. It is static, so entries added by every instance of
        /// this class sit in one table.
        /// </summary>
        private static System.Collections.Hashtable hashKeys = new System.Collections.Hashtable();

        protected void AddHotKey(IntPtr hWnd, int id, HotKey.KeyModifiers fsModifiers, Keys vk)
        {
            // A duplicate id makes Hashtable.Add throw. The empty catch keeps the handle stored
            // first, and the key is still registered below for the new handle.
            try
            {
                hashKeys.Add(id, hWnd);
            }
            catch { }
            HotKey.AddHotKey(hWnd, id, fsModifiers, vk);
        }

        protected void RemoveHotKey()
        {
            // Keys are collected first and removed after the loop because a Hashtable can't be
            // modified while it is being enumerated. Every entry is unregistered, whichever form
            // added it.
            ArrayList al = new ArrayList();

            foreach (System.Collections.DictionaryEntry item in hashKeys)
            {
                HotKey.RemoveHotKey((IntPtr)item.Value, int.Parse(item.Key.ToString()));
                al.Add(item.Key);
            }

            foreach (object o in al)
            {
                hashKeys.Remove(o);
            }
        }

        /// <summary>
        /// 登陆界面显示时加载
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void BaseForm_Activated(object sender, EventArgs e)
        {
            // Registering on each activation pairs with the unregister in Deactivate, so these
            // keys only act for the window that is currently active.
            AddHotKey(this.Handle, 1, HotKey.KeyModifiers.Ctrl, Keys.F12);
            AddHotKey(this.Handle, 2, HotKey.KeyModifiers.None, Keys.Escape);
        }

        /// <summary>
        /// 登陆界面关闭时释放
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void BaseForm_Deactivate(object sender, EventArgs e)
        {
            RemoveHotKey();
        }

        #endregion

        protected override void WndProc(ref System.Windows.Forms.Message m)
        {
            const int WM_HOTKEY = 0x0312;

            //按快捷键
            switch (m.Msg)
            {
                case WM_HOTKEY:
                    // For WM_HOTKEY the WParam carries the id given at registration. It is passed
                    // on as text ("1" or "2") to match the cases in ProcessHotkey. base.WndProc
                    // still runs for every message, hotkey or not.
                    IntPtr pWparam = m.WParam;
                    string sWparam = pWparam.ToString();
                    this.ProcessHotkey(sWparam);
                    break;
            }
            base.WndProc(ref m);
        }

        /// <summary>
        /// 快捷键重写方法
        /// </summary>
        /// <param name="hotKeyID"></param>
        public virtual void ProcessHotkey(string hotKeyID)
        {
            // Subclasses override this to handle other ids. Id 1 opens LockScreen modally,
            // blocking until it closes, and id 2 closes this form.
            switch (hotKeyID)
            {
                case "1"://Ctrl+F12
                    {
                        LockScreen frm = new LockScreen();
                        frm.ShowDialog();
                        break;
                    }
                case "2"://Esc
                    this.Close();
                    break;
            }
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // BaseFormNoSkin
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.ClientSize = new System.Drawing.Size(309, 210);
            this.Name = "BaseFormNoSkin";
            this.ResumeLayout(false);

        }
    }
}
