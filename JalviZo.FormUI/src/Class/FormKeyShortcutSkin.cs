/*
 * Serves as a base form that checks the current operator's authority before showing and manages
 * one shared set of global hotkeys. Each time a derived form is activated it drops every
 * registered hotkey, then registers its own: Ctrl+F12, Escape except on Main and Logon, F1, and
 * F2/F3 only when it contains a member search control. It drops them all again when it is
 * deactivated. WndProc turns WM_HOTKEY messages into ProcessHotkey calls by id, except for one
 * lock-screen message that it handles directly. After a modal dialog closes, the owner's
 * activation handler runs again so the owner gets the hotkeys back.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Reflection;
using JalviZo.Common;
using JalviZo.FormUI.Controls;
using JalviZo.FormUI.FormsOther;
using JalviZo.FormUI.FormsMember;
using JalviZo.FormUI.FormsSet;
using System.Diagnostics;
using JalviZo.Skin.Control.DEncrypt;

namespace JalviZo.FormUI.Class
{
    public class FormKeyShortcutSkin : JalviZo.Skin.Control.INTForm
    {
        /// <summary>
        /// Hotkey id to window handle, static so it is shared by every instance. Registrations made
        /// by one form can therefore be removed by whichever form is activated or deactivated next.
        /// </summary>
        static System.Collections.Hashtable hashKeys = new System.Collections.Hashtable();

        private const int WM_HOTKEY = 0x0312;

        public FormKeyShortcutSkin()
        {
            // 窗口加载时的事件
            this.Load += new EventHandler(BaseForm_Load);            

            // 解决热键冲突的问题。主要是让热键所在的窗体保持热键
            this.Activated += new EventHandler(BaseForm_Activated);
            this.Deactivate += new EventHandler(BaseForm_Deactivate);

            // 默认在父窗口中心显示
            this.StartPosition = FormStartPosition.CenterParent;
        }

        #region 检查操作员菜单权限

        /// <summary>
        /// 检查操作员菜单权限
        /// </summary>
        /// <returns></returns>
        private bool CheckMasterAuthority()
        {
            // The type's short name is used as the authority token. For example,
            // "JalviZo.FormUI.FormsMember.MemList" becomes "MemList", and the check then looks for
            // ",MemList," in the authority string.
            string aa = this.GetType().ToString();
            aa = aa.Substring(aa.LastIndexOf(".") + 1);

            // Returns true only when an operator is logged in and the comma-wrapped name is absent
            // from that operator's Authority string. With no operator set, nothing can be shown.
            return (INTConfig.CurrentMaster != null) &&
                    (INTConfig.CurrentMaster.MasterClass.Authority.IndexOf("," + aa + ",") == -1);
        }
        #endregion

        #region 检查操作员权限并显示窗口
        /// <summary>
        /// 检查操作员权限并显示窗口
        /// </summary>
        private void BaseForm_Load(object sender, EventArgs e)
        {
            // 设置窗口在父窗体中显示
            // skinForm传入的是子窗口所在的父窗口
            if (this.Owner != null)
                Program.SetStartPosition(this);
        }
        #endregion

        #region 重载窗口的Show方法，加入权限验证
        /// <summary>
        /// These methods hide the Form members with new rather than overriding them, so the
        /// authority check runs only when the call is made through this type or a derived type.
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
                // ShowDialog blocks until the dialog closes, so ReturnHotKeys runs only after the
                // modal window is gone.
                base.ShowDialog(owner);
                ReturnHotKeys();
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
                ReturnHotKeys();
            }
            else
            {
                MessageBox.Show("对不起,操作权限不足!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// Mono 关闭模态窗口后, 下面的窗口 (Owner) 不再收到 Activated: 把热键还给它
        /// </summary>
        private void ReturnHotKeys()
        {
            // Only an owner that derives from this class can reclaim hotkeys. Any other owner, or
            // no owner, is skipped.
            FormKeyShortcutSkin beneath = this.Owner as FormKeyShortcutSkin;
            if (beneath != null)
                beneath.BaseForm_Activated(beneath, EventArgs.Empty);
        }
        #endregion

        #region 加入热键并记录和添加过的键和值，解决重复的问题
        /// <summary>
        /// 加入热键并记录和添加过的键和值，解决重复的问题
        /// </summary>
        /// <param name="hWnd">窗口句柄</param>
        /// <param name="id">热键值</param>
        /// <param name="fsModifiers">修饰键</param>
        /// <param name="vk">控制键</param>
        protected void AddHotKey(IntPtr hWnd, int id, HotKey.KeyModifiers fsModifiers, Keys vk)
        {
            try
            {
                // Hashtable.Add throws on a duplicate id; the exception is swallowed, so the first
                // handle stored for that id stays. The native registration below still runs with
                // the new handle.
                hashKeys.Add(id, hWnd);
            }
            catch
            {
            }

            // The id is registered whether or not the table entry was added.
            HotKey.AddHotKey(hWnd, id, fsModifiers, vk);
        }
        #endregion

        #region 去掉已经加过的热键
        /// <summary>
        /// 去掉已经加过的热键
        /// </summary>
        protected void RemoveHotKey()
        {
            // 声明要移除的键
            System.Collections.ArrayList alRemove = new System.Collections.ArrayList();
            // Unregisters every hotkey in the shared table, not only this window's. Keys are
            // collected first because a Hashtable cannot be changed while it is being enumerated.
            foreach (System.Collections.DictionaryEntry de in hashKeys)
            {
                // 移除热键
                HotKey.RemoveHotKey((IntPtr)de.Value, int.Parse(de.Key.ToString()));

                // 记录移除的键
                alRemove.Add(de.Key);
            }

            foreach (Object key in alRemove)
            {
                // 移除掉的键
                hashKeys.Remove(key);
            }
        }
        #endregion

        #region 得到当前窗口的会员查询控件
        /// <summary>
        /// 得到当前窗口的会员查询控件
        /// </summary>
        /// <returns></returns>
        private INTSearchMember GetSearchMember()
        {
            // 遍历当前窗口的所有控件
            foreach (Control ctrl in this.Controls)
            {
                // Search is depth-first: a direct child that is a member search control wins
                // before any nested control.
                INTSearchMember member1 = ctrl as INTSearchMember;

                // 判断是否找到
                if (member1 != null)
                    return member1;

                member1 = GetSearchMember(ctrl);
                if (member1 != null)
                    return member1;
            }

            return null;
        }

        /// <summary>
        /// 得到列表中的会员查询控件
        /// </summary>
        /// <param name="ctrl"></param>
        /// <returns></returns>
        private INTSearchMember GetSearchMember(Control ctrl)
        {
            // 遍历当前窗口的所有控件
            foreach (Control c in ctrl.Controls)
            {
                // Returns the first match found while recursing, or null when no control matches.
                INTSearchMember member1 = ctrl as INTSearchMember;

                // 判断是否找到
                if (member1 != null)
                    return member1;

                member1 = GetSearchMember(c);
                if (member1 != null)
                    return member1;
            }

            return null;
        }
        #endregion

        /// <summary>
        /// 窗口激活的
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void BaseForm_Activated(object sender, EventArgs e)
        {
            // Mono 打开模态窗口时, 原窗口没有 Deactivate: 先移除原窗口的热键, 热键归激活的窗口
            RemoveHotKey();

            // 锁定屏幕的热键
            AddHotKey(this.Handle, 1, HotKey.KeyModifiers.Ctrl, Keys.F12);

            // Compares full type names, so a form named Main or Logon in another namespace still
            // gets Escape.
            if (this.GetType().ToString() != "JalviZo.FormUI.Main" &&
                this.GetType().ToString() != "JalviZo.FormUI.Logon")
            {
                // 退出的热键
                AddHotKey(this.Handle, 2, 0, Keys.Escape);
            }

            // 帮助热键
            AddHotKey(this.Handle, 3, HotKey.KeyModifiers.None, Keys.F1);

            // Refreshed on every activation. The F2 and F3 handlers depend on this field being
            // non-null, which is why those keys are registered only when a control is found.
            searchMember = GetSearchMember();
            if (searchMember != null)
            {
                // 读卡器读卡热键
                AddHotKey(this.Handle, 4, HotKey.KeyModifiers.None, Keys.F2);

                // 查找会员窗口热键
                AddHotKey(this.Handle, 5, HotKey.KeyModifiers.None, Keys.F3);
            }
        }

        /// <summary>
        /// 窗口失去焦点时的事件处理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void BaseForm_Deactivate(object sender, EventArgs e)
        {
            // Leaves no hotkeys registered by any window until some form is activated again.
            RemoveHotKey();
        }

        /// <summary>
        /// 重载WndProc，捕获热键消息
        /// </summary>
        /// <param name="m"></param>
        override protected void WndProc(ref Message m)
        {
            // The lock-screen branch reads a configured class name from the INI file, decrypts it
            // and creates that form by reflection from this assembly. It returns without passing
            // the message on, even if creation yields null.
            Form frmLockScreen = null;
            try
            {
                // 锁屏热键已设置windows程序唯一程序标识号为1280
                if (m.Msg == WM_HOTKEY && m.LParam == (IntPtr)1280)
                {
                    string remind = new INIFile().IniReadLongValueNoCache(@"config", @"FullName");
                    INTConfig.FullName = DESEncrypt.Decrypt(remind);
                    frmLockScreen = Assembly.GetExecutingAssembly().CreateInstance(INTConfig.FullName) as Form;

                    if (frmLockScreen != null)
                    {
                        frmLockScreen.StartPosition = FormStartPosition.CenterScreen;
                        frmLockScreen.ShowDialog();
                    }

                    // Skips ProcessHotkey and base.WndProc for this message.
                    return;
                }
            }
            catch
            {
                //当是其它热时，调用热键处理函数
            }

            // WParam carries the id given to AddHotKey. For example, Escape registered as id 2
            // arrives as "2" and closes the form.
            if (m.Msg == WM_HOTKEY)
            {
                IntPtr intptr = m.WParam;
                string strID = intptr.ToString();
                // ProcessHotkey runs before base handling, so an override receives the string id.
                ProcessHotkey(strID);
            }

            base.WndProc(ref m);
        }

        /// <summary>
        /// 处理热键
        /// </summary>
        /// <param name="hotKeyID"></param>
        virtual public void ProcessHotkey(string hotKeyID)
        {
            // Virtual, so derived forms can handle extra ids or replace these. Ids not listed are
            // ignored.
            switch (hotKeyID)
            {
                case "1":       // 锁屏
                    LockScreen lockScreen = new LockScreen();
                    lockScreen.ShowDialog();
                    break;
                case "2":       // 退出窗口
                    this.Close();
                    break;
                case "3":       // 帮助
                    try
                    {
                        Process.Start("help.chm");
                    }
                    catch
                    {
                        MessageBox.Show("未找到帮助文档!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                    break;
                case "4":       // 读卡器读卡
                    // With no IC card reader configured, F2 only focuses the search control and
                    // selects its card number text so a number can be typed.
                    if (INTConfig.Sys_UseICCard == ICCardType.EnumNone)
                    {
                        searchMember.Select();
                        searchMember.Focus();
                        searchMember.txtCardNumber.SelectAll();

                    }
                    else
                    {
                        // With a reader configured, a modal reader dialog opens. A successful read
                        // comes back through iccard_ICCardReaded.
                        ICCardMgr iccard = new ICCardMgr();
                        iccard.ICSwipingType = ICCardSwipingType.EnumIC;
                        iccard.ICCardReaded += new ICCardReadedHandler(iccard_ICCardReaded);
                        iccard.ShowDialog(this);
                    }

                    break;
                case "5":       // 查找会员
                    // Reached only if id 5 was registered, which requires searchMember to be
                    // non-null at activation.
                    searchMember.ShowMemberList();
                    break;
            }
        }

        /// <summary>
        /// Puts the read card number into the search control and runs the same handling as a key
        /// press in the card input.
        /// </summary>
        private void iccard_ICCardReaded(string cardID)
        {
            searchMember.txtCardNumber.Text = cardID;
            searchMember.CardInputKeyDown();
        }

        /// <summary>
        /// Maps a form's short name to a help anchor. Several forms share one anchor; for example
        /// "ExpHistory" and "PwdCheck" both give "Expense". An unlisted name returns an empty
        /// string.
        /// </summary>
        private string GetHelpAnchor(string area)
        {
            string anchor = "";
            switch (area)
            {
                case "Main":
                    anchor = "Main";
                    break;
                case "Camera":
                case "MemRegister":
                    anchor = "MemRegister";
                    break;
                case "ChangeCard":
                case "MemList":
                case "MemOther":
                case "NetworkPhoto":
                case "SearchMem":
                    anchor = "MemList";
                    break;
                case "GoodsList":
                case "GoodsPutIn":
                case "SearchGoods":
                    anchor = "GoodsPutIn";
                    break;
                case "SetClass":
                    anchor = "SetClass";
                    break;
                case "PwdCheck":
                    anchor = "Expense";
                    break;
                case "RechargeCount":
                case "RechargeMoney":
                    anchor = "RechargeMoney";
                    break;
                case "SetLevel":
                    anchor = "SetLevel";
                    break;
                case "Exchang":
                    anchor = "Exchang";
                    break;
                case "Expense":
                case "ExpHistory":
                case "ExpResult":
                    anchor = "Expense";
                    break;
                case "Expense_Count":
                    anchor = "Expense_Count";
                    break;
                case "GoodsReport":
                case "MemberReport":
                case "OrderReport":
                case "PointExchangReport":
                case "RechargeReport":
                case "TotalReport":
                case "TransferReport":
                    anchor = "Report";
                    break;
                case "Activity":
                case "Activity_Add":
                case "Activity_Today":
                    anchor = "Activity";
                    break;
                case "DataManage":
                    anchor = "DataManage";
                    break;
                case "Master":
                    anchor = "Master";
                    break;
                case "MasterPwd":
                    anchor = "MasterPwd";
                    break;
                case "Remind":
                case "Remind_Add":
                case "Remind_Set":
                case "RemindToday":
                    anchor = "Remind";
                    break;
                case "SetCustom":
                    anchor = "SetCustom";
                    break;
                case "SysInitialize":
                    anchor = "SysInitialize";
                    break;
                case "SystemSetup":
                    anchor = "SystemSetup";
                    break;
            }

            return anchor;
        }

        /// <summary>
        /// Designer-style setup that creates five menu items with default names and sizes and sets
        /// the form's client size.
        /// </summary>
        private void InitializeComponent()
        {
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem3 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem4 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem5 = new System.Windows.Forms.ToolStripMenuItem();
            this.SuspendLayout();
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(192, 22);
            this.toolStripMenuItem1.Text = "toolStripMenuItem1";
            // 
            // toolStripMenuItem2
            // 
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            this.toolStripMenuItem2.Size = new System.Drawing.Size(192, 22);
            this.toolStripMenuItem2.Text = "toolStripMenuItem2";
            // 
            // toolStripMenuItem3
            // 
            this.toolStripMenuItem3.Name = "toolStripMenuItem3";
            this.toolStripMenuItem3.Size = new System.Drawing.Size(192, 22);
            this.toolStripMenuItem3.Text = "toolStripMenuItem3";
            // 
            // toolStripMenuItem4
            // 
            this.toolStripMenuItem4.Name = "toolStripMenuItem4";
            this.toolStripMenuItem4.Size = new System.Drawing.Size(192, 22);
            this.toolStripMenuItem4.Text = "toolStripMenuItem4";
            // 
            // toolStripMenuItem5
            // 
            this.toolStripMenuItem5.Name = "toolStripMenuItem5";
            this.toolStripMenuItem5.Size = new System.Drawing.Size(32, 19);
            this.toolStripMenuItem5.Text = "toolStripMenuItem5";
            // 
            // FormKeyShortcutSkin
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.ClientSize = new System.Drawing.Size(233, 101);
            this.Name = "FormKeyShortcutSkin";
            this.Text = "";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        /// <summary>
        /// Menu items created in InitializeComponent; they are not attached to any menu strip in
        /// this code.
        /// </summary>
        private ToolStripMenuItem toolStripMenuItem1;
        private ToolStripMenuItem toolStripMenuItem2;
        private ToolStripMenuItem toolStripMenuItem3;
        private ToolStripMenuItem toolStripMenuItem4;
        private ToolStripMenuItem toolStripMenuItem5;
        /// <summary>
        /// Member search control found at the last activation, or null if the form has none.
        /// </summary>
        private INTSearchMember searchMember;

    }
}
