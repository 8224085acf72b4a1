/*
 * Drives the member screens end to end against a fresh database. Each test builds members,
 * services or gifts through the BLL classes, opens a form as the program would, fills its private
 * controls and calls its private handlers by reflection through Ui, and lets Run answer or close
 * every window the action raises. The constructor points the data layer at a new database, logs on
 * as admin and adds the one card level that Member relies on. Dispose puts back the three
 * INTConfig settings captured in the field initializers, clears the operator, and disposes every
 * open form before the database itself. The class sits in the "Database" collection, so xUnit does
 * not run it in parallel with the other classes of that collection, which also change the static
 * INTConfig and the database.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using JalviZo.BLL;
using JalviZo.Common;
using JalviZo.FormUI.Class;
using JalviZo.FormUI.FormsConsume;
using JalviZo.FormUI.FormsMember;
using JalviZo.FormUI.FormsPresents;
using JalviZo.FormUI.FormsSetup;
using JalviZo.Model;
using Xunit;

namespace JalviZo.Tests
{
    // The member screens of JalviZo.FormUI (会员管理) under Xvfb: each window shown as the program shows it,
    // its controls filled, its own handlers called; the dialogs it opens answered by a timer
    // (ConsumeBalance paid as it proposes, RechargeCountSelect filled, MemOther set), message boxes
    // closed; then the rows read back.
    [Collection("Database")]
    public class MemberScreenTests : IDisposable
    {
        /// <summary>
        /// Each test gets its own database. Use in the constructor must come before any BLL call,
        /// and Dispose releases the database last, after the forms are gone.
        /// </summary>
        private readonly FreshDatabase db = new FreshDatabase();
        /// <summary>
        /// Read before any test changes them, because INTConfig settings are static and would
        /// otherwise carry into later tests; Dispose writes these three back.
        /// </summary>
        private readonly bool allowStaffMoney = INTConfig.Order_AllowStaffMoney;
        private readonly decimal rechargeLimit = INTConfig.Member_RechargeLimit;
        private readonly int rechargeCountLimit = INTConfig.Member_RechargeCountLimit;

        public MemberScreenTests()
        {
            db.Use();
            // Screens consult the current operator, for example its ID and name in the recharge
            // log, so admin is set before any form opens.
            INTConfig.CurrentMaster = new Master().GetModel("admin");
            // The only card level in the database; Member reads its ID back as the first row of
            // the level list.
            new CardLevel().Add(new ModelCardLevel("金卡", "0", 10m, 0.9m));
        }

        public void Dispose()
        {
            INTConfig.Order_AllowStaffMoney = allowStaffMoney;
            INTConfig.Member_RechargeLimit = rechargeLimit;
            INTConfig.Member_RechargeCountLimit = rechargeCountLimit;
            INTConfig.CurrentMaster = null;
            // Copied to a list first because disposing a form takes it out of
            // Application.OpenForms while that collection is being walked. Any window a test left
            // open is disposed here, before the database goes away.
            foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
                f.Dispose();
            db.Dispose();
        }

        #region 会员、界面和对话框

        /// <summary>
        /// Adds a normal card valid for a year with the given balance and points, and asserts that
        /// exactly one row was written. It then reloads the card by number, so the returned model
        /// carries the database ID that Reload and the forms need.
        /// </summary>
        private static ModelMemCard Member(string cardID, string mobile, decimal money, int point)
        {
            ModelMemCard mem = new ModelMemCard();
            mem.CardID = cardID;
            mem.Name = "会员" + cardID;
            mem.Mobile = mobile;
            // Relies on the level added in the constructor being first in the list.
            mem.LevelID = new CardLevel().GetCardLevelList()[0].ID;
            mem.Money = money;
            mem.Point = point;
            mem.State = CardState.Normal;
            mem.PastTime = DateTime.Now.AddYears(1);
            mem.Birthday = new DateTime(1990, 1, 1);
            Assert.Equal(1, new MemCard().Add(mem));
            return new MemCard().GetMemCardInfo(cardID);
        }

        private static ModelMemCard Reload(ModelMemCard mem)
        {
            // Reads the card again by its database ID, so assertions see what the screens wrote
            // rather than the model the test still holds.
            return new MemCard().GetModel(mem.ID);
        }

        /// <summary>
        /// 服务项目 (计次)
        /// </summary>
        private static ModelGoods Service(string code)
        {
            // Asserts that exactly one goods row was added, then reloads it by code so the model
            // carries the ID that CountLine matches in the select dialog's combo box.
            Assert.Equal(1, new Goods().Add(new ModelGoods(code, 3, "服务" + code, "", "次", 0m, 0m, 0m, 30m, 0, 0m, 1, 1,
                DateTime.Now, DateTime.Now.AddYears(1), 0m), new Hashtable()));
            return new Goods().GetModel(code);
        }

        /// <summary>
        /// Shown modelessly so the test keeps control and can fill fields and call handlers
        /// afterwards. The form is returned typed so construction and opening fit in one
        /// expression.
        /// </summary>
        private static T Open<T>(T form) where T : FormKeyShortcutSkin
        {
            form.Show();
            return form;
        }


        /// <summary>
        /// Runs the action; each window it shows is handed to answer once, or closed when answer
        /// leaves it (returns false). Returns the type names of those windows.
        /// </summary>
        private static List<string> Run(Action action, Func<Form, bool> answer = null)
        {
            // Thin wrapper so the tests read as Run(...). Which windows are answered or closed is
            // decided by Ui.Windows, as the summary above describes.
            return Ui.Windows(action, answer);
        }

        /// <summary>
        /// ConsumeBalance: pays with what it proposes (确定).
        /// </summary>
        private static bool Pay(Form f)
        {
            // Any other window, such as the message box after a sale, gets false so that Run
            // closes it. The pay dialog is confirmed with whatever split it proposes, so the tests
            // never set amounts there.
            if (!(f is ConsumeBalance))
                return false;
            Ui.Call(f, "button_OK_Click");
            return true;
        }

        /// <summary>
        /// RechargeCountSelect: count visits of the service for the money (确定).
        /// </summary>
        private static Func<Form, bool> CountLine(ModelGoods service, int count, decimal money)
        {
            // The dialog is matched by type. The goods radio is checked before the item is picked,
            // and the entry is found by casting each item's value member to int and comparing it
            // with the service ID; Single fails the test when the service is absent or listed
            // twice. The money is typed as text, for example 300m becomes "300".
            return f =>
            {
                if (!(f is RechargeCountSelect))
                    return false;
                Ui.Field<RadioButton>(f, "radioButton_Goods").Checked = true;
                ComboBox items = Ui.Field<ComboBox>(f, "comboBox_Item");
                items.SelectedItem = items.Items.Cast<ComplexItemModel>().Single(i => (int)i.ValueMember == service.ID);
                Ui.Field<NumericUpDown>(f, "numericUpDown_Count").Value = count;
                Ui.Field<TextBox>(f, "textBox_Money").Text = money.ToString();
                Ui.Call(f, "button_OK_Click");
                return true;
            };
        }

        /// <summary>
        /// MemCardInfo: the card number (or mobile) typed and looked up, as a swipe does.
        /// </summary>
        private static List<string> Swipe(MemCardInfo info, string cardOrMobile)
        {
            // The search control sits in a private field of MemCardInfo. Its text box is filled
            // and its key-down method is run directly, so no key event is needed. The returned
            // list names the windows the lookup raised, and it is empty when the member is found,
            // as the first test shows.
            JalviZo.FormUI.Controls.INTSearchMember search = Ui.Field<JalviZo.FormUI.Controls.INTSearchMember>(info, "intSearchMember");
            search.txtCardNumber.Text = cardOrMobile;
            return Run(() => search.CardInputKeyDown());
        }

        /// <summary>
        /// Finds the member a window was opened for by trying the names memInfo, MemInfo and
        /// CurrentCardID in that order. A field wins over a property of the same name. A
        /// ModelMemCard yields its card number, any other value its ToString, and a window with
        /// none of them set gives "", as FormsReturn does in the first test.
        /// </summary>
        private static string CardOf(Form f)
        {
            foreach (string name in new[] { "memInfo", "MemInfo", "CurrentCardID" })
            {
                FieldInfo field = f.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);
                PropertyInfo property = f.GetType().GetProperty(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);
                // Null when the member is not set, so the loop moves on to the next name instead
                // of returning.
                object value = field != null ? field.GetValue(f) : property != null ? property.GetValue(f, null) : null;
                if (value != null)
                    return value is ModelMemCard ? ((ModelMemCard)value).CardID : value.ToString();
            }
            return "";
        }

        #endregion

        [Fact]
        public void MemberScreenFindsByCardOrMobileShowsTheHistoriesAndOpensEachWindowWithTheMember()
        {
            // C1 gets one 50 cash recharge log, so after the lookup the recharge grid should hold
            // exactly that one row.
            ModelMemCard mem = Member("C1", "13800000001", 200m, 100);
            ModelRechargeLog rec = new ModelRechargeLog("R1", mem.ID, mem.CardID, mem.Name, RechargeType.Money, OrderPayType.Money, 50m, 0m,
                "0|50|0|0|0|0|0|0|0", "", INTConfig.CurrentMaster.ID, INTConfig.CurrentMaster.Name, "");
            Assert.True(new Recharge().Add(rec));
            MemCardInfo info = Open(new MemCardInfo());

            Assert.Equal(new[] { "MessageBoxForm" }, Swipe(info, "C9"));                 // 没有找到此会员!
            // A lookup by mobile number raises nothing. The panel's private card label then shows
            // C1, which proves the member was bound and not only found.
            Assert.Empty(Swipe(info, "13800000001"));
            Control shownCard = (Control)typeof(JalviZo.FormUI.Controls.MemberInfoShow).GetField("label_CardID", BindingFlags.Instance | BindingFlags.NonPublic)
                .GetValue(Ui.Field<Control>(info, "memberInfoShow11"));
            Assert.Equal("C1", shownCard.Text);
            // A lookup by card number fills the histories again; the recharge grid must show the
            // single log added above.
            Assert.Empty(Swipe(info, "C1"));
            DataGridView recharges = Ui.Field<DataGridView>(info, "dgvRechargeHistory");
            Assert.Equal("C1", Assert.Single(recharges.Rows.Cast<DataGridViewRow>()).Cells["Recharge_CardID"].Value);

            // Every context-menu entry and then the four sale buttons are clicked in turn. note
            // records each window's type name and the member it carries, then returns false so
            // that Run closes the window and the next click starts clean.
            List<string> opened = new List<string>();
            Func<Form, bool> note = f => { opened.Add(f.GetType().Name + ":" + CardOf(f)); return false; };
            foreach (ToolStripMenuItem item in Ui.Field<ContextMenuStrip>(info, "cmsOther").Items)
                Run(() => item.PerformClick(), note);
            foreach (string button in new[] { "btnConsumeProduct", "btnConsumePayPerView", "btnConsumeQuick", "btnConsumeReturn" })
                Run(() => Ui.Field<Button>(info, button).PerformClick(), note);
            // The order follows the menu items and then the buttons. FormsReturn opens without a
            // member, hence nothing after its colon; every other window carries C1.
            Assert.Equal(new[] { "ExchangPresents:C1", "FormRechargeMoney:C1", "FormRechargeCount:C1", "ChangeCard:C1", "MemOther:C1",
                "ConsumeHistory:C1", "ConsumeProduct:C1", "ConsumePayPerViewService:C1", "ConsumeQuick:C1", "FormsReturn:" }, opened);
            // A failed lookup after a successful one must also drop the member chosen earlier,
            // which the next line checks through the quick-sale button.
            Assert.Equal(new[] { "MessageBoxForm" }, Swipe(info, "C9"));
            Assert.Equal(new[] { "MessageBoxForm" }, Run(() => Ui.Field<Button>(info, "btnConsumeQuick").PerformClick()));   // 请先刷卡: not C1's sale
        }

        [Fact]
        public void TheMemberColumnOfATopUpShowsEachCaptionAndValueClearOfTheOthers()
        {
            // A large balance and points value give the panel long texts to lay out.
            ModelMemCard mem = Member("C1", "13800000001", 12345.67m, 1200);
            FormRechargeMoney recharge = new FormRechargeMoney();
            recharge.memInfo = mem;
            Open(recharge);
            Control panel = Ui.Field<Control>(recharge, "memberInfoShow11");
            // Only the visible, non-empty children of the panel's first inner control are checked.
            // Each must fit within the panel's width and height, and no two may share any part of
            // their bounds. The mobile number must be among them, so the loop cannot pass on an
            // empty list.
            Control[] shown = panel.Controls[0].Controls.Cast<Control>().Where(c => c.Visible && c.Text != "").ToArray();
            Assert.Contains(shown, c => c.Text == "13800000001");
            foreach (Control c in shown)
            {
                Assert.True(c.Right <= panel.Width && c.Bottom <= panel.Height, c.Text + " lies outside the column");
                foreach (Control other in shown.Where(o => o != c))
                    Assert.False(other.Bounds.IntersectsWith(c.Bounds), c.Name + " overlaps " + other.Name);
            }
        }

        [Fact]
        public void PastNinetyNineMembersWithoutTheKeyNoMemberIsFound()
        {
            // One member is added through the BLL so C1 is complete; the rest only need to exist.
            Member("C1", "", 0m, 0);
            int levelID = new CardLevel().GetCardLevelList()[0].ID;
            // Raw inserts for C2 through C98, 97 rows, that set only the card number, name and
            // level.
            for (int i = 2; i <= 98; i++)
                FreshDatabase.Exec("INSERT INTO MemCard (CardID, Name, LevelID) VALUES ('C" + i + "', 'M', " + levelID + ")");
            MemCardInfo info = Open(new MemCardInfo());
            Assert.Empty(Swipe(info, "C1"));                                                // 98 members and 散客 (0): 99 rows

            // One more row brings the count to 100, and the same lookup that bound C1 now raises a
            // message box instead.
            FreshDatabase.Exec("INSERT INTO MemCard (CardID, Name, LevelID) VALUES ('C100', 'M', " + levelID + ")");
            Assert.Equal(new[] { "MessageBoxForm" }, Swipe(info, "C1"));                   // the trial edition stops here
        }

        [Fact]
        public void TopUpWithAPromotionCreditsMoneyAndGiftAndWritesTheActivityAndTheCommission()
        {
            // 优惠活动设置: 充100送20, 每满100
            PromotionsSetting setting = Open(new PromotionsSetting());
            // Reach 100 and gift 20. With checkBox_IsDouble checked, the gift applies once for
            // each full 100 reached, which the 40 below depends on. Saving confirms with one
            // message box.
            Ui.Field<TextBox>(setting, "textBox_Title").Text = "充100送20";
            Ui.Field<TextBox>(setting, "textBox_Reach").Text = "100";
            Ui.Field<TextBox>(setting, "textBox_Gave").Text = "20";
            Ui.Field<CheckBox>(setting, "checkBox_IsDouble").Checked = true;
            Assert.Equal(new[] { "MessageBoxForm" }, Run(() => Ui.Call(setting, "button_Save_Click")));
            // A department, one staff member in it and a 5% commission rule for that department
            // give the staff combo an entry to pick and give the test a StaffMoney row to check.
            Assert.True(new Department().Add(new ModelDepartment("D1", "前台", "")));
            int departmentID = Convert.ToInt32(new Department().GetList().Rows[0]["ID"]);
            Assert.True(new Staff().Add(new ModelStaff("E1", departmentID, "小王", "男", "", "", "")));
            Assert.True(new Commission().Add(new ModelCommission(2, departmentID, 2, 0.05m)));   // 充值 5%
            // Staff commission is on and both daily limits are set to 0, which lets the 250
            // through. Dispose restores all three settings.
            INTConfig.Order_AllowStaffMoney = true;
            INTConfig.Member_RechargeLimit = 0;
            INTConfig.Member_RechargeCountLimit = 0;
            ModelMemCard mem = Member("C1", "", 100m, 0);

            FormRechargeMoney recharge = new FormRechargeMoney();
            recharge.memInfo = mem;
            Open(recharge);
            // Index 1 is used in both combos, for the promotion saved above and for staff member
            // E1. The gift and the commission checked below confirm the choice.
            Ui.Field<ComboBox>(recharge, "cboActivitys").SelectedIndex = 1;
            Ui.Field<ComboBox>(recharge, "cboStaffList").SelectedIndex = 1;
            Ui.Field<TextBox>(recharge, "textBox_Money").Text = "250";
            // The label changes on the text change itself, before saving: 250 holds two full
            // hundreds.
            Assert.Equal("￥40.00", Ui.Field<Label>(recharge, "labelGiveMoney").Text);        // 2 x 20
            // Save raises the pay dialog, which Pay confirms, and then a message box.
            Assert.Equal(new[] { "ConsumeBalance", "MessageBoxForm" }, Run(() => Ui.Call(recharge, "button_Save_Click"), Pay));
            Assert.True(recharge.IsDisposed);                                               // closed with the pay window: no second top-up

            // 100 old balance + 250 paid + 40 gift = 390.
            Assert.Equal(390m, Reload(mem).Money);
            DataRow row = FreshDatabase.Query("SELECT * FROM RechargeLog WHERE CardID='C1'").Rows.Cast<DataRow>().Single();
            Assert.Equal(250m, Convert.ToDecimal(row["Money"]));
            Assert.Equal("0|250|0|0|0|0|0|0|40.00", row["MoneyInfo"]);                         // cash, the gift last
            DataRow act = FreshDatabase.Query("SELECT * FROM ActivityRuleLog").Rows.Cast<DataRow>().Single();
            // The activity log and the staff-money row are both tied to the recharge through its
            // order code.
            Assert.Equal(row["Code"], act["OrderCode"]);
            Assert.Equal(40m, Convert.ToDecimal(act["Number"]));
            DataRow staff = FreshDatabase.Query("SELECT * FROM StaffMoney").Rows.Cast<DataRow>().Single();
            Assert.Equal(row["Code"], staff["OrderCode"]);
            Assert.Equal(12.5m, Convert.ToDecimal(staff["Money"]));                          // 250 x 5%, not the gift
        }

        [Fact]
        public void TopUpIsRefusedPastTheDaysLimit()
        {
            INTConfig.Order_AllowStaffMoney = false;
            // Daily limit of 300 on an empty card with no earlier top-ups. 301 is over the limit;
            // 300 is exactly at it and goes through, so the limit itself is allowed.
            INTConfig.Member_RechargeLimit = 300;
            INTConfig.Member_RechargeCountLimit = 0;
            ModelMemCard mem = Member("C1", "", 0m, 0);
            FormRechargeMoney recharge = new FormRechargeMoney();
            recharge.memInfo = mem;
            Open(recharge);
            TextBox money = Ui.Field<TextBox>(recharge, "textBox_Money");

            money.Text = "301";
            Assert.Equal(new[] { "MessageBoxForm" }, Run(() => Ui.Call(recharge, "button_Save_Click"), Pay));   // 今日充值金额已达最大限额
            // The refusal comes before the pay dialog, so no log row is written.
            Assert.Empty(FreshDatabase.Query("SELECT * FROM RechargeLog").Rows);
            money.Text = "300";
            Assert.Equal(new[] { "ConsumeBalance", "MessageBoxForm" }, Run(() => Ui.Call(recharge, "button_Save_Click"), Pay));
            // 0 + 300, with no gift because no promotion exists in this database.
            Assert.Equal(300m, Reload(mem).Money);
        }

        [Fact]
        public void CountTopUpAddsTheVisitsAndPaysFromTheBalance()
        {
            // A balance of 500 so that the 300 for ten visits can be taken from it, leaving 200.
            ModelMemCard mem = Member("C1", "", 500m, 0);
            ModelGoods service = Service("8001");
            FormRechargeCount count = new FormRechargeCount();
            count.memInfo = mem;
            Open(count);

            // The add link runs the form's shared link handler with itself as sender; CountLine
            // answers the select dialog with ten visits of the service for 300.
            Assert.Equal(new[] { "RechargeCountSelect" },
                Run(() => Ui.Invoke(count, "linkLabel_LinkClicked", Ui.Field<LinkLabel>(count, "linkLabel_Count_Add"), null), CountLine(service, 10, 300m)));
            // With one line added, the total equals that line's money.
            Assert.Equal("￥300.00", Ui.Field<Label>(count, "label_AllMoney").Text);
            Assert.Equal(new[] { "ConsumeBalance", "MessageBoxForm" }, Run(() => Ui.Call(count, "button_Save_Click"), Pay));
            Assert.True(count.IsDisposed);

            mem = Reload(mem);
            Assert.Equal(10, mem.OverCount);
            Assert.Equal(200m, mem.Money);                                                   // 余额付款
            // Exactly one count line for C1, holding the service and the ten visits, linked to the
            // recharge log because its CountCode equals the log's Code.
            DataRow line = FreshDatabase.Query("SELECT * FROM CardByCount WHERE CardID='C1'").Rows.Cast<DataRow>().Single();
            Assert.Equal(service.ID, Convert.ToInt32(line["GoodsID"]));
            Assert.Equal(10, Convert.ToInt32(line["TotalCount"]));
            Assert.Equal(line["CountCode"], FreshDatabase.Query("SELECT Code FROM RechargeLog WHERE CardID='C1'").Rows[0]["Code"]);
        }

        [Fact]
        public void LockAndUnlockFromTheMemberScreenStopAndAllowATopUp()
        {
            ModelMemCard mem = Member("C1", "", 100m, 0);
            MemCardInfo info = Open(new MemCardInfo());
            // Binds C1 in the screen so the MemOther menu item opens for that member.
            Swipe(info, "C1");
            ToolStripItem other = Ui.Field<ContextMenuStrip>(info, "cmsOther").Items["ToolStripMenuItem_Other"];
            // Builds an answer for MemOther that checks the named state radio and saves; any other
            // window gets false and is closed.
            Func<string, Func<Form, bool>> setState = radio => f =>
            {
                if (!(f is MemOther))
                    return false;
                Ui.Field<RadioButton>(f, radio).Checked = true;
                Ui.Call(f, "button_Save_Click");
                return true;
            };

            Assert.Equal(new[] { "MemOther", "MessageBoxForm" }, Run(() => other.PerformClick(), setState("radioButton_Lock")));
            Assert.Equal(CardState.Lock, Reload(mem).State);
            FormRechargeMoney recharge = new FormRechargeMoney();
            // The reloaded member carries the lock. Saving then raises only a message box, with no
            // pay dialog.
            recharge.memInfo = Reload(mem);
            Open(recharge);
            Ui.Field<TextBox>(recharge, "textBox_Money").Text = "50";
            Assert.Equal(new[] { "MessageBoxForm" }, Run(() => Ui.Call(recharge, "button_Save_Click"), Pay));   // 锁定: 无法任何操作

            Assert.Equal(new[] { "MemOther", "MessageBoxForm" }, Run(() => other.PerformClick(), setState("radioButton_Normal")));
            Assert.Equal(CardState.Normal, Reload(mem).State);
            // The refused top-up left the balance at 100.
            Assert.Equal(100m, Reload(mem).Money);
        }

        [Fact]
        public void PointsExchangeTakesThePointsAndTheGiftStock()
        {
            ModelMemCard mem = Member("C1", "", 0m, 100);
            // A gift costing 30 points with 5 in stock, as the numbers checked below bear out.
            Assert.True(new ExchangGift().Add(new ModelExchangGift("G1", "杯子", "", 30, 5)));
            ExchangPresents exchange = new ExchangPresents();
            exchange.CurrentCardID = "C1";
            Open(exchange);
            NumericUpDown number = Ui.Field<NumericUpDown>(exchange, "numericUpDown_Number");

            number.Value = 4;                                                                // 120 > 100 积分
            // Refused with one message box and no change; the totals below reflect only the second
            // exchange.
            Assert.Equal(new[] { "MessageBoxForm" }, Run(() => Ui.Call(exchange, "button_Exchang_Click")));
            number.Value = 2;
            Assert.Equal(new[] { "MessageBoxForm" }, Run(() => Ui.Call(exchange, "button_Exchang_Click")));

            // 100 - 2 x 30 = 40 points left, and the stock drops from 5 to 3.
            Assert.Equal(40, Reload(mem).Point);
            Assert.Equal("3", new ExchangGift().GetList().Tables[0].Rows[0]["Number"].ToString());
            DataRow log = (DataRow)Assert.Single(new ExchangLog().GetConvertGiftHistoryByCardID("C1").Rows);
            Assert.Equal("2", log["Number"].ToString());
            Assert.Equal("60", log["Point"].ToString());
        }

        [Fact]
        public void BatchCountTopUpGivesEachMemberTheVisitsAndRefreshesTheList()
        {
            ModelMemCard first = Member("C1", "", 0m, 0);
            ModelMemCard second = Member("C2", "", 0m, 0);
            ModelGoods service = Service("8001");
            // The card numbers come as one comma-separated string. MemListRefresh is hooked before
            // the form is shown, so the test can see that the list screen would be told to reload.
            MemBatchPayPerRecharge batch = new MemBatchPayPerRecharge("C1,C2");
            bool refreshed = false;
            batch.MemListRefresh += () => refreshed = true;
            Open(batch);

            // One line of five visits for 100, applied to every member in the batch.
            Run(() => Ui.Invoke(batch, "linkLabel_LinkClicked", Ui.Field<LinkLabel>(batch, "linkLabel_Count_Add"), null), CountLine(service, 5, 100m));
            // Returning true for the progress window leaves it to close itself; any other window
            // is closed.
            Run(() => Ui.Call(batch, "button_saveTemp_Click"), f => f is JalviZo.FormUI.FormsOther.FormStateDiagram);   // closed when the work is done

            Assert.True(refreshed);
            Assert.False(batch.Visible);
            foreach (ModelMemCard mem in new[] { first, second })
            {
                Assert.Equal(5, Reload(mem).OverCount);
                Assert.Single(new CardByCount().GetList(service.ID, mem.CardID).Tables[0].Rows);
            }
            // One recharge log per member, both of the batch count type.
            Assert.Equal(2, FreshDatabase.Query("SELECT * FROM RechargeLog WHERE Type=" + (int)RechargeType.批量会员充次).Rows.Count);
        }

        [Fact]
        public void MemPrintSavesTheChosenColumnsAndWritesThemIntoTheTemplate()
        {
            // The ini file and the report template are both read first and written back in
            // finally, because the test changes them on disk.
            using (Ui.InProgramFolder())
            {
                string ini = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "JalviZo.ini");
                string frx = Path.Combine(Application.StartupPath, "Rdlc", "MemShow.frx");
                string iniText = File.ReadAllText(ini), frxText = File.ReadAllText(frx), shown = INTConfig.Face_MListField;
                try
                {
                    Member("C1", "13800000001", 88m, 7);
                    // Starts with no columns chosen, so only the one checked below is saved.
                    INTConfig.Face_MListField = "";
                    MemPrint print = new MemPrint();
                    Open(print);
                    CheckedListBox fields = Ui.Field<CheckedListBox>(print, "ListBox_Fields");
                    Assert.Equal(7, fields.Items.Count);                                     // the member columns
                    fields.SetItemChecked(2, true);                                          // 当前余额
                    // OK saves the choice as the pipe-delimited entry Money^1, both in the ini
                    // file and in INTConfig, and the grid then has a Money column.
                    Ui.Call(print, "btnOK_Click");

                    Assert.Equal("|Money^1|", new INIFile().IniReadValue("config", "MemberVisibleField"));
                    Assert.Equal("|Money^1|", INTConfig.Face_MListField);
                    Assert.Contains("Money", Ui.Field<DataGridView>(print, "dataGridView_List").Columns.Cast<DataGridViewColumn>().Select(c => c.Name));
                    // Printing writes the chosen column into the template and shows the preview as
                    // a plain Form. The text file beside the template then holds C1 and the
                    // balance of 88.
                    Assert.Equal(new[] { "Form" }, Run(() => Ui.Call(print, "btnPrint_Click")));   // the report's preview

                    string template = File.ReadAllText(frx);
                    Assert.Contains("<Column Name=\"Money\" DataType=\"System.String\"", template);
                    Assert.Contains("Text=\"当前余额\"", template);
                    Assert.Contains("Text=\"[Table.Money]\"", template);
                    // No Point column may remain. sumPoint is removed first so that a name merely
                    // containing Point does not count.
                    Assert.DoesNotContain("Point", template.Replace("sumPoint", ""));
                    string report = File.ReadAllText(Path.ChangeExtension(frx, ".txt"));
                    Assert.Contains("C1", report);
                    Assert.Contains("88", report);
                }
                finally
                {
                    File.WriteAllText(ini, iniText);
                    File.WriteAllText(frx, frxText);
                    // The text output is removed as well, so the next run starts without it.
                    File.Delete(Path.ChangeExtension(frx, ".txt"));
                    INTConfig.Face_MListField = shown;
                }
            }
        }

        [Fact]
        public void CameraSavesThePhotoUnderUserFaceAndTheMemberShowsIt()
        {
            using (Ui.InProgramFolder())
            {
                // The selected path comes back relative to the program folder.
                string photo = null;
                Camera camera = new Camera();
                camera.CameraPhotoSelected += path => photo = path;
                Open(camera);
                // Capturing raises no window.
                Assert.Empty(Run(() => Ui.Call(camera, "btn_GetCapture_Click")));            // the webcam stand-in's frame
                Ui.Call(camera, "button_Selected_Click");

                Assert.False(camera.Visible);
                Assert.StartsWith(@"\UserFace\", photo);
                // Substring(10) drops the 10-character prefix \UserFace\ and keeps the file name.
                string file = Path.Combine(Application.StartupPath, "UserFace", photo.Substring(10));
                try
                {
                    Assert.True(new FileInfo(file).Length > 0);
                    ModelMemCard mem = Member("C1", "", 0m, 0);
                    JalviZo.FormUI.Controls.MemberInfoShow show = new JalviZo.FormUI.Controls.MemberInfoShow();
                    PictureBox picture = (PictureBox)typeof(JalviZo.FormUI.Controls.MemberInfoShow).GetField("pictureBox1", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(show);
                    show.Bind(mem);                                                          // no photo: the placeholder
                    Assert.NotNull(picture.Image);
                    mem.Photo = photo;
                    show.Bind(mem);
                    // With a photo set, the picture loads from the startup path followed directly
                    // by the relative path.
                    Assert.Equal(Application.StartupPath + photo, picture.ImageLocation);
                }
                finally
                {
                    // The captured file is deleted even when an assertion fails.
                    File.Delete(file);
                }
            }
        }
    }
}
