/*
 * Drives JalviZo's goods, staff, setup and report screens the way the operator does, then checks
 * what they left in the database and in the printed text. Each test gets its own FreshDatabase,
 * points the data layer at it and signs in as admin before any screen opens; Dispose undoes that
 * shared static state and deletes the database. Goods and CashSale seed rows through the BLL.
 * Drive runs a handler and answers each window it raises, and Printed reads the text a print
 * wrote. The class joins the "Database" collection, so it never runs beside another test class
 * that swaps the static connection string.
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
using JalviZo.FormUI.FormsProduct;
using JalviZo.FormUI.FormsSetup;
using JalviZo.FormUI.Report;
using JalviZo.Model;
using Xunit;

namespace JalviZo.Tests
{
    // The goods, staff, setup and report screens of JalviZo.FormUI under Xvfb, each job as the operator does
    // it: the screen shown, its controls filled, its own handlers called; the dialogs it opens
    // answered as they come up; the rows read back through the BLL and the printed report from the
    // FastReport stand-in's text file (Rdlc/<name>.txt beside the template).
    [Collection("Database")]
    public class GoodsStaffScreenTests : IDisposable
    {
        /// <summary>
        /// xUnit builds a new instance for each test, so every test gets its own empty database;
        /// field initializers run before the constructor body, so db exists when Use is called.
        /// </summary>
        private readonly FreshDatabase db = new FreshDatabase();
        /// <summary>
        /// Read at construction so Dispose can put it back; the stock-in test turns printing on.
        /// </summary>
        private readonly bool printCom = INTConfig.Print_Com;
        /// <summary>
        /// Disposed in Dispose, which ends this scope when the test finishes.
        /// </summary>
        private readonly IDisposable programFolder = Ui.InProgramFolder();      // the screens print Rdlc\*.frx from there

        /// <summary>
        /// Use must come first: GetModel reads through the connection string it sets, and screens
        /// and CashSale read CurrentMaster's ID and Name.
        /// </summary>
        public GoodsStaffScreenTests()
        {
            db.Use();
            INTConfig.CurrentMaster = new Master().GetModel("admin");
        }

        /// <summary>
        /// Clears the sign-in and restores the print flag and folder, so the next test starts from
        /// the same static state; the database goes last.
        /// </summary>
        public void Dispose()
        {
            INTConfig.CurrentMaster = null;
            INTConfig.Print_Com = printCom;
            programFolder.Dispose();
            db.Dispose();
        }

        #region 窗口驱动

        /// <summary>
        /// Runs the action; each window that comes up is handed once to answer; a message box is
        /// answered Yes where it asks; any other is closed. Returns the type names of the windows shown.
        /// </summary>
        private static List<string> Drive(Action action, Func<Form, bool> answer)
        {
            // The test's own answer is tried first; only if it returns false is a Yes/No box
            // clicked Yes. With f => false, every confirmation (deletes, for instance) is accepted
            // and every other window is left for Ui.Windows to close.
            return Ui.Windows(action, f => answer(f) || Yes(f));
        }

        /// <summary>Mono's message box: its Yes button's handler, where it has one.</summary>
        private static bool Yes(Form box)
        {
            // A form without this private field returns null here and is not answered; a value
            // name starting with "YesNo" covers both YesNo and YesNoCancel boxes.
            FieldInfo buttons = box.GetType().GetField("msgbox_buttons", BindingFlags.Instance | BindingFlags.NonPublic);
            if (buttons == null || !buttons.GetValue(box).ToString().StartsWith("YesNo"))
                return false;
            // Runs the box's own Yes handler instead of clicking a button.
            Ui.Invoke(box, "YesClick", box, EventArgs.Empty);
            return true;
        }

        /// <summary>Shows a screen as Main does (its Load runs), modeless so the test drives it.</summary>
        private static T Open<T>(T form) where T : Form
        {
            // Show returns at once, whereas ShowDialog would block the test thread until the
            // window closed.
            form.Show();
            return form;
        }

        private static void Click(ToolStripItem item, Func<Form, bool> answer)
        {
            // PerformClick raises the item's Click handlers, so the screen takes the same path as
            // a toolbar or menu click.
            Drive(() => item.PerformClick(), answer);
        }


        /// <summary>What the FastReport stand-in showed for the template (Rdlc/name.txt beside it).</summary>
        private static string Printed(string template)
        {
            // Throws if the template was never printed, because then no text file exists.
            return File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Rdlc", template + ".txt"));
        }

        private static ModelGoods Goods(string code, decimal number, decimal buyPrice)
        {
            // Class 1, unit 个, number as stock on hand, buyPrice, and a sale price of 20 (3 × 20 =
            // 60 in the sales below); Add must report one row.
            Assert.Equal(1, new Goods().Add(new ModelGoods(code, 1, "商品" + code, "", "个", number, 0m, buyPrice, 20m, 0, 0m, 0, 1,
                DateTime.Now, DateTime.Now.AddYears(1), 0m), new Hashtable()));
            // Read back so the model carries the ID the database gave it.
            return new Goods().GetModel(code);
        }

        /// <summary>
        /// 散客 cash sale of goods (PayInfo slot 1), as the sales screen saves it; with a staff member,
        /// that staff's goods commission (Type 4) at 10% of the sale.
        /// </summary>
        private static string CashSale(string code, ModelGoods goods, decimal number, DateTime time, int staffID)
        {
            // Card "0" is the walk-in customer; its ID, card number and name go onto the order.
            ModelMemCard mem = new MemCard().GetMemCardInfo("0");
            // For example, 3 × price 20 = 60.
            decimal money = number * goods.Price;
            // For 60 the pay string is "0|60|0|0|0|0|0|0": eight slots, with the whole amount in
            // slot 1.
            ModelOrderLog order = new ModelOrderLog((OrderType)0, mem.ID, mem.CardID, mem.Name, number, money, money,
                "0|" + money + "|0|0|0|0|0|0", 0, time, INTConfig.CurrentMaster.ID, INTConfig.CurrentMaster.Name, (OrderPayType)0, OrderState.Consume, "");
            order.OrderCode = code;
            // The order has a single detail line: the goods with its price, the quantity, and the
            // line total equal to money.
            order.OrderDetailList.Add(new ModelOrderDetail(code, goods.ID, goods.GoodsType, goods.GoodsCode, goods.Name, goods.Price, 1m, 0, money, number, 0));
            // Pass 0 to record the sale without any commission row.
            if (staffID != 0)
            {
                ModelStaffMoney staff = new ModelStaffMoney();
                staff.StaffID = staffID;
                staff.OrderCode = code;
                staff.CardID = mem.CardID;
                staff.GoodsID = goods.ID;
                staff.Type = 4;
                staff.CommissionType = 2;
                staff.CommissionLimit = 0.1m;
                // The commission is worked out here, not by the BLL: 60 × 0.1 = 6, the figure the
                // staff reports must show.
                staff.Money = money * 0.1m;
                staff.CreateTime = time;
                order.StaffMoneyList = new List<ModelStaffMoney> { staff };
            }
            order.SysLog = new ModelSysLog(INTConfig.CurrentMaster, "商品消费", ManageType.MemberConsume, "消费" + money + "元", time);
            // Add returns false on failure, which fails the test here.
            Assert.True(new OrderLog().Add(order));
            return code;
        }

        #endregion

        [Fact]
        public void StockInWithANewSupplierRaisesStockAndKeepsTheOrderAndItsPrint()
        {
            // G01 starts with 10 in stock and G02 with none.
            Goods("G01", 10m, 5m);
            Goods("G02", 0m, 2m);
            // Printing on, so the save is expected to go on and show the printed order.
            INTConfig.Print_Com = true;
            Stock_AddGoods stock = Open(new Stock_AddGoods());

            // 添加供货商
            Drive(() => Ui.Call(stock, "labelSupplierAdd_Click"), f =>
            {
                // Only the supplier window is filled in; anything else falls through to Drive's
                // default.
                if (!(f is SupplierAdd)) return false;
                Ui.Field<TextBox>(f, "textBoxCode").Text = "S02";
                Ui.Field<TextBox>(f, "textBoxName").Text = "新供货商";
                Ui.Call(f, "buttonSave_Click");
                return true;
            });
            ComboBox supplier = Ui.Field<ComboBox>(stock, "comboBoxSupplier");
            // Two entries after the add, and index 1 is the new one, as the saved SupplierName
            // below confirms.
            Assert.Equal(2, supplier.Items.Count);
            supplier.SelectedIndex = 1;

            // one goods found: its detail at once; two found: the chooser first
            Func<Form, bool> detail = f =>
            {
                if (f is SelectGoodsStock)
                {
                    // In the chooser, the handler's double-click is invoked on G02's row, found by
                    // code, because row order is not fixed.
                    DataGridView list = Ui.Field<DataGridView>(f, "dataGridView_List");
                    Ui.Invoke(f, "dataGridView_List_CellDoubleClick", list, new DataGridViewCellEventArgs(0, list.Rows.Cast<DataGridViewRow>()
                        .First(r => r.Cells["ColumnGoodsCode"].Value.ToString() == "G02").Index));
                    return true;
                }
                if (!(f is Stock_Detial)) return false;
                // G01 gets 6 at 4.5 and G02 gets 3 at 2.
                bool first = Ui.Field<Label>(f, "labelGoodsCode").Text == "G01";
                Ui.Field<TextBox>(f, "textBoxPrice").Text = first ? "4.5" : "2";
                Ui.Field<TextBox>(f, "textBoxNumber").Text = first ? "6" : "3";
                Ui.Call(f, "buttonOK_Click");
                return true;
            };
            Ui.Field<TextBox>(stock, "TextBoxProductCodeOrName").Text = "G01";
            // An exact code matches one goods, so its detail window opens directly with no
            // chooser.
            Assert.Equal(new[] { "Stock_Detial" }, Drive(() => Ui.Call(stock, "ButtonSelectIn_Click"), detail));
            Ui.Field<TextBox>(stock, "TextBoxProductCodeOrName").Text = "G0";
            // "G0" matches both, so the chooser comes first and hands G02 to the detail window.
            Assert.Equal(new[] { "SelectGoodsStock", "Stock_Detial" }, Drive(() => Ui.Call(stock, "ButtonSelectIn_Click"), detail));
            Ui.Field<TextBox>(stock, "textBoxRemark").Text = "月初进货";
            // Read before saving, because the save disposes the screen.
            string orderCode = Ui.Field<Label>(stock, "LabelOrderCode").Text;

            // f => false: the success box is not a Yes/No box, so it is simply closed.
            List<string> shown = Drive(() => Ui.Call(stock, "Button_Save_Click"), f => false);

            Assert.Equal(new[] { "MessageBoxForm", "Form" }, shown);     // 操作成功！, the printed order
            Assert.True(stock.IsDisposed);
            // 10 in stock + 6 taken in = 16; G02 goes 0 + 3 = 3.
            Assert.Equal(16m, new Goods().GetModel("G01").Number);
            Assert.Equal(3m, new Goods().GetModel("G02").Number);
            ModelOrderGoods order = new OrderGoods().GetModel(orderCode);
            Assert.Equal("新供货商", order.SupplierName);
            Assert.Equal(1, order.Type);
            // 6 + 3 = 9 items; 4.5 × 6 + 2 × 3 = 27 + 6 = 33.
            Assert.Equal(9m, order.Number);
            Assert.Equal(33m, order.TotalMoney);
            Assert.Equal("月初进货", order.Remark);
            DataTable lines = new OrderGoods().GetDetailList(orderCode).Tables[0];
            // Prices and quantities are parsed and printed with "0.##", so 4.5000 compares as 4.5;
            // sorting makes the check independent of row order.
            Assert.Equal(new[] { "G01 4.5 6", "G02 2 3" }, lines.Rows.Cast<DataRow>()
                .Select(r => r["GoodsCode"] + " " + decimal.Parse(r["Price"].ToString()).ToString("0.##") + " " + decimal.Parse(r["Number"].ToString()).ToString("0.##")).OrderBy(s => s));
            // Exactly one success log row for the purchase.
            Assert.Single(FreshDatabase.Query("select * from SysLog where Detail='商品采购进货成功'").Rows);
            string printed = Printed("StockOrder");
            Assert.Contains(orderCode, printed);
            Assert.Contains("新供货商", printed);
            Assert.Contains("商品G02", printed);
        }

        [Fact]
        public void StockInWithNothingToTakeInWritesNothing()
        {
            Goods("G01", 10m, 5m);
            Stock_AddGoods stock = Open(new Stock_AddGoods());
            // An empty list only raises a message box.
            Assert.Equal(new[] { "MessageBoxForm" }, Drive(() => Ui.Call(stock, "Button_Save_Click"), f => false));   // 无进货商品！

            // the same goods twice is one line; deleting it leaves nothing to save
            Ui.Field<TextBox>(stock, "TextBoxProductCodeOrName").Text = "G01";
            // Each detail window is accepted with its default price and quantity.
            Drive(() => Ui.Call(stock, "ButtonSelectIn_Click"), f => { Ui.Call(f, "buttonOK_Click"); return true; });
            Drive(() => Ui.Call(stock, "ButtonSelectIn_Click"), f => { Ui.Call(f, "buttonOK_Click"); return true; });
            DataGridView grid = Ui.Field<DataGridView>(stock, "dgvSelectedList");
            // Selecting the same goods a second time did not add a second line.
            Assert.Equal(1, grid.Rows.Count);
            // The row is selected before the delete handler runs.
            grid.Rows[0].Selected = true;
            Drive(() => Ui.Call(stock, "ToolStripMenuItemDelete_Click"), f => false);
            Assert.Equal(0, grid.Rows.Count);
            Assert.Equal(new[] { "MessageBoxForm" }, Drive(() => Ui.Call(stock, "Button_Save_Click"), f => false));

            stock.Close();
            // Nothing was saved, so no purchase order exists and G01 still has 10.
            Assert.Empty(FreshDatabase.Query("select * from OrderGoods").Rows);
            Assert.Equal(10m, new Goods().GetModel("G01").Number);
        }

        [Fact]
        public void WarningLevelIsSavedForTheGoodsFoundAndThenForAll()
        {
            Goods("G01", 10m, 5m);
            Goods("G02", 0m, 2m);
            WarningNumberSet screen = Open(new WarningNumberSet());
            DataGridView grid = Ui.Field<DataGridView>(screen, "DataGridViewCheckNumber");
            Assert.Equal(2, grid.Rows.Count);                       // 产品 and its goods

            TextBox codeOrName = Ui.Field<TextBox>(screen, "TextBoxProductCodeOrName");
            codeOrName.Text = "G02";
            // An exact code narrows the list to G02's row.
            Drive(() => Ui.Call(screen, "intButtonSeach_Click"), f => false);
            Assert.Equal("G02", Assert.Single(grid.Rows.Cast<DataGridViewRow>()).Cells["GoodsCode"].Value);
            codeOrName.Text = "G0";
            // "G0" brings both rows back for editing.
            Drive(() => Ui.Call(screen, "intButtonSeach_Click"), f => false);

            // down the list as the operator goes: G01's level opened and left empty (Mono keeps ""), 3 typed for G02
            Func<string, int> row = code => grid.Rows.Cast<DataGridViewRow>().Single(r => r.Cells["GoodsCode"].Value.ToString() == code).Index;
            grid.CurrentCell = grid["ChangeNumber", row("G01")];
            grid.CurrentCell = grid["ChangeNumber", row("G02")];
            grid.EditingControl.Text = "3";
            // EndEdit commits the typed 3 to the cell before the save reads the grid.
            grid.EndEdit();
            // With the batch box clear, each row's own level is saved: 3 for G02, and G01's empty
            // cell becomes 0.
            Assert.Equal(new[] { "MessageBoxForm" }, Drive(() => Ui.Call(screen, "intButtonAll_Click"), f => false));   // 设置成功！
            Assert.Equal(3m, new Goods().GetModel("G02").WarningNumber);
            Assert.Equal(0m, new Goods().GetModel("G01").WarningNumber);

            // 批量设置: the list of the class again, every row the same level
            Assert.Equal(2, grid.Rows.Count);
            // Ticking the batch box makes the same button apply 7 to every listed row.
            Ui.Field<TextBox>(screen, "txtBoxAllWNumber").Text = "7";
            Ui.Field<CheckBox>(screen, "chboxAllWNumber").Checked = true;
            Drive(() => Ui.Call(screen, "intButtonAll_Click"), f => false);
            screen.Close();
            Assert.Equal(7m, new Goods().GetModel("G01").WarningNumber);
            Assert.Equal(7m, new Goods().GetModel("G02").WarningNumber);
            // One log row from the first save plus one for each of the two goods: 1 + 2 = 3.
            Assert.Equal(3, FreshDatabase.Query("select * from SysLog where Detail like '预警数量设置%'").Rows.Count);   // one, then both
        }

        [Fact]
        public void ClassesHoldingGoodsAreCountedOnceDownTheTree()
        {
            // 产品(1) > 饮料 > 果汁 (goods), 产品 > 零食 (goods), 服务(3) holds none
            new GoodsClass().Add(new ModelGoodsClass("饮料", 1));
            // The class list is read back to find 饮料's generated ID, which becomes 果汁's parent.
            DataTable classes = new GoodsClass().GetList("").Tables[0];
            string drinks = classes.Select("ClassName='饮料'")[0]["ID"].ToString();
            new GoodsClass().Add(new ModelGoodsClass("果汁", int.Parse(drinks)));
            new GoodsClass().Add(new ModelGoodsClass("零食", 1));
            // Reloaded so the table holds the new 果汁 and 零食 rows that Exist walks.
            classes = new GoodsClass().GetList("").Tables[0];
            foreach (string name in new[] { "果汁", "零食" })
            {
                // One goods each in 果汁 and 零食, with the class ID looked up by name.
                Assert.Equal(1, new Goods().Add(new ModelGoods(name + "1", int.Parse(classes.Select("ClassName='" + name + "'")[0]["ID"].ToString()), name, "", "个",
                    1m, 0m, 1m, 2m, 0, 0m, 0, 1, DateTime.Now, DateTime.Now.AddYears(1), 0m), new Hashtable()));
            }

            // Under class 1 the holding classes are 果汁 (via 饮料) and 零食, giving 2; under 饮料 only
            // 果汁, giving 1; class 3 holds none, giving 0.
            Assert.Equal(2, new CheckHasGoods().Exist(classes, "1"));
            Assert.Equal(1, new CheckHasGoods().Exist(classes, drinks));
            Assert.Equal(0, new CheckHasGoods().Exist(classes, "3"));
        }

        [Fact]
        public void ReminderRuleIsAddedEditedFromTheListAndDeleted()
        {
            PromptSet prompt = Open(new PromptSet());
            DataGridView grid = Ui.Field<DataGridView>(prompt, "dataGridView_List");
            Func<Form, bool> add = f =>
            {
                if (!(f is RemindAppend)) return false;
                Ui.Field<TextBox>(f, "textBoxTitle").Text = "补货";
                Ui.Field<ComboBox>(f, "comboBoxType").SelectedIndex = 1;           // 每天
                Ui.Field<ComboBox>(f, "comboBoxTable").SelectedIndex = 1;          // 商品
                Ui.Field<ComboBox>(f, "comboBoxField").SelectedIndex = 2;          // 库存
                Ui.Field<ComboBox>(f, "comboBoxSign").SelectedIndex = 4;           // 小于
                Ui.Field<TextBox>(f, "textBoxValue").Text = "5";
                // Adds the condition to the rule's list before saving; the save reads that list.
                Ui.Call(f, "buttonAddRule_Click");
                Ui.Call(f, "buttonSave_Click");
                return true;
            };
            // The toolbar Add button opens the rule window.
            Click(Ui.Field<ToolStrip>(prompt, "toolStrip_Menu").Items["toolStripButton_Add"], add);

            ModelRemindRule rule = Assert.Single(new RemindRule().GetModelList(""));
            Assert.Equal(1, rule.Type);
            // The choices become SQL: 商品 selects from Goods, 库存 becomes [Number], 小于 becomes <,
            // and the value is 5.
            Assert.Equal("select GoodsCode as [编号],Name as [名称],[Number] as [库存] from Goods where 1=1 and [Number] < 5", rule.RuleSql);
            Assert.Equal("补货", Assert.Single(grid.Rows.Cast<DataGridViewRow>()).Cells[1].Value);
            // Column 3 shows the table and the condition as readable text.
            Assert.Contains("表[商品] 条件[库存 小于 5]", grid.Rows[0].Cells[3].Value.ToString());

            // the list's double click (joined in PromptSet) opens the rule with its condition
            List<string> loaded = new List<string>();
            // OnCellDoubleClick is protected; invoking it raises CellDoubleClick exactly as a real
            // double-click would, so the handler PromptSet joined runs.
            MethodInfo doubleClick = typeof(DataGridView).GetMethod("OnCellDoubleClick", BindingFlags.Instance | BindingFlags.NonPublic);
            Drive(() => doubleClick.Invoke(grid, new object[] { new DataGridViewCellEventArgs(1, 0) }), f =>
            {
                if (!(f is RemindAppend)) return false;
                loaded.AddRange(Ui.Field<ListBox>(f, "listBoxRule").Items.Cast<string>());
                Ui.Field<TextBox>(f, "textBoxTitle").Text = "补货提醒";
                Ui.Call(f, "buttonSave_Click");
                return true;
            });
            // The saved condition is loaded back into the rule list.
            Assert.Equal(new[] { "库存 小于 5" }, loaded);
            rule = Assert.Single(new RemindRule().GetModelList(""));
            Assert.Equal("补货提醒", rule.Title);
            // Editing the title left the SQL unchanged, and a read by ID agrees with the list.
            Assert.Equal(rule.RuleSql, new RemindRule().GetModel(rule.ID).RuleSql);

            // the right click menu's 删除, answered Yes
            grid.Rows[0].Selected = true;
            // The delete confirmation is a Yes/No box, which Drive answers Yes.
            Click(Ui.Field<ContextMenuStrip>(prompt, "contextMenuStrip_Right").Items["ToolStripMenuItem_Delete"], f => false);
            prompt.Close();
            Assert.Empty(new RemindRule().GetModelList(""));
            // After the delete, the list is refreshed to empty.
            Assert.Equal(0, grid.Rows.Count);
        }

        [Fact]
        public void DepartmentsAndStaffAreKeptAndTheStaffReportTotalsTheirSale()
        {
            StaffManager manager = Open(new StaffManager());
            ToolStrip menu = Ui.Field<ToolStrip>(manager, "toolStrip_Menu");
            using (System.Drawing.Bitmap strip = new System.Drawing.Bitmap(menu.Width, menu.Height))
            {
                // The pixel 10 from the right end of the strip, past its buttons, must match the
                // form's background color.
                menu.DrawToBitmap(strip, new System.Drawing.Rectangle(System.Drawing.Point.Empty, menu.Size));
                Assert.Equal(manager.BackColor.ToArgb(), strip.GetPixel(menu.Width - 10, menu.Height / 2).ToArgb());   // the window's background
            }
            TreeView tree = Ui.Field<TreeView>(manager, "treeView_Class");
            DataGridView grid = Ui.Field<DataGridView>(manager, "dataGridView_List");
            ContextMenuStrip classMenu = Ui.Field<ContextMenuStrip>(manager, "contextMenuStrip_Class");
            ContextMenuStrip listMenu = Ui.Field<ContextMenuStrip>(manager, "contextMenuStrip_List");

            // The toolbar adds a department named 前台.
            Click(menu.Items["toolStripButtonAddDepartment"], f =>
            {
                if (!(f is DepartmentSet)) return false;
                Ui.Field<TextBox>(f, "textBoxName").Text = "前台";
                Ui.Call(f, "buttonSave_Click");
                return true;
            });
            // The new department is the first child of the tree's root.
            tree.SelectedNode = tree.Nodes[0].Nodes[0];
            Click(classMenu.Items["ToolStripMenuItem_EditClass"], f =>
            {
                if (!(f is DepartmentSet)) return false;
                // The edit window opens with the current name filled in; it is renamed 收银.
                Assert.Equal("前台", Ui.Field<TextBox>(f, "textBoxName").Text);
                Ui.Field<TextBox>(f, "textBoxName").Text = "收银";
                Ui.Call(f, "buttonSave_Click");
                return true;
            });
            Assert.Equal("收银", tree.Nodes[0].Nodes[0].Text);
            // This is the only department, as the empty department list at the end confirms.
            int departmentID = Convert.ToInt32(new Department().GetList().Rows[0]["ID"]);

            // The new staff member lands in the selected department, as GetList(departmentID)
            // below finds them.
            Click(menu.Items["toolStripButtonAddStaff"], f =>
            {
                if (!(f is StaffSet)) return false;
                Ui.Field<TextBox>(f, "textBoxCode").Text = "E1";
                Ui.Field<TextBox>(f, "textBoxName").Text = "小王";
                Ui.Call(f, "buttonSave_Click");
                return true;
            });
            // The edit menu acts on the selected row.
            grid.Rows[0].Selected = true;
            Click(listMenu.Items["ToolStripMenuItem_StaffEdit"], f =>
            {
                if (!(f is StaffSet)) return false;
                Ui.Field<TextBox>(f, "textBoxTelephone").Text = "13800000000";
                Ui.Call(f, "buttonSave_Click");
                return true;
            });
            DataRow row = Assert.Single(new Staff().GetList(departmentID).Tables[0].Rows.Cast<DataRow>());
            Assert.Equal("小王", row["Name"]);
            Assert.Equal("13800000000", row["Telephone"]);
            int staffID = Convert.ToInt32(row["ID"]);

            // a known sale: 3 x 20 = 60, 10% to 小王; the report from the staff list's 提成记录
            ModelGoods goods = Goods("G01", 10m, 5m);
            // 3 × 20 = 60 sold, so the commission for 小王 is 6.
            string code = CashSale("S1", goods, 3m, DateTime.Now, staffID);
            grid.Rows[0].Selected = true;
            string total = null;
            // The report is read, printed and closed inside the answer, so the print window also
            // shows up under Drive.
            List<string> shown = Drive(() => listMenu.Items["ToolStripMenuItem_StaffMoney"].PerformClick(), f =>
            {
                if (!(f is StaffMoneyReport)) return false;
                total = Ui.Field<Label>(f, "lbl_staffM").Text;
                Ui.Call(f, "btnStaffPrint_Click");
                f.Close();
                return true;
            });
            Assert.Equal(new[] { "StaffMoneyReport", "Form" }, shown);
            Assert.Equal(6m.ToString(StringConstant.moneyFormat), total);
            string printed = Printed("staffWater");
            // The printed line is tab-separated: staff name, order code, goods name.
            Assert.Contains("小王\t" + code + "\t商品G01", printed);
            Assert.Contains("共 1 条记录", printed);

            // 删除员工 (answered Yes), then the department
            grid.Rows[0].Selected = true;
            // Both deletes are confirmed Yes by Drive's default answer.
            Click(listMenu.Items["ToolStripMenuItem_StaffDelete"], f => false);
            // No staff rows remain in GetList(0) after the delete.
            Assert.Empty(new Staff().GetList(0).Tables[0].Rows);
            tree.SelectedNode = tree.Nodes[0].Nodes[0];
            Click(classMenu.Items["ToolStripMenuItem_DeleteClass"], f => false);
            manager.Close();
            Assert.Empty(new Department().GetList().Rows);
        }

        [Fact]
        public void EachTabOfTheStaffReportQueriesAndPrintsWithItsTemplate()
        {
            Assert.True(new Department().Add(new ModelDepartment("D1", "前台", "")));
            int departmentID = Convert.ToInt32(new Department().GetList().Rows[0]["ID"]);
            Assert.True(new Staff().Add(new ModelStaff("E1", departmentID, "小王", "男", "", "", "")));
            int staffID = Convert.ToInt32(new Staff().GetList(departmentID).Tables[0].Rows[0]["ID"]);
            ModelGoods goods = Goods("G01", 10m, 5m);
            // S1 is today and earns 6; S0 is three days back and is outside the today-only range.
            CashSale("S1", goods, 3m, DateTime.Now, staffID);
            CashSale("S0", goods, 1m, DateTime.Now.AddDays(-3), staffID);     // not in the range

            StaffMoneyReport report = Open(new StaffMoneyReport());
            // Per tab: query handler, print handler, template name, total label.
            string[][] tabs = {
                new[] { "button_Query_Click", "btnStaffPrint_Click", "staffWater", "lbl_staffM" },
                new[] { "button_Query2_Click", "alButton1_Click", "staffCollect", "lbl_SM" },
                new[] { "button_Query3_Click", "alButton2_Click", "staffSell", "lblS_Money" },
                new[] { "btnQuery_Click", "btnExport_Click", "StaffMoney", "lblTotalMoney" },
                new[] { "btnSelect_Click", "btnExport1_Click", "StaffRecharge", "lblCount" } };
            List<string> totals = new List<string>();
            for (int i = 0; i < tabs.Length; i++)
            {
                string[] tab = tabs[i];
                foreach (string picker in new[] { "dateTimePicker_Start", "dateTimePicker_End" })
                {
                    // Picker names end in the tab number, e.g. dateTimePicker_Start1 for the first
                    // tab.
                    DateTimePicker today = Ui.Field<DateTimePicker>(report, picker + (i + 1));
                    today.Value = DateTime.Today;
                    // With both pickers checked and set to today, the range is today only, which
                    // excludes S0.
                    today.Checked = true;                                   // today only
                }
                Ui.Call(report, tab[0]);
                totals.Add(Ui.Field<Label>(report, tab[3]).Text);
                // Each tab's print shows exactly one window.
                Assert.Equal(new[] { "Form" }, Drive(() => Ui.Call(report, tab[1]), f => false));
                Assert.NotEmpty(Printed(tab[2]));
            }
            report.Close();
            string six = 6m.ToString(StringConstant.moneyFormat), none = 0m.ToString(StringConstant.moneyFormat);
            // The commission is 6 on the first two tabs and the sale is 60 (3 × 20) on the third;
            // the last two tabs find nothing, so they show 0.
            Assert.Equal(new[] { six, six, 60m.ToString(StringConstant.moneyFormat), none, none }, totals);
            Assert.Contains("小王\t6", Printed("staffCollect"));
            Assert.Contains("S1\t商品G01\t20", Printed("staffSell"));
        }

        [Fact]
        public void CustomShortcutsAreSavedForTheOperatorAndShownOnMain()
        {
            Main main = Open(new Main());
            // Searches every top-level menu's items for the one tagged CustomFunction; First
            // throws if none is found.
            Drive(() => Ui.Field<MenuStrip>(main, "menuStrip_Main").Items.Cast<ToolStripMenuItem>().SelectMany(m => m.DropDownItems.Cast<ToolStripItem>())
                .First(i => "CustomFunction".Equals(i.Tag)).PerformClick(), f =>
            {
                // The window is matched by type name.
                if (f.GetType().Name != "CustomFunction") return false;
                foreach (string tick in new[] { "StaffManager", "ReportTotal", "CommissionSet", "ReportOrder", "MemRegister" })
                    Ui.Field<CheckBox>(f, "checkBox_" + tick).Checked = true;
                Ui.Call(f, "ButtonSave_Click");
                return true;
            });
            Control[] buttons = Ui.Field<FlowLayoutPanel>(main, "flowLayoutPanel_Shortcut").Controls.Cast<Control>().ToArray();
            // The operator's record holds five pipe-separated entries, one for each ticked box.
            Assert.Equal("25|19|26|18|0", new Master().GetModel("admin").ShortcutFunction);
            Assert.Equal(new[] { "StaffManager", "ReportTotal", "CommissionSet", "ReportOrder" }, buttons.Select(c => (string)c.Tag));   // 添加会员: no window
            Assert.Equal(new[] { "员工管理", "综合统计报表", "提成设置", "消费数据统计" }, buttons.Select(c => c.Text));

            // a window off the menus opens from its button; one that needs a member asks for it first
            Assert.Equal(new[] { "CommissionSet" }, Drive(() => ((Button)buttons[2]).PerformClick(), f => false));
            // The ReportOrder button raises only a message box, not the report.
            Assert.Equal(new[] { "MessageBoxForm" }, Drive(() => ((Button)buttons[3]).PerformClick(), f => false));
            main.Close();
        }

        [Fact]
        public void TotalReportSumsTheDayAndPrintsIt()
        {
            ModelMemCard mem = new ModelMemCard();
            mem.CardID = "C1";
            mem.Name = "会员C1";
            mem.State = CardState.Normal;
            mem.PastTime = DateTime.Now.AddYears(1);
            // Card C1 is added and then read back to get its ID.
            Assert.Equal(1, new MemCard().Add(mem));
            mem = new MemCard().GetMemCardInfo("C1");
            // A 100 recharge on C1, with 100 in slot 1 of its pay string.
            ModelRechargeLog recharge = new ModelRechargeLog("R1", mem.ID, mem.CardID, mem.Name, RechargeType.Money, OrderPayType.Money, 100m, 20m,
                "0|100|0|0|0|0|0|0|20", "", INTConfig.CurrentMaster.ID, INTConfig.CurrentMaster.Name, "");
            recharge.Syslog = new ModelSysLog(INTConfig.CurrentMaster, "储值卡充值", ManageType.CardManage, "储值卡充值成功,卡号:C1", DateTime.Now);
            Assert.True(new Recharge().Add(recharge));
            ModelGoods goods = Goods("G01", 10m, 5m);
            // Today's sale is 3 × 20 = 60; yesterday's 50 × 20 = 1000 must not be counted.
            CashSale("S1", goods, 3m, DateTime.Now, 0);
            CashSale("S0", goods, 50m, DateTime.Today.AddDays(-1).AddHours(12), 0);      // yesterday

            ReportTotal report = Open(new ReportTotal());
            // Today's range, then the query that fills the labels.
            Ui.Field<RadioButton>(report, "radioButton_Today").Checked = true;
            Ui.Call(report, "button_Query_Click");
            Func<string, string> label = name => Ui.Field<Label>(report, name).Text;
            Func<decimal, string> money = m => m.ToString(StringConstant.moneyFormat);
            Assert.Equal("2名", label("lblMNewNumber"));                 // 散客 and C1, both today
            Assert.Equal(money(100m), label("lblMRecCash"));
            Assert.Equal(money(60m), label("lblCGCash"));
            // 100 recharged + 60 sold = 160 in cash.
            Assert.Equal(money(160m), label("lblTCash"));
            Assert.Equal(money(160m), label("lblTT"));

            Assert.Equal(new[] { "Form" }, Drive(() => Ui.Call(report, "btnPrint_Click"), f => false));
            // The report time is read before closing, then looked for in the printed text.
            string time = label("lblTime");
            report.Close();
            string printed = Printed("TotalRepero");
            Assert.Contains(time, printed);
            Assert.Contains("新增会员数量: 2名", printed);
            Assert.Contains(money(160m), printed);
        }
    }
}
