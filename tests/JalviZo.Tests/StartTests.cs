/*
 * Tests logon and the role check on opening screens against a fresh database, with no operator
 * logged on at the start of a test and none left after it. Logon is filled through its private
 * text boxes and its handler is called, which sets INTConfig.CurrentMaster and the dialog result.
 * The other tests log on as admin this way and then change the role's authority string in memory,
 * finalize closed windows by hand, or click every entry of the main menu.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using JalviZo.FormUI;
using JalviZo.FormUI.Class;
using JalviZo.FormUI.FormsProduct;
using Xunit;

namespace JalviZo.Tests
{
    // The start: Logon checks the operator through BLL Master; FormKeyShortcutSkin opens a screen
    // only for an operator whose role does not forbid it.
    [Collection("Database")]
    public class StartTests : IDisposable
    {
        private readonly FreshDatabase db = new FreshDatabase();

        public StartTests()
        {
            db.Use();
            // Starts with nobody logged on, which the first two tests depend on.
            INTConfig.CurrentMaster = null;
        }

        public void Dispose()
        {
            INTConfig.CurrentMaster = null;
            db.Dispose();
        }

        private static Logon LogonWith(string account, string password)
        {
            // The caller still has to run the logon handler.
            Logon logon = new Logon();
            Ui.Field<TextBox>(logon, "textBox_Account").Text = account;
            Ui.Field<TextBox>(logon, "textBox_Password").Text = password;
            return logon;
        }

        [Fact]
        public void LogonRefusesAWrongPasswordAndLetsTheAdminIn()
        {
            Logon logon = LogonWith("admin", "wrong");
            // A wrong password shows one message box and leaves the operator unset and the dialog
            // result other than OK.
            Assert.Equal(new[] { "MessageBoxForm" }, Ui.Windows(() => Ui.Call(logon, "button_Logon_Click")));
            Assert.Null(INTConfig.CurrentMaster);
            Assert.NotEqual(DialogResult.OK, logon.DialogResult);

            logon = LogonWith("admin", "admin");
            Assert.Empty(Ui.Windows(() => Ui.Call(logon, "button_Logon_Click")));
            Assert.Equal("admin", INTConfig.CurrentMaster.Account);
            Assert.Equal(DialogResult.OK, logon.DialogResult);
        }

        [Fact]
        public void AScreenOpensOnlyForAnOperatorWhoseRoleAllowsIt()
        {
            // Logon serves here only as a screen to open.
            FormKeyShortcutSkin screen = new Logon();
            string[] refused = { "MessageBoxForm" };                       // 对不起,操作权限不足!
            Assert.Equal(refused, Ui.Windows(() => screen.ShowDialog()));   // nobody logged on

            Ui.Call(LogonWith("admin", "admin"), "button_Logon_Click");
            // With ,Logon, listed the screen is refused; with only ,Main, listed it opens, so the
            // listed names are screens the role may not open.
            INTConfig.CurrentMaster.MasterClass.Authority = ",Logon,";
            Assert.Equal(refused, Ui.Windows(() => screen.ShowDialog()));   // the role forbids it

            INTConfig.CurrentMaster.MasterClass.Authority = ",Main,";
            Assert.Equal(new[] { "Logon" }, Ui.Windows(() => screen.ShowDialog()));
        }

        [Fact]
        public void AClosedWindowFinalizedByTheCollectorLaysOutNoOtherWindow()
        {
            // Windows shown with ShowDialog are not disposed: the collector finalizes them
            // (Dispose(false)) on its own thread. Mono took them off their owner there and laid the
            // owner out, with fonts that may be finalized already, and the program ended.
            Ui.Call(LogonWith("admin", "admin"), "button_Logon_Click");
            using (Form main = new Form())
            {
                main.Show();
                SupplierAdd dialog = new SupplierAdd();
                dialog.Shown += delegate
                {
                    MessageBox.Show(dialog, "请输入供货商名称!");
                    dialog.Close();
                };
                // The last window recorded is taken as the message box raised from the dialog's
                // Shown handler.
                Form message = Ui.Shown(() => dialog.ShowDialog(main), f => f is SupplierAdd).Last();
                int layouts = 0;
                main.Layout += delegate { layouts++; };
                dialog.Layout += delegate { layouts++; };
                // Dispose(false) is called by reflection on both windows, as the finalizer would
                // call it, after layouts are counted on the owner and the dialog; any layout makes
                // the count non-zero.
                foreach (Form closed in new[] { message, dialog })
                    typeof(Component).GetMethod("Dispose", BindingFlags.Instance | BindingFlags.NonPublic, null, new[] { typeof(bool) }, null).Invoke(closed, new object[] { false });
                Assert.Equal(0, layouts);
            }
        }

        [Fact]
        public void MainOpensEachScreenOfItsMenus()
        {
            Ui.Call(LogonWith("admin", "admin"), "button_Logon_Click");
            Main main = new Main();
            MenuStrip menu = Ui.Field<MenuStrip>(main, "menuStrip_Main");
            // The top-up item is found by its Tag, the screen's type name; Single fails if no item
            // or several items carry it.
            ToolStripItem recharge = menu.Items.Cast<ToolStripMenuItem>().SelectMany(m => m.DropDownItems.Cast<ToolStripItem>()).Single(i => "FormRechargeMoney".Equals(i.Tag));
            Assert.Equal(new[] { "MessageBoxForm" }, Ui.Windows(() => recharge.PerformClick()));   // no member chosen: 请先刷卡选择会员!
            // Selects the walk-in card 0 through Main's private handler, so screens that need a
            // member can open.
            main.GetType().GetMethod("intSearchMember_EventMemberSelected", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic)
                .Invoke(main, new object[] { new JalviZo.BLL.MemCard().GetMemCardInfo("0") });
            foreach (ToolStripMenuItem top in menu.Items)
            {
                foreach (ToolStripItem item in top.DropDownItems)
                {
                    string screen = (string)item.Tag;
                    // Items without a Tag and the Exit item are skipped; each other item must
                    // raise a window whose type name equals its Tag.
                    if (screen == null || screen == "Exit")
                        continue;
                    Assert.Contains(screen, Ui.Windows(() => item.PerformClick()));
                }
            }
        }
    }
}
