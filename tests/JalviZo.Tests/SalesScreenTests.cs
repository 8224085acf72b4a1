/*
 * Drives the member sales screens of the WinForms program as a cashier would, end to end: each
 * test builds members, goods and count top-ups through the BLL, opens real forms, fills their
 * private controls and calls their private handlers by reflection through Ui. Every window that
 * comes up meanwhile is answered or closed by Answer, with answers built from On, Reply, Pay,
 * SaveAs and the password helper. Results are then read back through the BLL and with raw queries
 * on OrderLog, OrderTime, CardByCount and RechargeLog. Each test gets its own new database, and
 * static INTConfig settings it changes are put back in Dispose or in a finally block. Forms opened
 * are kept in shown so they are disposed after the test.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using JalviZo.BLL;
using JalviZo.Common;
using JalviZo.FormUI;
using JalviZo.FormUI.Class;
using JalviZo.FormUI.FormsConsume;
using JalviZo.Model;
using Xunit;

namespace JalviZo.Tests
{
    // The sales screens of 消费管理 run as the cashier runs them: the real JalviZo.FormUI form shown under Xvfb,
    // its controls filled and its own handlers called; the pay window (ConsumeBalance) and the
    // message boxes they open are answered as they come up; then the member, stock, count and order
    // rows are read back. BusinessTests covers the same jobs at BLL level with hand-built orders.

    [Collection("Database")]
    public class SalesScreenTests : IDisposable
    {
        /// <summary>
        /// xUnit builds the class anew for each test, so each test starts on a database of its own.
        /// </summary>
        private readonly FreshDatabase db = new FreshDatabase();
        /// <summary>
        /// INTConfig values are static and shared by all tests; the values read when the test
        /// starts are put back in Dispose, so a test that changes them leaves the next one
        /// unaffected.
        /// </summary>
        private readonly bool allowChange = INTConfig.Order_AllowChangeMoney;
        private readonly bool enablePassword = INTConfig.Member_EnablePassword;
        /// <summary>
        /// Every form opened through Open or Settle, disposed together in Dispose.
        /// </summary>
        private readonly List<Form> shown = new List<Form>();

        public SalesScreenTests()
        {
            // Comes before any BLL call, since the BLL reaches the database through the connection
            // string that Use sets.
            db.Use();
            // The operator written on orders and recharges; TopUpCounts reads its ID and Name.
            INTConfig.CurrentMaster = new Master().GetModel("admin");
            // Member() gives each card the first level in the list. The sums the tests assert
            // follow this level: 100 typed is charged as 90, and 90 gives 9 points.
            new CardLevel().Add(new ModelCardLevel("金卡", "0", 10m, 0.9m));   // 9 折, 10 元 1 分
        }

        public void Dispose()
        {
            foreach (Form form in shown)
                form.Dispose();
            INTConfig.Order_AllowChangeMoney = allowChange;
            INTConfig.Member_EnablePassword = enablePassword;
            // Cleared so no later test inherits this operator.
            INTConfig.CurrentMaster = null;
            db.Dispose();
        }

        #region 会员、商品和界面操作

        private static ModelMemCard Member(string cardID, decimal money)
        {
            ModelMemCard mem = new ModelMemCard();
            mem.CardID = cardID;
            mem.Name = "会员" + cardID;
            mem.LevelID = new CardLevel().GetCardLevelList()[0].ID;
            mem.Money = money;
            mem.State = CardState.Normal;
            // A year ahead so the card has not expired; the value-card test later marks a card
            // expired to see the refusal.
            mem.PastTime = DateTime.Now.AddYears(1);
            mem.Birthday = new DateTime(1990, 1, 1);
            // Add must report one row written. The card is then read back so the caller gets the
            // ID the database assigned, which TopUpCounts uses.
            Assert.Equal(1, new MemCard().Add(mem));
            return new MemCard().GetMemCardInfo(cardID);
        }

        private static ModelMemCard Reload(string cardID)
        {
            return new MemCard().GetMemCardInfo(cardID);
        }

        /// <summary>
        /// goodsType 0 产品 (20 元, 有库存), 1 服务项目
        /// </summary>
        private static ModelGoods Goods(string code, decimal number, int goodsType)
        {
            // Price 20 and cost 12, with number as the stock. The second argument is 1 for
            // goodsType 0 and 3 for any other type. The goods are read back so callers get the
            // stored ID.
            Assert.Equal(1, new Goods().Add(new ModelGoods(code, goodsType == 0 ? 1 : 3, "商品" + code, "", "个", number, 0m, 12m, 20m, 0, 0m, goodsType, 1,
                DateTime.Now, DateTime.Now.AddYears(1), 0m), new Hashtable()));
            return new Goods().GetModel(code);
        }

        private T Open<T>(T form) where T : Form
        {
            // Recorded before Show so the form is disposed even if showing it fails.
            shown.Add(form);
            form.Show();
            return form;
        }


        /// <summary>
        /// Runs the action and answers the windows it opens: a window named in answers (its type
        /// name, or "MessageBoxForm:" + the message) gets that answer, any other is closed.
        /// Returns the names in the order they came up. Windows open before the action are left alone.
        /// </summary>
        private static List<string> Answer(Action action, params KeyValuePair<string, Action<Form>>[] answers)
        {
            // The callback returns false for a window with no answer, which the summary above says
            // is closed, and true once the answer has run on it.
            return Ui.Shown(action, f =>
            {
                // The first entry whose key equals the window's name is used, so a second answer
                // for the same name never runs.
                Action<Form> answer = answers.Where(a => Name(f) == a.Key).Select(a => a.Value).FirstOrDefault();
                if (answer == null)
                    return false;
                answer(f);
                return true;
            }).Select(Name).ToList();
        }

        private static string Name(Form f)
        {
            // The private msgbox_text field is looked up on each window's type. Where it exists,
            // its text is appended to the type name, so message boxes with different text are told
            // apart; every other window is named by its type alone.
            FieldInfo text = f.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic);
            return f.GetType().Name + (text == null ? "" : ":" + text.GetValue(f));
        }

        private static KeyValuePair<string, Action<Form>> On(string name, Action<Form> answer)
        {
            return new KeyValuePair<string, Action<Form>>(name, answer);
        }

        private static KeyValuePair<string, Action<Form>> Reply(string message, DialogResult result)
        {
            // Setting DialogResult on a modal form ends its ShowDialog with that result, which the
            // code that opened the message box then reads.
            return On("MessageBoxForm:" + message, f => f.DialogResult = result);
        }

        /// <summary>
        /// ConsumeBalance: the pay boxes (余额, 现金, ... in order; null leaves a box as it is), then 确定.
        /// </summary>
        private static KeyValuePair<string, Action<Form>> Pay(params string[] boxes)
        {
            return On("ConsumeBalance", f =>
            {
                // Box i is textBox_Pay(i+1), so the boxes go 1, 2, 3 and on. A null keeps whatever
                // the window put there, so Pay() with no arguments accepts the window's own split.
                for (int i = 0; i < boxes.Length; i++)
                {
                    if (boxes[i] != null)
                        Ui.Field<TextBox>(f, "textBox_Pay" + (i + 1)).Text = boxes[i];
                }
                Ui.Call(f, "button_OK_Click");
            });
        }

        private static DataRow OneOrder(string where)
        {
            // Assert.Single fails unless exactly one order matches, so callers also prove no
            // second order was written.
            return (DataRow)Assert.Single(FreshDatabase.Query("select * from OrderLog where " + where).Rows);
        }

        /// <summary>
        /// 商品消费: the goods codes typed into the code box (Enter each), then 挂单 or 结算 paid from the balance.
        /// </summary>
        private List<string> SellGoods(string cardID, bool pending, params string[] codes)
        {
            // CurrentCardID is set in the initializer, before Open shows the form.
            ConsumeProduct form = Open(new ConsumeProduct { CurrentCardID = cardID });
            foreach (string code in codes)
            {
                Ui.Field<TextBox>(form, "txtGoodsCode").Text = code;
                // An Enter key press in the code box adds the typed code to the sale. Repeating a
                // code raises that line's count rather than adding a line, as the goods-sale test
                // finds one detail of 2.
                Ui.Invoke(form, "txtGoodsCode_KeyPress", form, new KeyPressEventArgs('\r'));
            }
            // Pay() is offered either way. When the sale is hung up, no pay window comes up, so
            // the result holds only the 挂单 message.
            return Answer(() => Ui.Call(form, pending ? "btnPending_Click" : "btnSettle_Click"), Pay());
        }

        #endregion

        [Fact]
        public void TheCardReadInTheICCardWindowFindsTheMemberInTheSaleScreenAlsoAfterASale()
        {
            Member("C1", 200m);
            Member("C2", 200m);
            // The global reader setting is changed for this test alone and restored in the finally
            // block.
            ICCardType reader = INTConfig.Sys_UseICCard;
            INTConfig.Sys_UseICCard = (ICCardType)1;
            // Main is built only so its key handling is set up before the sale screen's, as in the
            // running program.
            Main main = new Main();
            ConsumeQuick form = Open(new ConsumeQuick());
            // A private handler of the shared base form; invoking it stands in for the form being
            // activated.
            MethodInfo activated = typeof(FormKeyShortcutSkin).GetMethod("BaseForm_Activated", BindingFlags.Instance | BindingFlags.NonPublic);
            try
            {
                // Main held the keys; under Mono it is not deactivated when the sale screen comes up
                activated.Invoke(main, new object[] { main, EventArgs.Empty });
                activated.Invoke(form, new object[] { form, EventArgs.Empty });
                // A private nested filter type of HotKey, created through reflection so the test
                // can hand it key messages directly.
                object keys = Activator.CreateInstance(typeof(HotKey).GetNestedType("HotKeyFilter", BindingFlags.NonPublic), true);
                Form card = null;
                Func<string, List<string>> readCard = cardID => Answer(() =>
                {
                    // 0x100 is WM_KEYDOWN, so this hands the filter an F2 press addressed to the
                    // sale form's window. DoEvents then lets the window it opens come up.
                    keys.GetType().GetMethod("PreFilterMessage").Invoke(keys, new object[] { Message.Create(form.Handle, 0x100, (IntPtr)Keys.F2, IntPtr.Zero) });
                    Application.DoEvents();
                }, On("ICCardMgr", f =>
                {
                    // Kept so the test can check afterwards that the card window hid itself after
                    // OK.
                    card = f;
                    Ui.Field<TextBox>(f, "textBox_CardID").Text = cardID;
                    Ui.Call(f, "button_OK_Click");
                }));
                readCard("C1");
                // memInfo is the screen's private member field, filled from the card that was
                // read.
                Assert.Equal("C1", Ui.Field<ModelMemCard>(form, "memInfo").CardID);
                Assert.False(card.Visible);

                // the pay window takes the keys when it is activated; once it has closed, F2 reads a card for the next sale
                Ui.Field<TextBox>(form, "TextBox_PointMoney1").Text = "100";
                // The pay window is activated by hand before paying, so it takes the keys over.
                // The second readCard below then checks that F2 reaches the sale form again once
                // the pay window has closed.
                Answer(() => Ui.Call(form, "Button_PointExpense_Click"), On("ConsumeBalance", f =>
                {
                    activated.Invoke(f, new object[] { f, EventArgs.Empty });
                    Pay().Value(f);
                }));
                // 200 less 90, the 100 typed at the level's 0.9.
                Assert.Equal(110m, Reload("C1").Money);
                // Only the card window comes up for the second card, with nothing else in between.
                Assert.Equal(new[] { "ICCardMgr" }, readCard("C2"));
                Assert.Equal("C2", Ui.Field<ModelMemCard>(form, "memInfo").CardID);
            }
            finally
            {
                // Removes the sale form's hot keys so later tests start without them.
                typeof(FormKeyShortcutSkin).GetMethod("RemoveHotKey", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(form, null);
                main.Dispose();
                INTConfig.Sys_UseICCard = reader;
            }
        }

        [Fact]
        public void QuickSaleChargesAMembersBalanceWithPointsAndAWalkInPaysCashWithout()
        {
            Member("C1", 200m);
            FreshDatabase.Exec("update MemCard set RefererCard='C2', RefererName='会员C2' where CardID='C1'");   // no referrer points set
            ModelMemCard mem = Reload("C1");
            ConsumeQuick form = Open(new ConsumeQuick());
            // The member is handed to the screen's handler as if picked in the search control.
            Ui.Invoke(form, "searchMemberControl_EventMemberSelected", mem);
            Ui.Field<TextBox>(form, "TextBox_PointMoney1").Text = "100";      // 9 折 90, 9 分
            // The points box fills as soon as the sum is typed: 90 charged gives 9 points.
            Assert.Equal("9", Ui.Field<TextBox>(form, "TextBox_PointPoint").Text);
            // Pay() keeps the window's own split, which for a member holding 200 is the whole sum
            // from the balance.
            Assert.Equal(new[] { "ConsumeBalance", "MessageBoxForm:操作成功." }, Answer(() => Ui.Call(form, "Button_PointExpense_Click"), Pay()));

            mem = Reload("C1");
            Assert.Equal(110m, mem.Money);
            Assert.Equal(9, mem.Point);
            DataRow order = OneOrder("CardID='C1'");
            Assert.Equal((int)OrderType.MemPoint, Convert.ToInt32(order["OrderType"]));
            Assert.Equal(90m, Convert.ToDecimal(order["DiscountMoney"]));
            Assert.Equal(1, Convert.ToInt32(order["PayType"]));     // 余额

            // 散客: card "0", no balance to pay from, full price, no points
            Ui.Field<CheckBox>(form, "checkBox_NoMember").Checked = true;
            Ui.Field<TextBox>(form, "TextBox_PointMoney1").Text = "50";
            // The walk-in is checked on the same screen, right after the member's sale.
            Assert.Equal(new[] { "ConsumeBalance", "MessageBoxForm:操作成功." }, Answer(() => Ui.Call(form, "Button_PointExpense_Click"), Pay()));
            order = OneOrder("CardID='0'");
            Assert.Equal(50m, Convert.ToDecimal(order["DiscountMoney"]));
            // The walk-in gets no points.
            Assert.Equal(0, Convert.ToInt32(order["GavePoint"]));
            // The walk-in's payment is recorded with 0 in the first field and 50.00 in the second,
            // so none of it comes from a balance.
            Assert.StartsWith("0|50.00|", order["PayInfo"].ToString());
        }

        [Fact]
        public void GoodsSaleTakesStockBalanceAndGivesPointsPerLine()
        {
            Member("C1", 200m);
            Goods("6901", 10m, 0);
            Assert.Equal(new[] { "ConsumeBalance", "MessageBoxForm:操作成功." }, SellGoods("C1", false, "6901", "6901"));   // 2 x 20 x 0.9 = 36

            ModelMemCard mem = Reload("C1");
            // 200 less the 36 charged.
            Assert.Equal(164m, mem.Money);
            // 36 charged gives 3 points, the 0.6 dropped.
            Assert.Equal(3, mem.Point);
            // A stock of 10 less the two sold.
            Assert.Equal(8m, new Goods().GetModel("6901").Number);
            ModelOrderLog order = new OrderLog().GetModelFull(OneOrder("CardID='C1'")["OrderCode"].ToString());
            Assert.Equal(OrderState.Consume, order.State);
            ModelOrderDetail detail = Assert.Single(order.OrderDetailList);
            Assert.Equal(2m, detail.Number);
            // DiscountPrice holds the line's total, 2 × 18, not the unit price.
            Assert.Equal(36m, detail.DiscountPrice);
        }

        [Fact]
        public void TimedSaleStartsStopsAndSettlesTheLevelsPriceOfTheFee()
        {
            // Both values are static; they are saved here and restored in the finally block.
            decimal hourMoney = INTConfig.HourMoney;
            int thanTime = INTConfig.ThanTime;
            INTConfig.HourMoney = 10m;                                                       // 10 an hour, 30 minutes more make an hour
            INTConfig.ThanTime = 30;
            try
            {
                Member("C1", 200m);
                FreshDatabase.Exec("update MemCard set RefererCard='C2', RefererName='会员C2' where CardID='C1'");   // no referrer points set
                ConsumeTime form = Open(new ConsumeTime());
                DataGridView list = Ui.Field<DataGridView>(form, "dataGridView_List");
                TextBox fee = Ui.Field<TextBox>(form, "textBox_ConsumeMoney");
                // Picking a member with no running timer starts one; its OrderTime row has State
                // "0" while it runs.
                Assert.Equal(new[] { "MessageBoxForm:进场成功!计时开始!" }, Answer(() => Ui.Invoke(form, "searchMemberControl_EventMemberSelected", Reload("C1"))));
                DataRow timing = (DataRow)Assert.Single(FreshDatabase.Query("select * from OrderTime where CardID='C1'").Rows);
                Assert.Equal("0", timing["State"].ToString());
                // The start is moved 100 minutes back, written as a #...# date literal in the same
                // way the other tests write dates.
                string started = DateTime.Now.AddMinutes(-100).ToString("yyyy/MM/dd HH:mm:ss");
                FreshDatabase.Exec("update OrderTime set MarchTime=#" + started + "#, CreateTime=#" + started + "# where CardID='C1'");

                // A second member, timed alongside, to check that stopping one row leaves the
                // other one running.
                Member("C2", 0m);
                Answer(() => Ui.Invoke(form, "searchMemberControl_EventMemberSelected", Reload("C2")));
                // Looks up a row by the card number in column 2 anew at each use rather than
                // keeping an index.
                Func<string, int> row = card => list.Rows.Cast<DataGridViewRow>().Single(r => r.Cells[2].Value.ToString() == card).Index;
                // C2's row is made current first, so the stop click below lands on a row that is
                // not selected.
                list.CurrentCell = list[1, row("C2")];

                // 结束计时 on C1's row while C2's is selected (Mono raises CellClick before it selects)
                Assert.Equal(new[] { "MessageBoxForm:已结束消费!" }, Answer(() => Ui.Invoke(form, "dataGridView_List_CellClick_1", list, new DataGridViewCellEventArgs(7, row("C1")))));
                // Cell 5 is the end time, filled on C1's row and still empty on C2's.
                Assert.NotEqual("", list.Rows[row("C1")].Cells[5].Value.ToString());
                Assert.Equal("", list.Rows[row("C2")].Cells[5].Value.ToString());
                // The 40 minutes past the first hour reach ThanTime's 30, so they count as a whole
                // hour: 2 × 10 = 20.
                Assert.Equal("20", fee.Text);                                                // 1 h 40 min: two hours
                Assert.Equal("C1", list.SelectedRows[0].Cells[2].Value);                     // the stopped row stays the one settled
                // Moving between rows shows each row's own fee: none for C2, which is still
                // running, and 20 again for C1.
                list.CurrentCell = list[1, row("C2")];
                Assert.Equal("", fee.Text);
                list.CurrentCell = list[1, row("C1")];
                Assert.Equal("20", fee.Text);
                // Cells 3 and 5 hold the start and end as shown; the order's remark must repeat
                // them.
                string remark = "计时消费 " + list.Rows[row("C1")].Cells[3].Value + "到" + list.Rows[row("C1")].Cells[5].Value;

                Assert.Equal(new[] { "ConsumeBalance", "MessageBoxForm:操作成功." }, Answer(() => Ui.Call(form, "intButton1_Click"), Pay()));

                ModelMemCard mem = Reload("C1");
                // 20 at 0.9 is 18, so 200 − 18.
                Assert.Equal(182m, mem.Money);                                               // 9 折
                // 18 charged gives one point.
                Assert.Equal(1, mem.Point);
                DataRow order = OneOrder("CardID='C1'");
                Assert.Equal((int)OrderType.TimeConsume, Convert.ToInt32(order["OrderType"]));
                // The settled order keeps the code that the timer row got when it started.
                Assert.Equal(timing["OrderCode"].ToString(), order["OrderCode"].ToString());
                Assert.Equal(remark, order["Remark"]);                                       // from start to end
                // Settling removes C1's timer row; C2's row, still running, is the only one left.
                Assert.Equal("C2", Assert.Single(FreshDatabase.Query("select * from OrderTime").Rows.Cast<DataRow>())["CardID"]);
            }
            finally
            {
                INTConfig.HourMoney = hourMoney;
                INTConfig.ThanTime = thanTime;
            }
        }

        /// <summary>
        /// FormRechargeCount's BLL path (its own screen's test is elsewhere): counts of a service on the card.
        /// </summary>
        private static void TopUpCounts(ModelMemCard mem, ModelGoods service, int count)
        {
            // One code serves as both the CountCode of the count row and the recharge log's code,
            // linking the two.
            string code = DateTime.Now.ToString("yyMMddhhssmmff");
            List<ModelCardByCount> counts = new List<ModelCardByCount>();
            counts.Add(new ModelCardByCount(service.ID, 0, service.Name, 300m, DateTime.Now, DateTime.Now.AddYears(1), count, count, ""));
            counts[0].CountCode = code;
            counts[0].CardID = mem.CardID;
            ModelRechargeLog rec = new ModelRechargeLog(code, mem.ID, mem.CardID, mem.Name, RechargeType.批量会员充次, OrderPayType.计次, 300m, 0, "0|0|0|0|0|0|0|0",
                count.ToString(), INTConfig.CurrentMaster.ID, INTConfig.CurrentMaster.Name, "");
            // Recharge.Add must report success, or the test stops here.
            Assert.True(new Recharge().Add(rec, counts));
        }

        private static int OverCount(ModelGoods service, string cardID)
        {
            // The card must hold exactly one count row for this service.
            DataRow row = (DataRow)Assert.Single(new CardByCount().GetList(service.ID, cardID).Tables[0].Rows);
            return Convert.ToInt32(row["OverCount"]);
        }

        [Fact]
        public void QuickCountSaleTakesOneUseAtEachSwipeAndAsksBeforeASecond()
        {
            ModelGoods service = Goods("8001", 0m, 1);
            TopUpCounts(Member("C1", 200m), service, 10);
            ConsumePayPerViewQuick form = Open(new ConsumePayPerViewQuick());
            // The service is chosen first; after that, each member swiped takes one use of it.
            Ui.Field<TextBox>(form, "txtGoodsCode").Text = "8001";
            Ui.Invoke(form, "txtGoodsCode_KeyPress", form, new KeyPressEventArgs('\r'));

            // A first swipe opens no window at all.
            Assert.Empty(Answer(() => Ui.Invoke(form, "searchMemberControl_EventMemberSelected", Reload("C1"))));
            Assert.Equal(9, OverCount(service, "C1"));
            Assert.Equal((int)OrderType.PayPerView, Convert.ToInt32(OneOrder("CardID='C1'")["OrderType"]));
            // A count sale leaves the balance alone.
            Assert.Equal(200m, Reload("C1").Money);

            // the same card again: asked, and 否 takes nothing
            Assert.Equal(new[] { "MessageBoxForm:会员已经刷过卡,是否继续!" },
                Answer(() => Ui.Invoke(form, "searchMemberControl_EventMemberSelected", Reload("C1")), Reply("会员已经刷过卡,是否继续!", DialogResult.No)));
            Assert.Equal(9, OverCount(service, "C1"));
        }

        [Fact]
        public void CountSaleTakesTheUsesTypedAndRefusesMoreThanAreLeft()
        {
            ModelGoods service = Goods("8001", 0m, 1);
            TopUpCounts(Member("C1", 200m), service, 3);
            ConsumePayPerViewService form = Open(new ConsumePayPerViewService { CurrentCardID = "C1" });
            // The first row of the list is the service's count line.
            DataGridViewRow row = Ui.Field<DataGridView>(form, "dataGridView_List").Rows[0];

            // Asking for 4 uses against 3 left is refused, and nothing is taken.
            row.Cells["Column_Number"].Value = "4";
            Assert.Equal(new[] { "MessageBoxForm:商品8001剩余次数不足!" }, Answer(() => Ui.Call(form, "btnOK_Click")));
            Assert.Equal(3, OverCount(service, "C1"));

            // Taking 2 of 3 leaves 1, and the order's TotalNumber records the 2.
            row.Cells["Column_Number"].Value = "2";
            Assert.Equal(new[] { "MessageBoxForm:操作成功." }, Answer(() => Ui.Call(form, "btnOK_Click")));
            Assert.Equal(1, OverCount(service, "C1"));
            DataRow order = OneOrder("CardID='C1' and OrderType=" + (int)OrderType.OrderCount);
            Assert.Equal(2m, Convert.ToDecimal(order["TotalNumber"]));
            Assert.Equal(200m, Reload("C1").Money);
        }

        #region 挂单

        /// <summary>
        /// ConsumePendingOrder with the member's rows listed (查询 by card); the first row clicked.
        /// </summary>
        private ConsumePendingOrder PendingList(string cardID)
        {
            ConsumePendingOrder form = Open(new ConsumePendingOrder());
            // Picking the member runs the query by card.
            Ui.Invoke(form, "searchMemberControl_EventMemberSelected", Reload(cardID));
            DataGridView list = Ui.Field<DataGridView>(form, "dataGridView_OrderList");
            // A left click on column 1 of row 0 selects the first order for the menu actions.
            Ui.Invoke(form, "dataGridView_OrderList_CellMouseClick", list, new DataGridViewCellMouseEventArgs(1, 0, 0, 0, new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0)));
            return form;
        }

        private static List<string> Menu(ConsumePendingOrder form, string item, params KeyValuePair<string, Action<Form>>[] answers)
        {
            // Only the text is set on a new menu item, which is given to the handler as sender in
            // place of the real item with that text.
            return Answer(() => Ui.Invoke(form, "ToolStripMenuItem_Click", new ToolStripMenuItem(item), EventArgs.Empty), answers);
        }

        [Fact]
        public void PendingOrdersAreListedAndOneIsSettledFromTheBalance()
        {
            Member("C1", 200m);
            Goods("6901", 10m, 0);
            Assert.Equal(new[] { "MessageBoxForm:挂单成功!" }, SellGoods("C1", true, "6901"));
            // Hanging up an order takes nothing, so the balance is still 200.
            Assert.Equal(200m, Reload("C1").Money);

            ConsumePendingOrder form = PendingList("C1");
            Assert.Equal(1, Ui.Field<DataGridView>(form, "dataGridView_OrderList").Rows.Count);
            // Answering No to the slip question settles without printing; the pay window then
            // takes the balance.
            Assert.Equal(new[] { "MessageBoxForm:" + "结算此订单时是否打印小票?\r\n[是]:结算并打印小票\n[否]:结算但不打印小票\n[取消]:取消操作", "ConsumeBalance" },
                Menu(form, "结算此订单", On("MessageBoxForm:结算此订单时是否打印小票?\r\n[是]:结算并打印小票\n[否]:结算但不打印小票\n[取消]:取消操作", f => f.DialogResult = DialogResult.No), Pay()));

            ModelMemCard mem = Reload("C1");
            // One 6901 at 18, so 200 − 18; 18 gives one point.
            Assert.Equal(182m, mem.Money);
            Assert.Equal(1, mem.Point);
            Assert.Equal((int)OrderState.Consume, Convert.ToInt32(OneOrder("CardID='C1'")["State"]));
            // The settled order drops out of the pending list.
            Assert.Empty(Ui.Field<DataGridView>(form, "dataGridView_OrderList").Rows);
        }

        [Fact]
        public void SettlingAllOfAMembersPendingOrdersChargesThePayTypeChosen()
        {
            Member("C1", 200m);
            Goods("6901", 10m, 0);
            SellGoods("C1", true, "6901");
            SellGoods("C1", true, "6901", "6901");

            Assert.Equal(new[] { "ConsumeBalance" }, Menu(PendingList("C1"), "结算此会员所有订单", Pay()));   // 18 + 36 from the balance
            Assert.Equal(146m, Reload("C1").Money);
            // Both orders now have State 0 and PayType 1; the quick-sale test notes PayType 1 as
            // 余额.
            Assert.Equal(2, FreshDatabase.Query("select * from OrderLog where CardID='C1' and State=0 and PayType=1").Rows.Count);

            Member("C2", 200m);
            SellGoods("C2", true, "6901");
            Menu(PendingList("C2"), "结算此会员所有订单", Pay("", "18"));                                         // cash: the balance stays
            Assert.Equal(200m, Reload("C2").Money);
            // 18.00 sits in the second of the eight fields, the cash box filled above.
            Assert.Equal("0|18.00|0|0|0|0|0|0", OneOrder("CardID='C2'")["PayInfo"].ToString());
        }

        [Fact]
        public void APendingOrderIsEditedInTheSalesScreenOrCancelled()
        {
            Member("C1", 200m);
            Goods("6901", 10m, 0);
            Goods("6902", 10m, 0);
            SellGoods("C1", true, "6901");
            // Passing the time through text drops the fractions of a second, so it can be compared
            // exactly with the time read back.
            DateTime hungUp = DateTime.Parse(DateTime.Now.AddMinutes(-10).ToString("yyyy/MM/dd HH:mm:ss"));
            FreshDatabase.Exec("update OrderLog set CreateTime=#" + hungUp.ToString("yyyy/MM/dd HH:mm:ss") + "#");

            ConsumePendingOrder form = PendingList("C1");
            // The edit opens the sale screen on the hung-up order; one 6902 is added and the order
            // is hung up again.
            Assert.Equal(new[] { "ConsumeProduct", "MessageBoxForm:挂单成功!" }, Menu(form, "修改此会员挂单订单", On("ConsumeProduct", f =>
            {
                Ui.Field<TextBox>(f, "txtGoodsCode").Text = "6902";
                Ui.Invoke(f, "txtGoodsCode_KeyPress", f, new KeyPressEventArgs('\r'));
                Ui.Call(f, "btnPending_Click");
            })));
            ModelOrderLog order = new OrderLog().GetModelFull(OneOrder("CardID='C1'")["OrderCode"].ToString());
            Assert.Equal(OrderState.Unsettled, order.State);
            Assert.Equal(new[] { "6901", "6902" }, order.OrderDetailList.Select(d => d.GoodsCode).OrderBy(c => c).ToArray());
            // Two lines at 18 each.
            Assert.Equal(36m, order.DiscountMoney);
            Assert.Equal(hungUp, order.CreateTime);                                          // still in the list
            Assert.Equal(1, Ui.Field<DataGridView>(form, "dataGridView_OrderList").Rows.Count);

            // Cancelling deletes the order's row, and the balance is not charged.
            Assert.Equal(new[] { "MessageBoxForm:撤销挂单成功！" }, Menu(form, "撤销此挂单订单"));
            Assert.Empty(FreshDatabase.Query("select * from OrderLog").Rows);
            Assert.Equal(200m, Reload("C1").Money);
        }

        /// <summary>Mono's save dialog: the file name typed, then 保存.</summary>
        private static KeyValuePair<string, Action<Form>> SaveAs(string file)
        {
            return On("DialogForm", f =>
            {
                // Mono's dialog window keeps its FileDialog in a private owner field. The name
                // goes into that dialog's private file-name box, and its private save-button
                // handler is then run.
                object dialog = f.GetType().GetField("owner", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(f);
                ((ComboBox)typeof(FileDialog).GetField("fileNameComboBox", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(dialog)).Text = file;
                typeof(FileDialog).GetMethod("OnClickOpenSaveButton", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(dialog, new object[] { null, EventArgs.Empty });
            });
        }

        [Fact]
        public void EachExportOfTheTitleBarMenuWritesItsExcelFile()
        {
            Member("C1", 200m);
            Goods("6901", 10m, 0);
            SellGoods("C1", true, "6901");
            string orderCode = OneOrder("CardID='C1'")["OrderCode"].ToString();
            ConsumePendingOrder form = PendingList("C1");
            Button menuButton = Ui.Field<Button>(form, "btn_menu");
            Assert.True(menuButton.Visible);
            // A folder of its own for the exported files, deleted in the finally block.
            string folder = Path.Combine(Path.GetTempPath(), "JalviZo.Tests", Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            try
            {
                Func<string, NPOI.SS.UserModel.ISheet> export = item =>
                {
                    string file = Path.Combine(folder, item + ".xls");
                    File.WriteAllBytes(file, new byte[1 << 16]);                            // a larger file there before
                    // Mono's own question for an existing file, answered OK below.
                    string overwrite = "\"" + file + "\" already exists. Do you want to overwrite it?";
                    menuButton.PerformClick();
                    ToolStripItem menuItem = Ui.Field<ContextMenuStrip>(form, "menuExport").Items.Cast<ToolStripItem>().Single(i => i.Text == item);
                    // The expected windows, in order: the save dialog, the overwrite question, a
                    // FormStateDiagram that is given no answer, and the offer to open the file,
                    // which is declined.
                    Assert.Equal(new[] { "DialogForm", "MessageBoxForm:" + overwrite, "FormStateDiagram", "MessageBoxForm:" + string.Format("导出Excel到'{0}'成功,是否立刻打开这个文件?", file) },
                        Answer(() => menuItem.PerformClick(), SaveAs(file), Reply(overwrite, DialogResult.OK), On("FormStateDiagram", f => { }),
                            Reply(string.Format("导出Excel到'{0}'成功,是否立刻打开这个文件?", file), DialogResult.Cancel)));
                    Assert.True(new FileInfo(file).Length < 1 << 16);                      // nothing of it left behind the workbook
                    using (FileStream stream = File.OpenRead(file))
                        return new NPOI.HSSF.UserModel.HSSFWorkbook(stream).GetSheetAt(0);
                };

                // Row 1 starts with the order's code, and row 2 holds the header of its goods.
                NPOI.SS.UserModel.ISheet history = export("导出订单详情");                       // each order, then its goods
                Assert.Equal(orderCode, history.GetRow(1).GetCell(0).StringCellValue);
                Assert.Equal("产品编号", history.GetRow(2).GetCell(1).StringCellValue);
                NPOI.SS.UserModel.ISheet list = export("导出订单列表");                          // the orders alone
                Assert.Equal("会员卡号", list.GetRow(0).GetCell(1).StringCellValue);
                Assert.Equal(orderCode, list.GetRow(1).GetCell(0).StringCellValue);
                Assert.Equal("C1", list.GetRow(1).GetCell(1).StringCellValue);
                // LastRowNum is zero-based, so the sheet holds the header and one order.
                Assert.Equal(1, list.LastRowNum);
                // Double-clicking the order fills the goods grid below it, which 导出订单内容 then
                // writes out.
                Ui.Invoke(form, "dataGridView_OrderList_CellDoubleClick", form, new DataGridViewCellEventArgs(1, 0));   // its goods below
                NPOI.SS.UserModel.ISheet content = export("导出订单内容");                       // the goods with their codes
                Assert.Equal("产品编号", content.GetRow(0).GetCell(0).StringCellValue);
                Assert.Equal("6901", content.GetRow(1).GetCell(0).StringCellValue);
            }
            finally
            {
                Directory.Delete(folder, true);
            }
        }

        #endregion

        #region 退货

        private FormsReturn ReturnList(string cardID)
        {
            FormsReturn form = Open(new FormsReturn());
            Ui.Field<TextBox>(form, "txtCardNumber").Text = cardID;
            Ui.Call(form, "btnQuery_Click");
            // The first listed order is selected for the context-menu actions.
            Ui.Field<DataGridView>(form, "dataGridView_OrderList").Rows[0].Selected = true;
            return form;
        }

        /// <summary>此单退货 on the member's order: the return count typed into the detail row.</summary>
        private FormsReturn PartReturn(string cardID, int row, string number)
        {
            FormsReturn form = ReturnList(cardID);
            // The menu handler is given the 此单退货 item as sender.
            Ui.Invoke(form, "contextMenuStrip_OrderList_Click", Ui.Field<ToolStripMenuItem>(form, "ToolStripMenuItem_CancelGoods"), EventArgs.Empty);
            DataGridView detail = Ui.Field<DataGridView>(form, "dataGridViewRetrunDetail");
            detail.Rows[row].Selected = true;
            // Cell 7 holds the return count; the end-edit handler is called by hand to apply it.
            detail.Rows[row].Cells[7].Value = number;
            Ui.Invoke(form, "dataGridViewRetrunDetail_CellEndEdit", detail, new DataGridViewCellEventArgs(7, row));
            return form;
        }

        [Fact]
        public void PartReturnPutsBackStockAndMoneyAndTakesBackItsPoints()
        {
            Member("C1", 200m);
            Goods("6901", 10m, 0);
            SellGoods("C1", false, "6901", "6901", "6901");    // 54 元, 5 分
            FormsReturn form = PartReturn("C1", 0, "2");
            // Returning 2 at 18 each, 36 in all, takes back 3 points (3.6 with the fraction
            // dropped), shown as -3.
            Assert.Equal("-3", Ui.Field<TextBox>(form, "textBox_Point").Text);

            Assert.Equal(new[] { "ConsumeBalance" }, Answer(() => Ui.Call(form, "Button_Save_Click")));   // the pay window closed: saved again below
            Assert.Equal(new[] { "ConsumeBalance", "MessageBoxForm:退货成功" }, Answer(() => Ui.Call(form, "Button_Save_Click"), Pay()));
            ModelMemCard mem = Reload("C1");
            // Of the 54 paid, the 36 for the two returned items comes back.
            Assert.Equal(200m - 54m + 36m, mem.Money);
            Assert.Equal(5 - 3, mem.Point);
            // A stock of 10, less 3 sold, plus 2 returned.
            Assert.Equal(9m, new Goods().GetModel("6901").Number);
            Assert.Equal(-3, Convert.ToInt32(OneOrder("OrderType=" + (int)OrderType.Return)["GavePoint"]));
            // A part return marks the original order with State 4; the whole-return test below
            // expects 3 instead.
            Assert.Equal(4, Convert.ToInt32(OneOrder("OrderType=0")["State"]));
        }

        [Fact]
        public void AReturnedUseGoesBackToTheTopUpItWasTakenFrom()
        {
            ModelMemCard mem = Member("C1", 200m);
            ModelGoods service = Goods("8001", 0m, 1);
            TopUpCounts(mem, service, 3);
            // Copies the one count row as a second top-up under code B2, so the card holds two
            // rows of 3 uses for the same service.
            FreshDatabase.Exec("insert into CardByCount (CountCode, CardID, GoodsID, GoodsName, [Money], StartTime, EndTime, TotalCount, OverCount) " +
                "select 'B2', CardID, GoodsID, GoodsName, [Money], StartTime, EndTime, TotalCount, OverCount from CardByCount");   // a second batch of it
            ConsumePayPerViewService sale = Open(new ConsumePayPerViewService { CurrentCardID = "C1" });
            foreach (DataGridViewRow row in Ui.Field<DataGridView>(sale, "dataGridView_List").Rows)
                row.Cells["Column_Number"].Value = "1";                                      // one use of each top-up: two lines of 8001
            Assert.Equal(new[] { "MessageBoxForm:操作成功." }, Answer(() => Ui.Call(sale, "btnOK_Click")));

            // Row 1, the second sale line, is the one returned.
            FormsReturn form = PartReturn("C1", 1, "1");
            Assert.Equal(new[] { "ConsumeBalance", "MessageBoxForm:退货成功" }, Answer(() => Ui.Call(form, "Button_Save_Click"), Pay()));
            // After the sale both rows hold 2. The return puts the use back on the later row only,
            // giving 2 and 3.
            Assert.Equal(new[] { 2, 3 }, FreshDatabase.Query("select OverCount from CardByCount order by ID").Rows.Cast<DataRow>().Select(r => Convert.ToInt32(r[0])).ToArray());
        }

        [Fact]
        public void WholeReturnUndoesTheSale()
        {
            Member("C1", 200m);
            Goods("6901", 10m, 0);
            Goods("9001", 0m, 3);                                                            // 组合: two 6901
            // 9001 is a combo of two 6901 at 20 each.
            FreshDatabase.Exec("insert into ComboProduct (ComboCode, GoodsCode, Name, Number, Price) values ('9001', '6901', '商品6901', 2, 20)");
            SellGoods("C1", false, "6901", "6901", "6901", "9001");
            FormsReturn form = ReturnList("C1");
            // The whole return asks first, then shows the pay window for the refund.
            Assert.Equal(new[] { "MessageBoxForm:你真的要将此单全部退货吗？", "ConsumeBalance", "MessageBoxForm:退货成功" },
                Answer(() => Ui.Invoke(form, "contextMenuStrip_OrderList_Click", Ui.Field<ToolStripMenuItem>(form, "ToolStripMenuItemAll"), EventArgs.Empty),
                    Reply("你真的要将此单全部退货吗？", DialogResult.Yes), Pay()));

            ModelMemCard mem = Reload("C1");
            // The balance, the points and the stock all come back to their starting values.
            Assert.Equal(200m, mem.Money);
            Assert.Equal(0, mem.Point);
            Assert.Equal(10m, new Goods().GetModel("6901").Number);
            Assert.Equal(3, Convert.ToInt32(OneOrder("OrderType=0")["State"]));
        }

        #endregion

        [Fact]
        public void ValueCardChargeTakesMoneyOffTheBalanceOnlyIfItIsThere()
        {
            ModelMemCard mem = Member("C1", 200m);
            ValueCard4Charge form = Open(new ValueCard4Charge());
            Ui.Invoke(form, "searchMemberControl_EventMemberSelected", mem);
            Ui.Field<TextBox>(form, "TextBox_Money").Text = "300";
            // 300 is more than the 200 balance and is refused before any question is asked.
            Assert.Equal(new[] { "MessageBoxForm:对不起!该会员余额不足!" }, Answer(() => Ui.Call(form, "Button_Save_Click")));

            Ui.Field<TextBox>(form, "TextBox_Money").Text = "50";
            Assert.Equal(new[] { "MessageBoxForm:您确定要执行该操作么?", "MessageBoxForm:操作成功" },
                Answer(() => Ui.Call(form, "Button_Save_Click"), Reply("您确定要执行该操作么?", DialogResult.Yes)));
            // 200 less the 50 charged, logged as a Subtract recharge.
            Assert.Equal(150m, Reload("C1").Money);
            DataRow rec = (DataRow)Assert.Single(FreshDatabase.Query("select * from RechargeLog where CardID='C1'").Rows);
            Assert.Equal((int)RechargeType.Subtract, Convert.ToInt32(rec["Type"]));

            // The card is made expired; opening the screen on it shows the form and then the
            // refusal.
            FreshDatabase.Exec("update MemCard set IsPast=1, PastTime=#2020/01/01# where CardID='C1'");
            Assert.Equal(new[] { "ValueCard4Charge", "MessageBoxForm:对不起,此会员卡有效期限已过,无法进行扣款." }, Answer(() => Open(new ValueCard4Charge { CurrentCardID = "C1" })));
        }

        [Fact]
        public void AMemberPasswordIsAskedAndAWrongOneStopsTheSale()
        {
            ModelMemCard mem = Member("C1", 200m);
            FreshDatabase.Exec("update MemCard set [Password]='123' where CardID='C1'");
            INTConfig.Member_EnablePassword = true;
            ConsumeQuick form = Open(new ConsumeQuick());
            Ui.Invoke(form, "searchMemberControl_EventMemberSelected", mem);
            // Types the text and presses OK; close also shuts the window afterwards, which is used
            // for the wrong password.
            Func<string, bool, KeyValuePair<string, Action<Form>>> password = (text, close) => On("PasswordConfirm", f =>
            {
                Ui.Field<TextBox>(f, "textBox_Password").Text = text;
                Ui.Call(f, "button_OK_Click");
                if (close)
                    f.Close();
            });

            Ui.Field<TextBox>(form, "TextBox_PointMoney1").Text = "100";
            Assert.Equal(new[] { "PasswordConfirm", "MessageBoxForm:会员密码错误,请重新输入!" }, Answer(() => Ui.Call(form, "Button_PointExpense_Click"), password("999", true)));
            // A wrong password stops the sale before any order is written.
            Assert.Empty(FreshDatabase.Query("select * from OrderLog").Rows);

            Ui.Field<TextBox>(form, "TextBox_PointMoney1").Text = "100";
            Assert.Equal(new[] { "PasswordConfirm", "ConsumeBalance", "MessageBoxForm:操作成功." }, Answer(() => Ui.Call(form, "Button_PointExpense_Click"), password("123", false), Pay()));
            Assert.Equal(110m, Reload("C1").Money);
        }

        #region 结算 (ConsumeBalance)

        /// <summary>
        /// ConsumeBalance for 90 元 with the pay mask, shown as the screens show it; the pay boxes
        /// filled, then 确定 (a refused payment is left by closing). Returns the windows it showed;
        /// paid is the PayInfo handed to the screen, or null.
        /// </summary>
        private List<string> Settle(ModelMemCard mem, int payTypes, out string paid, params string[] boxes)
        {
            string payInfo = null;
            // The same arguments the screens pass to ConsumeBalance, with payTypes as the pay
            // mask.
            ConsumeBalance form = new ConsumeBalance(true, 90m, mem, payTypes);
            shown.Add(form);
            // Runs only when a payment is confirmed; joining type, money and info into one string
            // lets a single assertion check all three.
            form.eventPayConfirm += (type, money, info) => payInfo = (int)type + ":" + money + ":" + info;
            List<string> names = Answer(() => form.ShowDialog(), On("ConsumeBalance", f =>
            {
                for (int i = 0; i < boxes.Length; i++)
                    Ui.Field<TextBox>(f, "textBox_Pay" + (i + 1)).Text = boxes[i];
                Ui.Call(f, "button_OK_Click");
                // Closed after OK so that a refused payment, which leaves the window open, still
                // ends ShowDialog.
                f.Close();
            }));
            paid = payInfo;
            // The first name is the ConsumeBalance itself; only the windows it showed are
            // returned.
            return names.Skip(1).ToList();
        }

        [Fact]
        public void TheBalanceIsUsedWhenItCoversTheSumAndNeverBeyondIt()
        {
            string paid;
            Assert.Empty(Settle(Member("C1", 200m), 255, out paid));
            // Type 1 with the whole 90 in the first field, the balance.
            Assert.Equal("1:90:90|0|0|0|0|0|0|0", paid);

            ModelMemCard poor = Member("C2", 50m);
            Assert.Empty(Settle(poor, 255, out paid));                                   // too little: cash is offered instead
            Assert.Equal("2:90:0|90|0|0|0|0|0|0", paid);
            // 60 from a balance of 50 is refused, and no payment is confirmed.
            Assert.Equal(new[] { "MessageBoxForm:会员余额不足!" }, Settle(poor, 255, out paid, "60", "30"));
            Assert.Null(paid);
            // 50 + 30 = 80 falls short of the 90 owed.
            Assert.Equal(new[] { "MessageBoxForm:支付金额不足!" }, Settle(poor, 255, out paid, "50", "30"));
            Assert.Empty(Settle(poor, 255, out paid, "50", "40"));                        // 联合
            // 50 from the balance and 40 in cash cover the 90 together, giving type 8.
            Assert.Equal("8:90:50|40|0|0|0|0|0|0", paid);
        }

        [Fact]
        public void ChangeIsGivenFromCashOnlyWhenAllowed()
        {
            ModelMemCard walkIn = new MemCard().GetMemCardInfo("0");
            string paid;
            INTConfig.Order_AllowChangeMoney = true;
            // 100 cash against 90 gives 10 change, recorded in the last of the eight fields.
            Assert.Empty(Settle(walkIn, 127, out paid, "", "100"));
            Assert.Equal("2:90:0|100|0|0|0|0|0|10", paid);
            // Overpaying through the third box while no cash is given is refused, because the
            // change could not come from cash.
            Assert.Equal(new[] { "MessageBoxForm:找零金额不能大于现金金额!" }, Settle(walkIn, 127, out paid, "", "", "100"));

            INTConfig.Order_AllowChangeMoney = false;
            // When change is not allowed, 100 against 90 is refused.
            Assert.Equal(new[] { "MessageBoxForm:支付金额不能大于结算金额!" }, Settle(walkIn, 127, out paid, "", "100"));
            Assert.Null(paid);
        }

        [Fact]
        public void ThePayMaskHidesPayTypes()
        {
            ModelMemCard mem = Member("C1", 200m);
            string paid;
            ConsumeBalance walkIn = Open(new ConsumeBalance(true, 90m, new MemCard().GetMemCardInfo("0"), 127));   // 散客: no balance
            Assert.False(Ui.Field<TextBox>(walkIn, "textBox_Pay1").Visible);
            Assert.True(Ui.Field<TextBox>(walkIn, "textBox_Pay2").Visible);
            // With no balance box shown, the window's own split puts the whole 90 in cash.
            Settle(new MemCard().GetMemCardInfo("0"), 127, out paid);
            Assert.Equal("2:90:0|90|0|0|0|0|0|0", paid);

            // ConsumePendingOrder's 0xFE: no 联合, so two pay types are refused
            Assert.Equal(new[] { "MessageBoxForm:此次结算不能使用多种付款方式!" }, Settle(mem, 0xFE, out paid, "50", "40"));
            Assert.Null(paid);
        }

        #endregion

        [Fact]
        public void TheTrialEditionSellsNothingOnceTheOrderLimitIsReached()
        {
            // Fills OrderLog up to the trial limit with walk-in orders, so any further sale is
            // over it.
            for (int i = 0; i < INTConfig.LimitOrderNum; i++)
                FreshDatabase.Exec("insert into OrderLog (OrderCode, OrderType, CardID, State, CreateTime) values ('L" + i + "', 3, '0', 0, #2020/01/01#)");
            ModelMemCard mem = Member("C1", 200m);
            Goods("6901", 10m, 0);
            // Each refused sale is expected to show only WarmForm.
            string[] warned = { "WarmForm" };

            ConsumeQuick quick = Open(new ConsumeQuick());
            Ui.Invoke(quick, "searchMemberControl_EventMemberSelected", mem);
            Ui.Field<TextBox>(quick, "TextBox_PointMoney1").Text = "100";
            Assert.Equal(warned, Answer(() => Ui.Call(quick, "Button_PointExpense_Click")));
            Assert.Equal(warned, SellGoods("C1", false, "6901"));

            ModelGoods service = Goods("8001", 0m, 1);
            TopUpCounts(mem, service, 3);
            ConsumePayPerViewService count = Open(new ConsumePayPerViewService { CurrentCardID = "C1" });
            Ui.Field<DataGridView>(count, "dataGridView_List").Rows[0].Cells["Column_Number"].Value = "1";
            Assert.Equal(warned, Answer(() => Ui.Call(count, "btnOK_Click")));

            // Nothing has changed: the balance, the stock, the uses left and the number of orders
            // are all as they were before.
            Assert.Equal(200m, Reload("C1").Money);
            Assert.Equal(10m, new Goods().GetModel("6901").Number);
            Assert.Equal(3, OverCount(service, "C1"));
            Assert.Equal(INTConfig.LimitOrderNum, FreshDatabase.Query("select * from OrderLog").Rows.Count);
        }
    }
}
