/*
 * Shows a five-tab staff commission and sales report. Each tab reads department, staff and date
 * filters (and an order code on two tabs), queries BLL.StaffMoney, fills its grid, sums one money
 * column into a total label, and can send the result to a FastReport template. The fields ds1 to
 * ds5 hold each tab's last query result, and that tab's print handler reuses it. Load must bind
 * the department combos first: selecting their first entry raises SelectedIndexChanged, which
 * fills the matching staff combo before any query reads its SelectedItem.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using JalviZo.Skin;
using JalviZo.Skin.Control;
using JalviZo.Controls;
using JalviZo.Common;
using JalviZo.BLL;
using System.Collections;
using JalviZo.FormUI.Report;
using JalviZo.FormUI.Class;

namespace JalviZo.FormUI.Report
{
    /// <summary>
    /// 员工提成统计报表
    /// </summary>
    public class StaffMoneyReport : FormKeyShortcutSkin
    {
        /// <summary>
        /// When set to a nonzero ID before the form loads, Load preselects this staff member in the
        /// first tab's staff combo. The first tab's query declares a local of the same name, so
        /// this field is not changed by querying.
        /// </summary>
        public int staffID = 0;
        /// <summary>
        /// Last query result of tabs one to five in order. A print handler runs its tab's query
        /// only while the matching field is still null; otherwise it prints what was last queried,
        /// even if the filters have changed since.
        /// </summary>
        DataSet ds1, ds2, ds3, ds4, ds5;
        #region 窗体实现

        /// <summary>
        /// All controls and event wiring come from InitializeComponent; no data is loaded until the
        /// Load event.
        /// </summary>
        public StaffMoneyReport()
        {
            InitializeComponent();
        }
        /// <summary>
        /// The order matters: BindDepartment gives every department and staff combo a selected
        /// entry, the optional staff preselection then overrides the first tab's staff, and only
        /// then does the first query run against those selections.
        /// </summary>
        private void StaffMoneyReport_Load(object sender, EventArgs e)
        {
            BindDepartment();
            if (staffID != 0)
            {
                // Looks up the staff record so that its name and ID can rebuild the same key/value
                // pair the staff combo holds.
                BLL.Staff staffBll = new BLL.Staff();
                Model.ModelStaff staff = staffBll.GetModel(staffID);
                // DictionaryEntry is a struct, so the combo finds an item by equal Key and Value
                // strings rather than by reference. This works only if BindStaff put that staff
                // member into the list under the current department selection.
                comboBox_Staff1.SelectedItem = new DictionaryEntry(staff.Name, staff.ID.ToString());
            }
            // Runs the first tab's query once on open; the handler never reads its sender or event
            // arguments, so nulls are enough.
            button_Query_Click(null, null);
        }
        /// <summary>
        /// 绑定部门
        /// </summary>
        private void BindDepartment()
        {
            // One department list feeds all five tabs, so each tab filters on its own but shows
            // the same departments.
            DataTable dt = new BLL.Department().GetList();
            // Each department combo starts with an entry whose value is "0"; choosing it passes
            // department ID 0 to the queries and to the staff lookup.
            comboBox_StaffClass1.Items.Add(new DictionaryEntry("所有部门", "0"));
            comboBox_StaffClass2.Items.Add(new DictionaryEntry("所有部门", "0"));
            comboBox_StaffClass3.Items.Add(new DictionaryEntry("所有部门", "0"));
            comboBox_StaffClass4.Items.Add(new DictionaryEntry("所有部门", "0"));
            comboBox_StaffClass5.Items.Add(new DictionaryEntry("所有部门", "0"));
            // Each department row becomes a Key/Value pair of its name and ID as strings; the
            // queries later read Value back with int.Parse.
            foreach (DataRow dr in dt.Rows)
            {
                comboBox_StaffClass1.Items.Add(new DictionaryEntry(dr["DepartmentName"].ToString(), dr["ID"].ToString()));
                comboBox_StaffClass2.Items.Add(new DictionaryEntry(dr["DepartmentName"].ToString(), dr["ID"].ToString()));
                comboBox_StaffClass3.Items.Add(new DictionaryEntry(dr["DepartmentName"].ToString(), dr["ID"].ToString()));
                comboBox_StaffClass4.Items.Add(new DictionaryEntry(dr["DepartmentName"].ToString(), dr["ID"].ToString()));
                comboBox_StaffClass5.Items.Add(new DictionaryEntry(dr["DepartmentName"].ToString(), dr["ID"].ToString()));
            }
            // DisplayMember "Key" shows the name and ValueMember "Value" holds the ID string of
            // each DictionaryEntry.
            comboBox_StaffClass1.DisplayMember = "Key";
            comboBox_StaffClass1.ValueMember = "Value";
            // Moving from no selection to index 0 raises SelectedIndexChanged, which runs
            // BindStaff for this tab. Without it the staff combo would stay empty and the query's
            // cast of its SelectedItem would fail.
            comboBox_StaffClass1.SelectedIndex = 0;
            comboBox_StaffClass2.DisplayMember = "Key";
            comboBox_StaffClass2.ValueMember = "Value";
            comboBox_StaffClass2.SelectedIndex = 0;
            comboBox_StaffClass3.DisplayMember = "Key";
            comboBox_StaffClass3.ValueMember = "Value";
            comboBox_StaffClass3.SelectedIndex = 0;
            comboBox_StaffClass4.DisplayMember = "Key";
            comboBox_StaffClass4.ValueMember = "Value";
            comboBox_StaffClass4.SelectedIndex = 0;
            comboBox_StaffClass5.DisplayMember = "Key";
            comboBox_StaffClass5.ValueMember = "Value";
            comboBox_StaffClass5.SelectedIndex = 0;
        }
        /// <summary>
        /// 绑定下拉框
        /// </summary>
        /// <param name="staff">员工控件</param>
        /// <param name="department">部门控件</param>
        private void BindStaff(ComboBox staff, ComboBox department)
        {
            // Reads the department ID from the selected entry; the leading entry yields 0. The
            // department combo must already have a selection, as BindDepartment ensures.
            int StaffClassID = int.Parse(((DictionaryEntry)department.SelectedItem).Value.ToString());
            DataSet ds = new BLL.Staff().GetList(StaffClassID);
            //员工查询绑定
            staff.Items.Clear();
            // The list is rebuilt on every department change; it always starts with an entry whose
            // value is "0", followed by the staff rows returned for that department.
            staff.Items.Add(new DictionaryEntry("所有员工", "0"));
            foreach (DataRow dr in ds.Tables[0].Rows)
            {
                staff.Items.Add(new DictionaryEntry(dr["Name"].ToString(), dr["ID"].ToString()));
            }
            staff.DisplayMember = "Key";
            staff.ValueMember = "Value";
            // Selecting index 0 resets the staff filter to that leading entry whenever the
            // department changes, so no ID from another department stays selected.
            staff.SelectedIndex = 0;
        }
        #endregion
        #region  流水提成统计
        /// <summary>
        /// 部门选择改变
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void comboBox_StaffClass_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Only the first tab's department combo is wired to this handler; the other tabs use
            // their own numbered handlers, which call BindStaff with their own pair of combos.
            BindStaff(comboBox_Staff1, comboBox_StaffClass1);
        }
        private void button_Query_Click(object sender, EventArgs e)
        {
            // The grid is cleared before querying, so each run replaces the rows rather than
            // adding to them.
            dgvTranferList.Rows.Clear();
            BLL.StaffMoney staffTranferBll = new BLL.StaffMoney();
            // An unchecked start picker leaves the range open with DateTime.MinValue; a checked
            // one keeps only the date part, so the range starts at midnight of that day.
            DateTime DateStart = dateTimePicker_Start1.Checked ? dateTimePicker_Start1.Value.Date : DateTime.MinValue;
            // A checked end day D becomes D plus one day minus one second, that is D at 23:59:59,
            // so records from the whole of day D are included. An unchecked picker gives
            // DateTime.MaxValue.
            DateTime DateEnd = dateTimePicker_End1.Checked ? dateTimePicker_End1.Value.Date.AddDays(1).AddSeconds(-1) : DateTime.MaxValue;

            DictionaryEntry staffPart = (DictionaryEntry)comboBox_StaffClass1.SelectedItem;
            int departmentID = int.Parse(staffPart.Value.ToString());
            // This local shadows the staffID field; value 0 is the leading staff entry.
            int staffID = int.Parse(((DictionaryEntry)comboBox_Staff1.SelectedItem).Value.ToString());
            string OrderCode = textBox_OrderCode.Text;

            // The result is kept in ds1 so the print button can reuse it without querying again.
            ds1 = staffTranferBll.GetList(departmentID, staffID,OrderCode, DateStart, DateEnd);

            decimal TotalMoney = 0;
            foreach (DataRow dr in ds1.Tables[0].Rows)
            {
                // Each row's money is rounded before it is added. With
                // INTConfig.Order_DecimalNumber at 2, decimal Math.Round uses banker's rounding,
                // so 1.005 becomes 1.00 and 2.004 becomes 2.00, giving a total of 3.00. The grid
                // still shows the unrounded Money value.
                TotalMoney += Math.Round(decimal.Parse(dr["Money"].ToString()), INTConfig.Order_DecimalNumber);
                // Values are added in the order of the grid's eight columns. Type "1", "2", "3"
                // and "5" map to their labels and every other Type, "4" included, shows 商品提成.
                // CommissionType "1" shows 固定金额 and any other value shows 比例系数.
                dgvTranferList.Rows.Add(
                    new object[] { 
                        dr["StaffName"].ToString(),
                        dr["Type"].ToString()=="1"?"办卡提成":dr["Type"].ToString()=="2"?"充值提成":dr["Type"].ToString()=="3"?"金额提成":dr["Type"].ToString()=="5"?"充次提成":"商品提成",
                        dr["CommissionType"].ToString()=="1"?"固定金额":"比例系数",                        
                        dr["CommissionLimit"], 
                        dr["Money"], 
                        dr["OrderCode"],
                        dr["GoodsName"],
                        dr["CreateTime"]
                    }
                    );
            }
            // The total is formatted with the shared money format and is not written back into
            // ds1, so the printed report gets only the row count.
            lbl_staffM.Text = TotalMoney.ToString(StringConstant.moneyFormat);
        }
        /// <summary>
        /// 员工流水提成统计报表
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnStaffPrint_Click(object sender, EventArgs e)
        {
            // A print before any query runs the query first so that ds1 is populated; after that,
            // the stored result is printed as it is.
            if (ds1 == null)
            {
                button_Query_Click(null, null);
            }
            FastReport.Report report = new FastReport.Report();
            // Renames the first table to "Table" before RegisterData, which registers tables under
            // their TableName; the template's data source is expected under that name.
            ds1.Tables[0].TableName = "Table";
            // The template path is relative to the program's startup folder, so the file must be
            // deployed alongside the program.
            report.Load(Application.StartupPath + "/Rdlc/staffWater.frx");
            report.RegisterData(ds1);
            
            // The template gets the row count as its "rows" parameter.
            report.SetParameterValue("rows", ds1.Tables[0].Rows.Count);
            report.Show();
            // The report object is disposed right after Show returns.
            report.Dispose();

        }
        #endregion
        #region 员工提成统计
        /// <summary>
        /// 部门选择改变
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void comboBox_StaffClass2_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Refills this tab's staff combo from its own department choice, independently of the
            // other tabs.
            BindStaff(comboBox_Staff2, comboBox_StaffClass2);
        }
        private void button_Query2_Click(object sender, EventArgs e)
        {
            // Clears the grid first, as on the first tab, so a new query replaces the old rows.
            dgvStaffMoneysList.Rows.Clear();
            BLL.StaffMoney bllStaffT = new BLL.StaffMoney();

            DateTime DateStart = dateTimePicker_Start2.Checked ? dateTimePicker_Start2.Value.Date : DateTime.MinValue;
            DateTime DateEnd = dateTimePicker_End2.Checked ? dateTimePicker_End2.Value.Date.AddDays(1).AddSeconds(-1) : DateTime.MaxValue;

            DictionaryEntry staffPart = (DictionaryEntry)comboBox_StaffClass2.SelectedItem;
            int StaffClassID = int.Parse(staffPart.Value.ToString());
            int StaffID1 = int.Parse(((DictionaryEntry)comboBox_Staff2.SelectedItem).Value.ToString());

            // This tab has no order-code filter; the BLL call returns per-staff totals rather than
            // single commission records.
            ds2 = bllStaffT.GetReportListStaff(StaffClassID, StaffID1, DateStart, DateEnd);
            decimal totalmoney = 0;
            foreach (DataRow dr in ds2.Tables[0].Rows)
            {
                // TotalMoney of each row is rounded to INTConfig.Order_DecimalNumber places before
                // it is summed, as on the first tab.
                totalmoney += Math.Round(decimal.Parse(dr["TotalMoney"].ToString()), INTConfig.Order_DecimalNumber);
                // Three columns: staff ID, staff name and that staff member's total.
                dgvStaffMoneysList.Rows.Add(new object[] { dr["StaffID"], dr["StaffName"], dr["TotalMoney"] });
            }
            lbl_SM.Text = totalmoney.ToString(StringConstant.moneyFormat);
        }
        /// <summary>
        /// 员工提成统计报表
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void alButton1_Click(object sender, EventArgs e)
        {
            // Queries first only when nothing has been queried yet on this tab.
            if (ds2 == null)
            {
                button_Query2_Click(null, null);
            }
            FastReport.Report report = new FastReport.Report();
            ds2.Tables[0].TableName = "Table";
            report.Load(Application.StartupPath + "/Rdlc/staffCollect.frx");
            report.RegisterData(ds2);
            
            // Unlike the first tab, the row count comes from the grid. Because the grid does not
            // allow user-added rows, this equals the number of rows in ds2 when the grid was last
            // filled.
            report.SetParameterValue("rows", dgvStaffMoneysList.Rows.Count);
            report.Show();
            report.Dispose();
        }
        #endregion
        #region  销售情况
        /// <summary>
        /// 部门选择改变
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void comboBox_StaffClass3_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Refills this tab's staff combo from its own department choice, independently of the
            // other tabs.
            BindStaff(comboBox_Staff3, comboBox_StaffClass3);
        }
        private void button_Query3_Click(object sender, EventArgs e)
        {
            BLL.StaffMoney bllStaffT = new BLL.StaffMoney();
            DateTime DateStart = dateTimePicker_Start3.Checked ? dateTimePicker_Start3.Value.Date : DateTime.MinValue;
            DateTime DateEnd = dateTimePicker_End3.Checked ? dateTimePicker_End3.Value.Date.AddDays(1).AddSeconds(-1) : DateTime.MaxValue;

            DictionaryEntry staffPart = (DictionaryEntry)comboBox_StaffClass3.SelectedItem;
            int StaffClassID = int.Parse(staffPart.Value.ToString());
            int StaffID2 = int.Parse(((DictionaryEntry)comboBox_Staff3.SelectedItem).Value.ToString());
            string ordercode = textBox_OrderCode3.Text;
            
            // This query also filters by the order code typed on this tab; the grid is cleared
            // only after the data has come back.
            ds3 = bllStaffT.GetSaleReportList(StaffClassID, StaffID2, ordercode, DateStart, DateEnd);
            dgvSalcelList.Rows.Clear();
            decimal allnum = 0;
            decimal allMoney = 0;
            foreach (DataRow dr in ds3.Tables[0].Rows)
            {
                decimal number;
                // A Number that does not parse, such as an empty or null value, is left out of the
                // quantity total, but its row is still shown and its DiscountPrice is still
                // summed.
                if (decimal.TryParse(dr["Number"].ToString(), out number))
                {
                    allnum += number;
                }
                // DiscountPrice uses decimal.Parse, so it must hold a number in every row; each
                // value is rounded to INTConfig.Order_DecimalNumber places before it is added.
                allMoney += Math.Round(decimal.Parse(dr["DiscountPrice"].ToString()), INTConfig.Order_DecimalNumber);
                dgvSalcelList.Rows.Add(
                    new object[] { 
                            dr["StaffName"],
                            dr["OrderCode"],
                            dr["GoodsName"],
                            dr["Price"],
                            dr["Number"],
                            dr["DiscountPrice"],
                            dr["CreateTime"]
                    });
            }
            // The quantity total is shown as a plain number without the money format and without
            // rounding.
            lblS_num.Text = allnum.ToString();
            lblS_Money.Text = allMoney.ToString(StringConstant.moneyFormat);
        }
        /// <summary>
        /// 员工销售统计报表
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void alButton2_Click(object sender, EventArgs e)
        {
            if (ds3 == null)
            {
                button_Query3_Click(null, null);
            }
            FastReport.Report report = new FastReport.Report();
            ds3.Tables[0].TableName = "Table";
            report.Load(Application.StartupPath + "/Rdlc/staffSell.frx");
            report.RegisterData(ds3);
            
            // The "rows" parameter is the grid's row count, which matches ds3 for the reason given
            // on the second tab.
            report.SetParameterValue("rows", dgvSalcelList.Rows.Count);
            report.Show();
            report.Dispose();
        }
        #endregion
        #region  员工办卡提成统计

        /// <summary>
        /// 部门选择改变
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void comboBox_StaffClass4_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Refills this tab's staff combo from its own department choice, independently of the
            // other tabs.
            BindStaff(comboBox_Staff4, comboBox_StaffClass4);
        }
        private void btnQuery_Click(object sender, EventArgs e)
        {
            BLL.StaffMoney bllStaffT = new BLL.StaffMoney();
            DateTime DateStart = dateTimePicker_Start4.Checked ? dateTimePicker_Start4.Value.Date : DateTime.MinValue;
            DateTime DateEnd = dateTimePicker_End4.Checked ? dateTimePicker_End4.Value.Date.AddDays(1).AddSeconds(-1) : DateTime.MaxValue;

            DictionaryEntry staffPart = (DictionaryEntry)comboBox_StaffClass4.SelectedItem;
            int StaffClassID = int.Parse(staffPart.Value.ToString());
            int StaffID2 = int.Parse(((DictionaryEntry)comboBox_Staff4.SelectedItem).Value.ToString());
            // This uses the GetList overload that takes a leading integer, here 1; the fifth tab
            // calls it with 2 and otherwise passes the same filters. There is no order-code
            // filter.
            ds4 = bllStaffT.GetList(1, StaffClassID, StaffID2, DateStart, DateEnd);
            dgvCardStaffList.Rows.Clear();

            decimal TotalMoney = 0;
            foreach (DataRow dr in ds4.Tables[0].Rows)
            {
                // Unlike the first three tabs, Money is summed without rounding, and it must parse
                // as a decimal in every row.
                TotalMoney += decimal.Parse(dr["Money"].ToString());
                // Values are converted to strings, so the grid shows them as text with no numeric
                // cell formatting.
                dgvCardStaffList.Rows.Add(new object[] { 
                            dr["StaffName"],
                            dr["CardID"].ToString(),
                            dr["CreateTime"].ToString(),
                            dr["Money"].ToString()
                    });
            }
            // Replaces the designer's initial "0" with the formatted total.
            lblTotalMoney.Text = TotalMoney.ToString(StringConstant.moneyFormat);
        }
        /// <summary>
        /// 员工办卡提成统计报表
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnExport_Click(object sender, EventArgs e)
        {
            if (ds4 == null)
            {
                btnQuery_Click(null, null);
            }
            FastReport.Report report = new FastReport.Report();
            ds4.Tables[0].TableName = "Table";
            report.Load(Application.StartupPath + "/Rdlc/StaffMoney.frx");
            report.RegisterData(ds4);            
            // Passes the label's already formatted total text as TotalSumMoney, so the print shows
            // whatever the last query on this tab wrote there.
            report.SetParameterValue("TotalSumMoney", lblTotalMoney.Text);
            report.Show();
            report.Dispose();
        }
        #endregion
        #region  员工充值统计
        /// <summary>
        /// 部门选择改变
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void comboBox_StaffClass5_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Refills this tab's staff combo from its own department choice, independently of the
            // other tabs.
            BindStaff(comboBox_Staff5, comboBox_StaffClass5);
        }
        private void btnSelect_Click(object sender, EventArgs e)
        {
            BLL.StaffMoney bllStaffT = new BLL.StaffMoney();
            DateTime DateStart = dateTimePicker_Start5.Checked ? dateTimePicker_Start5.Value.Date : DateTime.MinValue;
            DateTime DateEnd = dateTimePicker_End5.Checked ? dateTimePicker_End5.Value.Date.AddDays(1).AddSeconds(-1) : DateTime.MaxValue;

            DictionaryEntry staffPart = (DictionaryEntry)comboBox_StaffClass5.SelectedItem;
            int StaffClassID = int.Parse(staffPart.Value.ToString());
            int StaffID2 = int.Parse(((DictionaryEntry)comboBox_Staff5.SelectedItem).Value.ToString());
            // The same GetList overload as the fourth tab, with 2 as the leading argument.
            ds5 = bllStaffT.GetList(2, StaffClassID, StaffID2, DateStart, DateEnd);
            decimal TotalMoney = 0.00M;
            dgvRechargeMoney.Rows.Clear();
            foreach (DataRow dr in ds5.Tables[0].Rows)
            {
                // Money is summed without rounding, as on the fourth tab, and must parse as a
                // decimal in every row.
                TotalMoney += decimal.Parse(dr["Money"].ToString());
                // CommissionType "1" shows 固定金额 and any other value shows 比例系数, matching the first
                // tab's mapping.
                dgvRechargeMoney.Rows.Add(new object[] { 
                            dr["StaffName"],
                            dr["CommissionType"].ToString() == "1"?"固定金额":"比例系数",                       
                            dr["CommissionLimit"],
                            dr["Money"].ToString()
                    });
            }
            // Shows the formatted recharge commission total.
            lblCount.Text = TotalMoney.ToString(StringConstant.moneyFormat);
        }
        /// <summary>
        /// 员工充值统计报表
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnExport1_Click(object sender, EventArgs e)
        {
            if (ds5 == null)
            {
                btnSelect_Click(null, null);
            }
            FastReport.Report report = new FastReport.Report();
            ds5.Tables[0].TableName = "Table";
            report.Load(Application.StartupPath + "/Rdlc/StaffRecharge.frx");
            report.RegisterData(ds5);
            
            // No report parameter is set here; the template gets only the registered data.
            report.Show();
            report.Dispose();
        }
        #endregion

        #region 窗体设计器生成的代码

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Disposes the designer's component container, if one was created, before the base form
        /// disposes its controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the five tab pages, each with a filter group, a read-only grid and a footer
        /// label. Every grid disallows user-added rows, so its rows are only the ones added in
        /// code. Every picker except the fifth tab's starts unchecked with the short date format,
        /// so queries are unbounded by date until a box is ticked. Each department combo, query
        /// button and print button is wired here to its handler, and Load is wired last.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            this.tabControl1 = new JalviZo.Controls.INTTabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.alpanel21 = new JalviZo.Skin.Control.INTPanel2();
            this.lbl_staffM = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.myGroupBox5 = new JalviZo.Controls.INTGroupBox();
            this.dgvTranferList = new System.Windows.Forms.DataGridView();
            this.Column8 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column14 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column6 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.groupBox2 = new JalviZo.Controls.INTGroupBox();
            this.comboBox_Staff1 = new System.Windows.Forms.ComboBox();
            this.btnStaffPrint = new JalviZo.Skin.Control.INTButton();
            this.textBox_OrderCode = new System.Windows.Forms.TextBox();
            this.button_Query = new JalviZo.Skin.Control.INTButton();
            this.comboBox_StaffClass1 = new System.Windows.Forms.ComboBox();
            this.label5 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.dateTimePicker_End1 = new System.Windows.Forms.DateTimePicker();
            this.label2 = new System.Windows.Forms.Label();
            this.dateTimePicker_Start1 = new System.Windows.Forms.DateTimePicker();
            this.label1 = new System.Windows.Forms.Label();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.alpanel22 = new JalviZo.Skin.Control.INTPanel2();
            this.lbl_SM = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.myGroupBox6 = new JalviZo.Controls.INTGroupBox();
            this.dgvStaffMoneysList = new System.Windows.Forms.DataGridView();
            this.dataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.myGroupBox1 = new JalviZo.Controls.INTGroupBox();
            this.comboBox_Staff2 = new System.Windows.Forms.ComboBox();
            this.comboBox_StaffClass2 = new System.Windows.Forms.ComboBox();
            this.label6 = new System.Windows.Forms.Label();
            this.label25 = new System.Windows.Forms.Label();
            this.alButton1 = new JalviZo.Skin.Control.INTButton();
            this.button_Query2 = new JalviZo.Skin.Control.INTButton();
            this.dateTimePicker_End2 = new System.Windows.Forms.DateTimePicker();
            this.label11 = new System.Windows.Forms.Label();
            this.dateTimePicker_Start2 = new System.Windows.Forms.DateTimePicker();
            this.label12 = new System.Windows.Forms.Label();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.alpanel23 = new JalviZo.Skin.Control.INTPanel2();
            this.lblS_Money = new System.Windows.Forms.Label();
            this.label19 = new System.Windows.Forms.Label();
            this.lblS_num = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.myGroupBox2 = new JalviZo.Controls.INTGroupBox();
            this.loading3 = new System.Windows.Forms.Label();
            this.dgvSalcelList = new System.Windows.Forms.DataGridView();
            this.dataGridViewTextBoxColumn5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn7 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn8 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column7 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column9 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column10 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column11 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.myGroupBox3 = new JalviZo.Controls.INTGroupBox();
            this.comboBox_Staff3 = new System.Windows.Forms.ComboBox();
            this.comboBox_StaffClass3 = new System.Windows.Forms.ComboBox();
            this.label26 = new System.Windows.Forms.Label();
            this.label27 = new System.Windows.Forms.Label();
            this.alButton2 = new JalviZo.Skin.Control.INTButton();
            this.textBox_OrderCode3 = new System.Windows.Forms.TextBox();
            this.button_Query3 = new JalviZo.Skin.Control.INTButton();
            this.label8 = new System.Windows.Forms.Label();
            this.dateTimePicker_End3 = new System.Windows.Forms.DateTimePicker();
            this.label13 = new System.Windows.Forms.Label();
            this.dateTimePicker_Start3 = new System.Windows.Forms.DateTimePicker();
            this.label14 = new System.Windows.Forms.Label();
            this.tabPage4 = new System.Windows.Forms.TabPage();
            this.alpanel24 = new JalviZo.Skin.Control.INTPanel2();
            this.lblTotalMoney = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.myGroupBox7 = new JalviZo.Controls.INTGroupBox();
            this.comboBox_Staff4 = new System.Windows.Forms.ComboBox();
            this.comboBox_StaffClass4 = new System.Windows.Forms.ComboBox();
            this.label7 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.btnExport = new JalviZo.Skin.Control.INTButton();
            this.btnQuery = new JalviZo.Skin.Control.INTButton();
            this.dateTimePicker_End4 = new System.Windows.Forms.DateTimePicker();
            this.label23 = new System.Windows.Forms.Label();
            this.dateTimePicker_Start4 = new System.Windows.Forms.DateTimePicker();
            this.label24 = new System.Windows.Forms.Label();
            this.myGroupBox4 = new JalviZo.Controls.INTGroupBox();
            this.dgvCardStaffList = new System.Windows.Forms.DataGridView();
            this.dataGridViewTextBoxColumn9 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column15 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column12 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column13 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tabPage5 = new System.Windows.Forms.TabPage();
            this.intPanel21 = new JalviZo.Skin.Control.INTPanel2();
            this.lblCount = new System.Windows.Forms.Label();
            this.label28 = new System.Windows.Forms.Label();
            this.intGroupBox2 = new JalviZo.Controls.INTGroupBox();
            this.dgvRechargeMoney = new System.Windows.Forms.DataGridView();
            this.dataGridViewTextBoxColumn11 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn10 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column16 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn13 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.intGroupBox1 = new JalviZo.Controls.INTGroupBox();
            this.label22 = new System.Windows.Forms.Label();
            this.comboBox_Staff5 = new System.Windows.Forms.ComboBox();
            this.comboBox_StaffClass5 = new System.Windows.Forms.ComboBox();
            this.label10 = new System.Windows.Forms.Label();
            this.label21 = new System.Windows.Forms.Label();
            this.btnExport1 = new JalviZo.Skin.Control.INTButton();
            this.btnSelect = new JalviZo.Skin.Control.INTButton();
            this.dateTimePicker_End5 = new System.Windows.Forms.DateTimePicker();
            this.dateTimePicker_Start5 = new System.Windows.Forms.DateTimePicker();
            this.label20 = new System.Windows.Forms.Label();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.alpanel21.SuspendLayout();
            this.myGroupBox5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvTranferList)).BeginInit();
            this.groupBox2.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.alpanel22.SuspendLayout();
            this.myGroupBox6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvStaffMoneysList)).BeginInit();
            this.myGroupBox1.SuspendLayout();
            this.tabPage3.SuspendLayout();
            this.alpanel23.SuspendLayout();
            this.myGroupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSalcelList)).BeginInit();
            this.myGroupBox3.SuspendLayout();
            this.tabPage4.SuspendLayout();
            this.alpanel24.SuspendLayout();
            this.myGroupBox7.SuspendLayout();
            this.myGroupBox4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvCardStaffList)).BeginInit();
            this.tabPage5.SuspendLayout();
            this.intPanel21.SuspendLayout();
            this.intGroupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvRechargeMoney)).BeginInit();
            this.intGroupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // btn_menu
            // 
            this.btn_menu.Location = new System.Drawing.Point(762, -19);
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Controls.Add(this.tabPage3);
            this.tabControl1.Controls.Add(this.tabPage4);
            this.tabControl1.Controls.Add(this.tabPage5);
            this.tabControl1.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tabControl1.ItemSize = new System.Drawing.Size(80, 20);
            this.tabControl1.Location = new System.Drawing.Point(2, 39);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.Padding = new System.Drawing.Point(9, 0);
            this.tabControl1.PageBorderColor = System.Drawing.Color.FromArgb(127, 157, 185);
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(875, 627);
            this.tabControl1.TabIndex = 5;
            // 
            // tabPage1
            // 
            this.tabPage1.BackColor = System.Drawing.Color.WhiteSmoke;
            this.tabPage1.Controls.Add(this.alpanel21);
            this.tabPage1.Controls.Add(this.myGroupBox5);
            this.tabPage1.Controls.Add(this.groupBox2);
            this.tabPage1.Location = new System.Drawing.Point(4, 24);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(867, 599);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "流水数据统计";
            // 
            // alpanel21
            // 
            this.alpanel21.Controls.Add(this.lbl_staffM);
            this.alpanel21.Controls.Add(this.label15);
            this.alpanel21.Location = new System.Drawing.Point(5, 574);
            this.alpanel21.Name = "alpanel21";
            this.alpanel21.Size = new System.Drawing.Size(858, 100);
            this.alpanel21.TabIndex = 15;
            // 
            // lbl_staffM
            // 
            this.lbl_staffM.AutoSize = true;
            this.lbl_staffM.BackColor = System.Drawing.Color.Transparent;
            this.lbl_staffM.Location = new System.Drawing.Point(107, 8);
            this.lbl_staffM.Name = "lbl_staffM";
            this.lbl_staffM.Size = new System.Drawing.Size(44, 17);
            this.lbl_staffM.TabIndex = 1;
            this.lbl_staffM.Text = "￥0.00";
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.BackColor = System.Drawing.Color.Transparent;
            this.label15.Location = new System.Drawing.Point(5, 8);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(95, 17);
            this.label15.TabIndex = 0;
            this.label15.Text = "流水数据总金额:";
            // 
            // myGroupBox5
            // 
            this.myGroupBox5.BorderColor = System.Drawing.Color.FromArgb(127, 157, 185);
            this.myGroupBox5.Controls.Add(this.dgvTranferList);
            this.myGroupBox5.Location = new System.Drawing.Point(5, 60);
            this.myGroupBox5.Name = "myGroupBox5";
            this.myGroupBox5.Size = new System.Drawing.Size(858, 519);
            this.myGroupBox5.TabIndex = 14;
            this.myGroupBox5.TabStop = false;
            this.myGroupBox5.Text = "流水数据内容";
            // 
            // dgvTranferList
            // 
            this.dgvTranferList.AllowUserToAddRows = false;
            this.dgvTranferList.AllowUserToDeleteRows = false;
            this.dgvTranferList.AllowUserToResizeRows = false;
            this.dgvTranferList.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvTranferList.BackgroundColor = System.Drawing.Color.White;
            this.dgvTranferList.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgvTranferList.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvTranferList.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Column8,
            this.Column1,
            this.Column14,
            this.Column2,
            this.Column3,
            this.Column4,
            this.Column5,
            this.Column6});
            this.dgvTranferList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvTranferList.Location = new System.Drawing.Point(3, 19);
            this.dgvTranferList.Name = "dgvTranferList";
            this.dgvTranferList.ReadOnly = true;
            this.dgvTranferList.RowHeadersVisible = false;
            this.dgvTranferList.RowTemplate.Height = 23;
            this.dgvTranferList.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvTranferList.Size = new System.Drawing.Size(852, 497);
            this.dgvTranferList.TabIndex = 1;
            // 
            // Column8
            // 
            this.Column8.HeaderText = "员工姓名";
            this.Column8.Name = "Column8";
            this.Column8.ReadOnly = true;
            // 
            // Column1
            // 
            this.Column1.HeaderText = "提成类型";
            this.Column1.Name = "Column1";
            this.Column1.ReadOnly = true;
            // 
            // Column14
            // 
            this.Column14.HeaderText = "提成方式";
            this.Column14.Name = "Column14";
            this.Column14.ReadOnly = true;
            // 
            // Column2
            // 
            this.Column2.HeaderText = "提成系数";
            this.Column2.Name = "Column2";
            this.Column2.ReadOnly = true;
            // 
            // Column3
            // 
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle1.Format = "￥0.00";
            dataGridViewCellStyle1.Padding = new System.Windows.Forms.Padding(0, 0, 10, 0);
            this.Column3.DefaultCellStyle = dataGridViewCellStyle1;
            this.Column3.HeaderText = "提成金额";
            this.Column3.Name = "Column3";
            this.Column3.ReadOnly = true;
            // 
            // Column4
            // 
            this.Column4.HeaderText = "订单号";
            this.Column4.Name = "Column4";
            this.Column4.ReadOnly = true;
            // 
            // Column5
            // 
            this.Column5.HeaderText = "产品名称";
            this.Column5.Name = "Column5";
            this.Column5.ReadOnly = true;
            // 
            // Column6
            // 
            this.Column6.HeaderText = "提成时间";
            this.Column6.Name = "Column6";
            this.Column6.ReadOnly = true;
            // 
            // groupBox2
            // 
            this.groupBox2.BorderColor = System.Drawing.Color.FromArgb(127, 157, 185);
            this.groupBox2.Controls.Add(this.comboBox_Staff1);
            this.groupBox2.Controls.Add(this.btnStaffPrint);
            this.groupBox2.Controls.Add(this.textBox_OrderCode);
            this.groupBox2.Controls.Add(this.button_Query);
            this.groupBox2.Controls.Add(this.comboBox_StaffClass1);
            this.groupBox2.Controls.Add(this.label5);
            this.groupBox2.Controls.Add(this.label3);
            this.groupBox2.Controls.Add(this.label4);
            this.groupBox2.Controls.Add(this.dateTimePicker_End1);
            this.groupBox2.Controls.Add(this.label2);
            this.groupBox2.Controls.Add(this.dateTimePicker_Start1);
            this.groupBox2.Controls.Add(this.label1);
            this.groupBox2.Location = new System.Drawing.Point(5, 4);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(858, 51);
            this.groupBox2.TabIndex = 11;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "数据查询";
            // 
            // comboBox_Staff1
            // 
            this.comboBox_Staff1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_Staff1.FormattingEnabled = true;
            this.comboBox_Staff1.Location = new System.Drawing.Point(460, 19);
            this.comboBox_Staff1.Name = "comboBox_Staff1";
            this.comboBox_Staff1.Size = new System.Drawing.Size(100, 25);
            this.comboBox_Staff1.TabIndex = 24;
            // 
            // btnStaffPrint
            // 
            this.btnStaffPrint.BackColor = System.Drawing.Color.Transparent;
            this.btnStaffPrint.BaseColor = System.Drawing.Color.FromArgb(8, 158, 235);
            this.btnStaffPrint.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btnStaffPrint.Location = new System.Drawing.Point(790, 13);
            this.btnStaffPrint.Name = "btnStaffPrint";
            this.btnStaffPrint.Size = new System.Drawing.Size(65, 30);
            this.btnStaffPrint.TabIndex = 23;
            this.btnStaffPrint.TabStop = false;
            this.btnStaffPrint.Text = "导出打印";
            this.btnStaffPrint.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnStaffPrint.UseVisualStyleBackColor = false;
            this.btnStaffPrint.Click += new System.EventHandler(this.btnStaffPrint_Click);
            // 
            // textBox_OrderCode
            // 
            this.textBox_OrderCode.Location = new System.Drawing.Point(612, 17);
            this.textBox_OrderCode.Name = "textBox_OrderCode";
            this.textBox_OrderCode.Size = new System.Drawing.Size(100, 23);
            this.textBox_OrderCode.TabIndex = 22;
            // 
            // button_Query
            // 
            this.button_Query.BackColor = System.Drawing.Color.Transparent;
            this.button_Query.BaseColor = System.Drawing.Color.FromArgb(8, 158, 235);
            this.button_Query.ForeColor = System.Drawing.SystemColors.ControlText;
            this.button_Query.Location = new System.Drawing.Point(721, 13);
            this.button_Query.Name = "button_Query";
            this.button_Query.Size = new System.Drawing.Size(64, 30);
            this.button_Query.TabIndex = 21;
            this.button_Query.TabStop = false;
            this.button_Query.Text = "数据查询";
            this.button_Query.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.button_Query.UseVisualStyleBackColor = false;
            this.button_Query.Click += new System.EventHandler(this.button_Query_Click);
            // 
            // comboBox_StaffClass1
            // 
            this.comboBox_StaffClass1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_StaffClass1.FormattingEnabled = true;
            this.comboBox_StaffClass1.Location = new System.Drawing.Point(322, 19);
            this.comboBox_StaffClass1.Name = "comboBox_StaffClass1";
            this.comboBox_StaffClass1.Size = new System.Drawing.Size(100, 25);
            this.comboBox_StaffClass1.TabIndex = 16;
            this.comboBox_StaffClass1.SelectedIndexChanged += new System.EventHandler(this.comboBox_StaffClass_SelectedIndexChanged);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(566, 22);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(47, 17);
            this.label5.TabIndex = 15;
            this.label5.Text = "订单号:";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(426, 22);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(35, 17);
            this.label3.TabIndex = 15;
            this.label3.Text = "员工:";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(289, 23);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(35, 17);
            this.label4.TabIndex = 15;
            this.label4.Text = "部门:";
            // 
            // dateTimePicker_End1
            // 
            this.dateTimePicker_End1.Checked = false;
            this.dateTimePicker_End1.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dateTimePicker_End1.Location = new System.Drawing.Point(183, 19);
            this.dateTimePicker_End1.Name = "dateTimePicker_End1";
            this.dateTimePicker_End1.ShowCheckBox = true;
            this.dateTimePicker_End1.Size = new System.Drawing.Size(100, 23);
            this.dateTimePicker_End1.TabIndex = 12;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(166, 23);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(20, 17);
            this.label2.TabIndex = 11;
            this.label2.Text = "至";
            // 
            // dateTimePicker_Start1
            // 
            this.dateTimePicker_Start1.Checked = false;
            this.dateTimePicker_Start1.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dateTimePicker_Start1.Location = new System.Drawing.Point(65, 19);
            this.dateTimePicker_Start1.Name = "dateTimePicker_Start1";
            this.dateTimePicker_Start1.ShowCheckBox = true;
            this.dateTimePicker_Start1.Size = new System.Drawing.Size(100, 23);
            this.dateTimePicker_Start1.TabIndex = 10;
            this.dateTimePicker_Start1.Value = new System.DateTime(2010, 1, 1, 15, 7, 0, 0);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(6, 23);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(59, 17);
            this.label1.TabIndex = 9;
            this.label1.Text = "提成日期:";
            // 
            // tabPage2
            // 
            this.tabPage2.BackColor = System.Drawing.Color.WhiteSmoke;
            this.tabPage2.Controls.Add(this.alpanel22);
            this.tabPage2.Controls.Add(this.myGroupBox6);
            this.tabPage2.Controls.Add(this.myGroupBox1);
            this.tabPage2.Location = new System.Drawing.Point(4, 24);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(867, 599);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "员工提成统计";
            // 
            // alpanel22
            // 
            this.alpanel22.Controls.Add(this.lbl_SM);
            this.alpanel22.Controls.Add(this.label16);
            this.alpanel22.Location = new System.Drawing.Point(6, 570);
            this.alpanel22.Name = "alpanel22";
            this.alpanel22.Size = new System.Drawing.Size(855, 100);
            this.alpanel22.TabIndex = 16;
            // 
            // lbl_SM
            // 
            this.lbl_SM.AutoSize = true;
            this.lbl_SM.BackColor = System.Drawing.Color.Transparent;
            this.lbl_SM.Location = new System.Drawing.Point(134, 7);
            this.lbl_SM.Name = "lbl_SM";
            this.lbl_SM.Size = new System.Drawing.Size(44, 17);
            this.lbl_SM.TabIndex = 1;
            this.lbl_SM.Text = "￥0.00";
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.BackColor = System.Drawing.Color.Transparent;
            this.label16.Location = new System.Drawing.Point(4, 6);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(119, 17);
            this.label16.TabIndex = 0;
            this.label16.Text = "所有员工提成总金额:";
            // 
            // myGroupBox6
            // 
            this.myGroupBox6.BackColor = System.Drawing.Color.WhiteSmoke;
            this.myGroupBox6.BorderColor = System.Drawing.Color.FromArgb(127, 157, 185);
            this.myGroupBox6.Controls.Add(this.dgvStaffMoneysList);
            this.myGroupBox6.Location = new System.Drawing.Point(5, 63);
            this.myGroupBox6.Name = "myGroupBox6";
            this.myGroupBox6.Size = new System.Drawing.Size(856, 506);
            this.myGroupBox6.TabIndex = 15;
            this.myGroupBox6.TabStop = false;
            this.myGroupBox6.Text = "员工提成内容";
            // 
            // dgvStaffMoneysList
            // 
            this.dgvStaffMoneysList.AllowUserToAddRows = false;
            this.dgvStaffMoneysList.AllowUserToDeleteRows = false;
            this.dgvStaffMoneysList.AllowUserToResizeRows = false;
            this.dgvStaffMoneysList.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvStaffMoneysList.BackgroundColor = System.Drawing.Color.White;
            this.dgvStaffMoneysList.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgvStaffMoneysList.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvStaffMoneysList.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn1,
            this.dataGridViewTextBoxColumn2,
            this.dataGridViewTextBoxColumn4});
            this.dgvStaffMoneysList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvStaffMoneysList.Location = new System.Drawing.Point(3, 19);
            this.dgvStaffMoneysList.Name = "dgvStaffMoneysList";
            this.dgvStaffMoneysList.ReadOnly = true;
            this.dgvStaffMoneysList.RowHeadersVisible = false;
            this.dgvStaffMoneysList.RowTemplate.Height = 23;
            this.dgvStaffMoneysList.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvStaffMoneysList.Size = new System.Drawing.Size(850, 484);
            this.dgvStaffMoneysList.TabIndex = 1;
            // 
            // dataGridViewTextBoxColumn1
            // 
            this.dataGridViewTextBoxColumn1.HeaderText = "员工编号";
            this.dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
            this.dataGridViewTextBoxColumn1.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn2
            // 
            this.dataGridViewTextBoxColumn2.HeaderText = "员工姓名";
            this.dataGridViewTextBoxColumn2.Name = "dataGridViewTextBoxColumn2";
            this.dataGridViewTextBoxColumn2.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn4
            // 
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle2.Format = "￥0.00";
            dataGridViewCellStyle2.Padding = new System.Windows.Forms.Padding(0, 0, 10, 0);
            this.dataGridViewTextBoxColumn4.DefaultCellStyle = dataGridViewCellStyle2;
            this.dataGridViewTextBoxColumn4.HeaderText = "提成总金额";
            this.dataGridViewTextBoxColumn4.Name = "dataGridViewTextBoxColumn4";
            this.dataGridViewTextBoxColumn4.ReadOnly = true;
            // 
            // myGroupBox1
            // 
            this.myGroupBox1.BackColor = System.Drawing.Color.WhiteSmoke;
            this.myGroupBox1.BorderColor = System.Drawing.Color.FromArgb(127, 157, 185);
            this.myGroupBox1.Controls.Add(this.comboBox_Staff2);
            this.myGroupBox1.Controls.Add(this.comboBox_StaffClass2);
            this.myGroupBox1.Controls.Add(this.label6);
            this.myGroupBox1.Controls.Add(this.label25);
            this.myGroupBox1.Controls.Add(this.alButton1);
            this.myGroupBox1.Controls.Add(this.button_Query2);
            this.myGroupBox1.Controls.Add(this.dateTimePicker_End2);
            this.myGroupBox1.Controls.Add(this.label11);
            this.myGroupBox1.Controls.Add(this.dateTimePicker_Start2);
            this.myGroupBox1.Controls.Add(this.label12);
            this.myGroupBox1.Location = new System.Drawing.Point(5, 4);
            this.myGroupBox1.Name = "myGroupBox1";
            this.myGroupBox1.Size = new System.Drawing.Size(856, 53);
            this.myGroupBox1.TabIndex = 13;
            this.myGroupBox1.TabStop = false;
            this.myGroupBox1.Text = "数据查询";
            // 
            // comboBox_Staff2
            // 
            this.comboBox_Staff2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_Staff2.FormattingEnabled = true;
            this.comboBox_Staff2.Location = new System.Drawing.Point(497, 19);
            this.comboBox_Staff2.Name = "comboBox_Staff2";
            this.comboBox_Staff2.Size = new System.Drawing.Size(100, 25);
            this.comboBox_Staff2.TabIndex = 28;
            // 
            // comboBox_StaffClass2
            // 
            this.comboBox_StaffClass2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_StaffClass2.FormattingEnabled = true;
            this.comboBox_StaffClass2.Location = new System.Drawing.Point(342, 19);
            this.comboBox_StaffClass2.Name = "comboBox_StaffClass2";
            this.comboBox_StaffClass2.Size = new System.Drawing.Size(100, 25);
            this.comboBox_StaffClass2.TabIndex = 27;
            this.comboBox_StaffClass2.SelectedIndexChanged += new System.EventHandler(this.comboBox_StaffClass2_SelectedIndexChanged);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(460, 23);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(35, 17);
            this.label6.TabIndex = 25;
            this.label6.Text = "员工:";
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Location = new System.Drawing.Point(305, 23);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(35, 17);
            this.label25.TabIndex = 26;
            this.label25.Text = "部门:";
            // 
            // alButton1
            // 
            this.alButton1.BackColor = System.Drawing.Color.Transparent;
            this.alButton1.BaseColor = System.Drawing.Color.FromArgb(8, 158, 235);
            this.alButton1.ForeColor = System.Drawing.SystemColors.ControlText;
            this.alButton1.Location = new System.Drawing.Point(757, 14);
            this.alButton1.Name = "alButton1";
            this.alButton1.Size = new System.Drawing.Size(80, 30);
            this.alButton1.TabIndex = 22;
            this.alButton1.TabStop = false;
            this.alButton1.Text = "导出打印";
            this.alButton1.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.alButton1.UseVisualStyleBackColor = false;
            this.alButton1.Click += new System.EventHandler(this.alButton1_Click);
            // 
            // button_Query2
            // 
            this.button_Query2.BackColor = System.Drawing.Color.Transparent;
            this.button_Query2.BaseColor = System.Drawing.Color.FromArgb(8, 158, 235);
            this.button_Query2.ForeColor = System.Drawing.SystemColors.ControlText;
            this.button_Query2.Location = new System.Drawing.Point(667, 14);
            this.button_Query2.Name = "button_Query2";
            this.button_Query2.Size = new System.Drawing.Size(80, 30);
            this.button_Query2.TabIndex = 21;
            this.button_Query2.TabStop = false;
            this.button_Query2.Text = "数据查询";
            this.button_Query2.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.button_Query2.UseVisualStyleBackColor = false;
            this.button_Query2.Click += new System.EventHandler(this.button_Query2_Click);
            // 
            // dateTimePicker_End2
            // 
            this.dateTimePicker_End2.Checked = false;
            this.dateTimePicker_End2.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dateTimePicker_End2.Location = new System.Drawing.Point(188, 19);
            this.dateTimePicker_End2.Name = "dateTimePicker_End2";
            this.dateTimePicker_End2.ShowCheckBox = true;
            this.dateTimePicker_End2.Size = new System.Drawing.Size(100, 23);
            this.dateTimePicker_End2.TabIndex = 12;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(171, 23);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(20, 17);
            this.label11.TabIndex = 11;
            this.label11.Text = "至";
            // 
            // dateTimePicker_Start2
            // 
            this.dateTimePicker_Start2.Checked = false;
            this.dateTimePicker_Start2.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dateTimePicker_Start2.Location = new System.Drawing.Point(70, 19);
            this.dateTimePicker_Start2.Name = "dateTimePicker_Start2";
            this.dateTimePicker_Start2.ShowCheckBox = true;
            this.dateTimePicker_Start2.Size = new System.Drawing.Size(100, 23);
            this.dateTimePicker_Start2.TabIndex = 10;
            this.dateTimePicker_Start2.Value = new System.DateTime(2010, 1, 1, 15, 7, 0, 0);
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(11, 23);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(59, 17);
            this.label12.TabIndex = 9;
            this.label12.Text = "提成日期:";
            // 
            // tabPage3
            // 
            this.tabPage3.BackColor = System.Drawing.Color.WhiteSmoke;
            this.tabPage3.Controls.Add(this.alpanel23);
            this.tabPage3.Controls.Add(this.myGroupBox2);
            this.tabPage3.Controls.Add(this.myGroupBox3);
            this.tabPage3.Location = new System.Drawing.Point(4, 24);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage3.Size = new System.Drawing.Size(867, 599);
            this.tabPage3.TabIndex = 2;
            this.tabPage3.Text = "员工销售情况统计";
            // 
            // alpanel23
            // 
            this.alpanel23.Controls.Add(this.lblS_Money);
            this.alpanel23.Controls.Add(this.label19);
            this.alpanel23.Controls.Add(this.lblS_num);
            this.alpanel23.Controls.Add(this.label17);
            this.alpanel23.Location = new System.Drawing.Point(6, 572);
            this.alpanel23.Name = "alpanel23";
            this.alpanel23.Size = new System.Drawing.Size(855, 100);
            this.alpanel23.TabIndex = 17;
            // 
            // lblS_Money
            // 
            this.lblS_Money.AutoSize = true;
            this.lblS_Money.BackColor = System.Drawing.Color.Transparent;
            this.lblS_Money.Location = new System.Drawing.Point(330, 9);
            this.lblS_Money.Name = "lblS_Money";
            this.lblS_Money.Size = new System.Drawing.Size(44, 17);
            this.lblS_Money.TabIndex = 3;
            this.lblS_Money.Text = "￥0.00";
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.BackColor = System.Drawing.Color.Transparent;
            this.label19.Location = new System.Drawing.Point(222, 9);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(95, 17);
            this.label19.TabIndex = 2;
            this.label19.Text = "员工销售总金额:";
            // 
            // lblS_num
            // 
            this.lblS_num.AutoSize = true;
            this.lblS_num.BackColor = System.Drawing.Color.Transparent;
            this.lblS_num.Location = new System.Drawing.Point(130, 9);
            this.lblS_num.Name = "lblS_num";
            this.lblS_num.Size = new System.Drawing.Size(15, 17);
            this.lblS_num.TabIndex = 1;
            this.lblS_num.Text = "0";
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.BackColor = System.Drawing.Color.Transparent;
            this.label17.Location = new System.Drawing.Point(18, 9);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(107, 17);
            this.label17.TabIndex = 0;
            this.label17.Text = "员工销售商品总数:";
            // 
            // myGroupBox2
            // 
            this.myGroupBox2.BorderColor = System.Drawing.Color.FromArgb(127, 157, 185);
            this.myGroupBox2.Controls.Add(this.loading3);
            this.myGroupBox2.Controls.Add(this.dgvSalcelList);
            this.myGroupBox2.Location = new System.Drawing.Point(5, 64);
            this.myGroupBox2.Name = "myGroupBox2";
            this.myGroupBox2.Size = new System.Drawing.Size(856, 509);
            this.myGroupBox2.TabIndex = 16;
            this.myGroupBox2.TabStop = false;
            this.myGroupBox2.Text = "员工销售情况";
            // 
            // loading3
            // 
            this.loading3.AutoSize = true;
            this.loading3.BackColor = System.Drawing.Color.White;
            this.loading3.Location = new System.Drawing.Point(341, 229);
            this.loading3.Name = "loading3";
            this.loading3.Size = new System.Drawing.Size(0, 17);
            this.loading3.TabIndex = 5;
            // 
            // dgvSalcelList
            // 
            this.dgvSalcelList.AllowUserToAddRows = false;
            this.dgvSalcelList.AllowUserToDeleteRows = false;
            this.dgvSalcelList.AllowUserToResizeRows = false;
            this.dgvSalcelList.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvSalcelList.BackgroundColor = System.Drawing.Color.White;
            this.dgvSalcelList.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgvSalcelList.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvSalcelList.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn5,
            this.dataGridViewTextBoxColumn7,
            this.dataGridViewTextBoxColumn8,
            this.Column7,
            this.Column9,
            this.Column10,
            this.Column11});
            this.dgvSalcelList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvSalcelList.Location = new System.Drawing.Point(3, 19);
            this.dgvSalcelList.Name = "dgvSalcelList";
            this.dgvSalcelList.ReadOnly = true;
            this.dgvSalcelList.RowHeadersVisible = false;
            this.dgvSalcelList.RowTemplate.Height = 23;
            this.dgvSalcelList.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvSalcelList.Size = new System.Drawing.Size(850, 487);
            this.dgvSalcelList.TabIndex = 1;
            // 
            // dataGridViewTextBoxColumn5
            // 
            this.dataGridViewTextBoxColumn5.HeaderText = "员工姓名";
            this.dataGridViewTextBoxColumn5.Name = "dataGridViewTextBoxColumn5";
            this.dataGridViewTextBoxColumn5.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn7
            // 
            this.dataGridViewTextBoxColumn7.HeaderText = "订单号";
            this.dataGridViewTextBoxColumn7.Name = "dataGridViewTextBoxColumn7";
            this.dataGridViewTextBoxColumn7.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn8
            // 
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle3.Format = "￥0.00";
            dataGridViewCellStyle3.Padding = new System.Windows.Forms.Padding(0, 0, 10, 0);
            this.dataGridViewTextBoxColumn8.DefaultCellStyle = dataGridViewCellStyle3;
            this.dataGridViewTextBoxColumn8.HeaderText = "产品名称";
            this.dataGridViewTextBoxColumn8.Name = "dataGridViewTextBoxColumn8";
            this.dataGridViewTextBoxColumn8.ReadOnly = true;
            // 
            // Column7
            // 
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle4.Format = "￥0.00";
            dataGridViewCellStyle4.Padding = new System.Windows.Forms.Padding(0, 0, 10, 0);
            this.Column7.DefaultCellStyle = dataGridViewCellStyle4;
            this.Column7.HeaderText = "单价";
            this.Column7.Name = "Column7";
            this.Column7.ReadOnly = true;
            // 
            // Column9
            // 
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle5.Padding = new System.Windows.Forms.Padding(0, 0, 10, 0);
            this.Column9.DefaultCellStyle = dataGridViewCellStyle5;
            this.Column9.HeaderText = "数量";
            this.Column9.Name = "Column9";
            this.Column9.ReadOnly = true;
            // 
            // Column10
            // 
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle6.Format = "￥0.00";
            dataGridViewCellStyle6.Padding = new System.Windows.Forms.Padding(0, 0, 10, 0);
            this.Column10.DefaultCellStyle = dataGridViewCellStyle6;
            this.Column10.HeaderText = "总金额";
            this.Column10.Name = "Column10";
            this.Column10.ReadOnly = true;
            // 
            // Column11
            // 
            this.Column11.HeaderText = "销售时间";
            this.Column11.Name = "Column11";
            this.Column11.ReadOnly = true;
            // 
            // myGroupBox3
            // 
            this.myGroupBox3.BorderColor = System.Drawing.Color.FromArgb(127, 157, 185);
            this.myGroupBox3.Controls.Add(this.comboBox_Staff3);
            this.myGroupBox3.Controls.Add(this.comboBox_StaffClass3);
            this.myGroupBox3.Controls.Add(this.label26);
            this.myGroupBox3.Controls.Add(this.label27);
            this.myGroupBox3.Controls.Add(this.alButton2);
            this.myGroupBox3.Controls.Add(this.textBox_OrderCode3);
            this.myGroupBox3.Controls.Add(this.button_Query3);
            this.myGroupBox3.Controls.Add(this.label8);
            this.myGroupBox3.Controls.Add(this.dateTimePicker_End3);
            this.myGroupBox3.Controls.Add(this.label13);
            this.myGroupBox3.Controls.Add(this.dateTimePicker_Start3);
            this.myGroupBox3.Controls.Add(this.label14);
            this.myGroupBox3.Location = new System.Drawing.Point(5, 4);
            this.myGroupBox3.Name = "myGroupBox3";
            this.myGroupBox3.Size = new System.Drawing.Size(856, 54);
            this.myGroupBox3.TabIndex = 13;
            this.myGroupBox3.TabStop = false;
            this.myGroupBox3.Text = "数据查询";
            // 
            // comboBox_Staff3
            // 
            this.comboBox_Staff3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_Staff3.FormattingEnabled = true;
            this.comboBox_Staff3.Location = new System.Drawing.Point(439, 19);
            this.comboBox_Staff3.Name = "comboBox_Staff3";
            this.comboBox_Staff3.Size = new System.Drawing.Size(100, 25);
            this.comboBox_Staff3.TabIndex = 32;
            // 
            // comboBox_StaffClass3
            // 
            this.comboBox_StaffClass3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_StaffClass3.FormattingEnabled = true;
            this.comboBox_StaffClass3.Location = new System.Drawing.Point(297, 19);
            this.comboBox_StaffClass3.Name = "comboBox_StaffClass3";
            this.comboBox_StaffClass3.Size = new System.Drawing.Size(100, 25);
            this.comboBox_StaffClass3.TabIndex = 31;
            this.comboBox_StaffClass3.SelectedIndexChanged += new System.EventHandler(this.comboBox_StaffClass3_SelectedIndexChanged);
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.Location = new System.Drawing.Point(408, 23);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(35, 17);
            this.label26.TabIndex = 29;
            this.label26.Text = "员工:";
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.Location = new System.Drawing.Point(266, 23);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(35, 17);
            this.label27.TabIndex = 30;
            this.label27.Text = "部门:";
            // 
            // alButton2
            // 
            this.alButton2.BackColor = System.Drawing.Color.Transparent;
            this.alButton2.BaseColor = System.Drawing.Color.FromArgb(8, 158, 235);
            this.alButton2.ForeColor = System.Drawing.SystemColors.ControlText;
            this.alButton2.Location = new System.Drawing.Point(776, 13);
            this.alButton2.Name = "alButton2";
            this.alButton2.Size = new System.Drawing.Size(74, 30);
            this.alButton2.TabIndex = 23;
            this.alButton2.TabStop = false;
            this.alButton2.Text = "导出打印";
            this.alButton2.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.alButton2.UseVisualStyleBackColor = false;
            this.alButton2.Click += new System.EventHandler(this.alButton2_Click);
            // 
            // textBox_OrderCode3
            // 
            this.textBox_OrderCode3.Location = new System.Drawing.Point(589, 19);
            this.textBox_OrderCode3.Name = "textBox_OrderCode3";
            this.textBox_OrderCode3.Size = new System.Drawing.Size(100, 23);
            this.textBox_OrderCode3.TabIndex = 22;
            // 
            // button_Query3
            // 
            this.button_Query3.BackColor = System.Drawing.Color.Transparent;
            this.button_Query3.BaseColor = System.Drawing.Color.FromArgb(8, 158, 235);
            this.button_Query3.ForeColor = System.Drawing.SystemColors.ControlText;
            this.button_Query3.Location = new System.Drawing.Point(697, 13);
            this.button_Query3.Name = "button_Query3";
            this.button_Query3.Size = new System.Drawing.Size(73, 30);
            this.button_Query3.TabIndex = 21;
            this.button_Query3.TabStop = false;
            this.button_Query3.Text = "数据查询";
            this.button_Query3.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.button_Query3.UseVisualStyleBackColor = false;
            this.button_Query3.Click += new System.EventHandler(this.button_Query3_Click);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(546, 23);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(47, 17);
            this.label8.TabIndex = 15;
            this.label8.Text = "订单号:";
            // 
            // dateTimePicker_End3
            // 
            this.dateTimePicker_End3.Checked = false;
            this.dateTimePicker_End3.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dateTimePicker_End3.Location = new System.Drawing.Point(157, 19);
            this.dateTimePicker_End3.Name = "dateTimePicker_End3";
            this.dateTimePicker_End3.ShowCheckBox = true;
            this.dateTimePicker_End3.Size = new System.Drawing.Size(100, 23);
            this.dateTimePicker_End3.TabIndex = 12;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(140, 23);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(20, 17);
            this.label13.TabIndex = 11;
            this.label13.Text = "至";
            // 
            // dateTimePicker_Start3
            // 
            this.dateTimePicker_Start3.Checked = false;
            this.dateTimePicker_Start3.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dateTimePicker_Start3.Location = new System.Drawing.Point(39, 19);
            this.dateTimePicker_Start3.Name = "dateTimePicker_Start3";
            this.dateTimePicker_Start3.ShowCheckBox = true;
            this.dateTimePicker_Start3.Size = new System.Drawing.Size(100, 23);
            this.dateTimePicker_Start3.TabIndex = 10;
            this.dateTimePicker_Start3.Value = new System.DateTime(2010, 1, 1, 15, 7, 0, 0);
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(6, 23);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(35, 17);
            this.label14.TabIndex = 9;
            this.label14.Text = "日期:";
            // 
            // tabPage4
            // 
            this.tabPage4.BackColor = System.Drawing.Color.WhiteSmoke;
            this.tabPage4.Controls.Add(this.alpanel24);
            this.tabPage4.Controls.Add(this.myGroupBox7);
            this.tabPage4.Controls.Add(this.myGroupBox4);
            this.tabPage4.Location = new System.Drawing.Point(4, 24);
            this.tabPage4.Name = "tabPage4";
            this.tabPage4.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage4.Size = new System.Drawing.Size(867, 599);
            this.tabPage4.TabIndex = 3;
            this.tabPage4.Text = "员工办卡提成统计";
            // 
            // alpanel24
            // 
            this.alpanel24.Controls.Add(this.lblTotalMoney);
            this.alpanel24.Controls.Add(this.label18);
            this.alpanel24.Location = new System.Drawing.Point(6, 570);
            this.alpanel24.Name = "alpanel24";
            this.alpanel24.Size = new System.Drawing.Size(855, 100);
            this.alpanel24.TabIndex = 2;
            // 
            // lblTotalMoney
            // 
            this.lblTotalMoney.AutoSize = true;
            this.lblTotalMoney.BackColor = System.Drawing.Color.Transparent;
            this.lblTotalMoney.Location = new System.Drawing.Point(73, 8);
            this.lblTotalMoney.Name = "lblTotalMoney";
            this.lblTotalMoney.Size = new System.Drawing.Size(15, 17);
            this.lblTotalMoney.TabIndex = 1;
            this.lblTotalMoney.Text = "0";
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.BackColor = System.Drawing.Color.Transparent;
            this.label18.Location = new System.Drawing.Point(15, 8);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(59, 17);
            this.label18.TabIndex = 0;
            this.label18.Text = "提成金额:";
            // 
            // myGroupBox7
            // 
            this.myGroupBox7.BorderColor = System.Drawing.Color.FromArgb(127, 157, 185);
            this.myGroupBox7.Controls.Add(this.comboBox_Staff4);
            this.myGroupBox7.Controls.Add(this.comboBox_StaffClass4);
            this.myGroupBox7.Controls.Add(this.label7);
            this.myGroupBox7.Controls.Add(this.label9);
            this.myGroupBox7.Controls.Add(this.btnExport);
            this.myGroupBox7.Controls.Add(this.btnQuery);
            this.myGroupBox7.Controls.Add(this.dateTimePicker_End4);
            this.myGroupBox7.Controls.Add(this.label23);
            this.myGroupBox7.Controls.Add(this.dateTimePicker_Start4);
            this.myGroupBox7.Controls.Add(this.label24);
            this.myGroupBox7.Location = new System.Drawing.Point(5, 4);
            this.myGroupBox7.Name = "myGroupBox7";
            this.myGroupBox7.Size = new System.Drawing.Size(856, 57);
            this.myGroupBox7.TabIndex = 18;
            this.myGroupBox7.TabStop = false;
            this.myGroupBox7.Text = "数据查询";
            // 
            // comboBox_Staff4
            // 
            this.comboBox_Staff4.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_Staff4.FormattingEnabled = true;
            this.comboBox_Staff4.Location = new System.Drawing.Point(480, 19);
            this.comboBox_Staff4.Name = "comboBox_Staff4";
            this.comboBox_Staff4.Size = new System.Drawing.Size(100, 25);
            this.comboBox_Staff4.TabIndex = 36;
            // 
            // comboBox_StaffClass4
            // 
            this.comboBox_StaffClass4.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_StaffClass4.FormattingEnabled = true;
            this.comboBox_StaffClass4.Location = new System.Drawing.Point(332, 19);
            this.comboBox_StaffClass4.Name = "comboBox_StaffClass4";
            this.comboBox_StaffClass4.Size = new System.Drawing.Size(100, 25);
            this.comboBox_StaffClass4.TabIndex = 35;
            this.comboBox_StaffClass4.SelectedIndexChanged += new System.EventHandler(this.comboBox_StaffClass4_SelectedIndexChanged);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(449, 23);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(35, 17);
            this.label7.TabIndex = 33;
            this.label7.Text = "员工:";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(301, 23);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(35, 17);
            this.label9.TabIndex = 34;
            this.label9.Text = "部门:";
            // 
            // btnExport
            // 
            this.btnExport.BackColor = System.Drawing.Color.Transparent;
            this.btnExport.BaseColor = System.Drawing.Color.FromArgb(8, 158, 235);
            this.btnExport.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btnExport.Location = new System.Drawing.Point(767, 16);
            this.btnExport.Name = "btnExport";
            this.btnExport.Size = new System.Drawing.Size(80, 30);
            this.btnExport.TabIndex = 25;
            this.btnExport.TabStop = false;
            this.btnExport.Text = "导出打印";
            this.btnExport.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnExport.UseVisualStyleBackColor = false;
            this.btnExport.Click += new System.EventHandler(this.btnExport_Click);
            // 
            // btnQuery
            // 
            this.btnQuery.BackColor = System.Drawing.Color.Transparent;
            this.btnQuery.BaseColor = System.Drawing.Color.FromArgb(8, 158, 235);
            this.btnQuery.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btnQuery.Location = new System.Drawing.Point(682, 16);
            this.btnQuery.Name = "btnQuery";
            this.btnQuery.Size = new System.Drawing.Size(80, 30);
            this.btnQuery.TabIndex = 21;
            this.btnQuery.TabStop = false;
            this.btnQuery.Text = "数据查询";
            this.btnQuery.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnQuery.UseVisualStyleBackColor = false;
            this.btnQuery.Click += new System.EventHandler(this.btnQuery_Click);
            // 
            // dateTimePicker_End4
            // 
            this.dateTimePicker_End4.Checked = false;
            this.dateTimePicker_End4.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dateTimePicker_End4.Location = new System.Drawing.Point(182, 19);
            this.dateTimePicker_End4.Name = "dateTimePicker_End4";
            this.dateTimePicker_End4.ShowCheckBox = true;
            this.dateTimePicker_End4.Size = new System.Drawing.Size(100, 23);
            this.dateTimePicker_End4.TabIndex = 12;
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Location = new System.Drawing.Point(165, 23);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(20, 17);
            this.label23.TabIndex = 11;
            this.label23.Text = "至";
            // 
            // dateTimePicker_Start4
            // 
            this.dateTimePicker_Start4.Checked = false;
            this.dateTimePicker_Start4.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dateTimePicker_Start4.Location = new System.Drawing.Point(64, 19);
            this.dateTimePicker_Start4.Name = "dateTimePicker_Start4";
            this.dateTimePicker_Start4.ShowCheckBox = true;
            this.dateTimePicker_Start4.Size = new System.Drawing.Size(100, 23);
            this.dateTimePicker_Start4.TabIndex = 10;
            this.dateTimePicker_Start4.Value = new System.DateTime(2010, 1, 1, 15, 7, 0, 0);
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Location = new System.Drawing.Point(5, 23);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(59, 17);
            this.label24.TabIndex = 9;
            this.label24.Text = "办卡时间:";
            // 
            // myGroupBox4
            // 
            this.myGroupBox4.BorderColor = System.Drawing.Color.FromArgb(127, 157, 185);
            this.myGroupBox4.Controls.Add(this.dgvCardStaffList);
            this.myGroupBox4.Location = new System.Drawing.Point(5, 67);
            this.myGroupBox4.Name = "myGroupBox4";
            this.myGroupBox4.Size = new System.Drawing.Size(856, 502);
            this.myGroupBox4.TabIndex = 17;
            this.myGroupBox4.TabStop = false;
            this.myGroupBox4.Text = "员工办卡提成";
            // 
            // dgvCardStaffList
            // 
            this.dgvCardStaffList.AllowUserToAddRows = false;
            this.dgvCardStaffList.AllowUserToDeleteRows = false;
            this.dgvCardStaffList.AllowUserToResizeRows = false;
            this.dgvCardStaffList.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvCardStaffList.BackgroundColor = System.Drawing.Color.White;
            this.dgvCardStaffList.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgvCardStaffList.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvCardStaffList.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn9,
            this.Column15,
            this.Column12,
            this.Column13});
            this.dgvCardStaffList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvCardStaffList.Location = new System.Drawing.Point(3, 19);
            this.dgvCardStaffList.Name = "dgvCardStaffList";
            this.dgvCardStaffList.ReadOnly = true;
            this.dgvCardStaffList.RowHeadersVisible = false;
            this.dgvCardStaffList.RowTemplate.Height = 23;
            this.dgvCardStaffList.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvCardStaffList.Size = new System.Drawing.Size(850, 480);
            this.dgvCardStaffList.TabIndex = 1;
            // 
            // dataGridViewTextBoxColumn9
            // 
            this.dataGridViewTextBoxColumn9.HeaderText = "员工姓名";
            this.dataGridViewTextBoxColumn9.Name = "dataGridViewTextBoxColumn9";
            this.dataGridViewTextBoxColumn9.ReadOnly = true;
            // 
            // Column15
            // 
            this.Column15.HeaderText = "办卡会员";
            this.Column15.Name = "Column15";
            this.Column15.ReadOnly = true;
            // 
            // Column12
            // 
            this.Column12.HeaderText = "办卡时间";
            this.Column12.Name = "Column12";
            this.Column12.ReadOnly = true;
            // 
            // Column13
            // 
            this.Column13.HeaderText = "提成金额";
            this.Column13.Name = "Column13";
            this.Column13.ReadOnly = true;
            // 
            // tabPage5
            // 
            this.tabPage5.BackColor = System.Drawing.Color.WhiteSmoke;
            this.tabPage5.Controls.Add(this.intPanel21);
            this.tabPage5.Controls.Add(this.intGroupBox2);
            this.tabPage5.Controls.Add(this.intGroupBox1);
            this.tabPage5.Location = new System.Drawing.Point(4, 24);
            this.tabPage5.Name = "tabPage5";
            this.tabPage5.Size = new System.Drawing.Size(867, 599);
            this.tabPage5.TabIndex = 4;
            this.tabPage5.Text = "员工充值提成统计";
            // 
            // intPanel21
            // 
            this.intPanel21.Controls.Add(this.lblCount);
            this.intPanel21.Controls.Add(this.label28);
            this.intPanel21.Location = new System.Drawing.Point(5, 573);
            this.intPanel21.Name = "intPanel21";
            this.intPanel21.Size = new System.Drawing.Size(856, 119);
            this.intPanel21.TabIndex = 2;
            // 
            // lblCount
            // 
            this.lblCount.AutoSize = true;
            this.lblCount.BackColor = System.Drawing.Color.Transparent;
            this.lblCount.Location = new System.Drawing.Point(146, 9);
            this.lblCount.Name = "lblCount";
            this.lblCount.Size = new System.Drawing.Size(44, 17);
            this.lblCount.TabIndex = 4;
            this.lblCount.Text = "￥0.00";
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.BackColor = System.Drawing.Color.Transparent;
            this.label28.Location = new System.Drawing.Point(16, 8);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(119, 17);
            this.label28.TabIndex = 3;
            this.label28.Text = "所有员工提成总金额:";
            // 
            // intGroupBox2
            // 
            this.intGroupBox2.BorderColor = System.Drawing.Color.FromArgb(127, 157, 185);
            this.intGroupBox2.Controls.Add(this.dgvRechargeMoney);
            this.intGroupBox2.Location = new System.Drawing.Point(5, 64);
            this.intGroupBox2.Name = "intGroupBox2";
            this.intGroupBox2.Size = new System.Drawing.Size(856, 508);
            this.intGroupBox2.TabIndex = 1;
            this.intGroupBox2.TabStop = false;
            this.intGroupBox2.Text = "充值提成明细";
            // 
            // dgvRechargeMoney
            // 
            this.dgvRechargeMoney.AllowUserToAddRows = false;
            this.dgvRechargeMoney.AllowUserToDeleteRows = false;
            this.dgvRechargeMoney.AllowUserToResizeRows = false;
            this.dgvRechargeMoney.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvRechargeMoney.BackgroundColor = System.Drawing.Color.White;
            this.dgvRechargeMoney.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dgvRechargeMoney.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvRechargeMoney.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn11,
            this.dataGridViewTextBoxColumn10,
            this.Column16,
            this.dataGridViewTextBoxColumn13});
            this.dgvRechargeMoney.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvRechargeMoney.Location = new System.Drawing.Point(3, 19);
            this.dgvRechargeMoney.Name = "dgvRechargeMoney";
            this.dgvRechargeMoney.ReadOnly = true;
            this.dgvRechargeMoney.RowHeadersVisible = false;
            this.dgvRechargeMoney.RowTemplate.Height = 23;
            this.dgvRechargeMoney.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvRechargeMoney.Size = new System.Drawing.Size(850, 486);
            this.dgvRechargeMoney.TabIndex = 2;
            // 
            // dataGridViewTextBoxColumn11
            // 
            this.dataGridViewTextBoxColumn11.HeaderText = "员工姓名";
            this.dataGridViewTextBoxColumn11.Name = "dataGridViewTextBoxColumn11";
            this.dataGridViewTextBoxColumn11.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn10
            // 
            this.dataGridViewTextBoxColumn10.HeaderText = "提成方式";
            this.dataGridViewTextBoxColumn10.Name = "dataGridViewTextBoxColumn10";
            this.dataGridViewTextBoxColumn10.ReadOnly = true;
            // 
            // Column16
            // 
            this.Column16.HeaderText = "提成系数";
            this.Column16.Name = "Column16";
            this.Column16.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn13
            // 
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle7.Format = "￥0.00";
            dataGridViewCellStyle7.Padding = new System.Windows.Forms.Padding(0, 0, 10, 0);
            this.dataGridViewTextBoxColumn13.DefaultCellStyle = dataGridViewCellStyle7;
            this.dataGridViewTextBoxColumn13.HeaderText = "提成金额";
            this.dataGridViewTextBoxColumn13.Name = "dataGridViewTextBoxColumn13";
            this.dataGridViewTextBoxColumn13.ReadOnly = true;
            // 
            // intGroupBox1
            // 
            this.intGroupBox1.BorderColor = System.Drawing.Color.FromArgb(127, 157, 185);
            this.intGroupBox1.Controls.Add(this.label22);
            this.intGroupBox1.Controls.Add(this.comboBox_Staff5);
            this.intGroupBox1.Controls.Add(this.comboBox_StaffClass5);
            this.intGroupBox1.Controls.Add(this.label10);
            this.intGroupBox1.Controls.Add(this.label21);
            this.intGroupBox1.Controls.Add(this.btnExport1);
            this.intGroupBox1.Controls.Add(this.btnSelect);
            this.intGroupBox1.Controls.Add(this.dateTimePicker_End5);
            this.intGroupBox1.Controls.Add(this.dateTimePicker_Start5);
            this.intGroupBox1.Controls.Add(this.label20);
            this.intGroupBox1.Location = new System.Drawing.Point(5, 4);
            this.intGroupBox1.Name = "intGroupBox1";
            this.intGroupBox1.Size = new System.Drawing.Size(856, 54);
            this.intGroupBox1.TabIndex = 0;
            this.intGroupBox1.TabStop = false;
            this.intGroupBox1.Text = "数据查询";
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Location = new System.Drawing.Point(185, 24);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(20, 17);
            this.label22.TabIndex = 41;
            this.label22.Text = "至";
            // 
            // comboBox_Staff5
            // 
            this.comboBox_Staff5.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_Staff5.FormattingEnabled = true;
            this.comboBox_Staff5.Location = new System.Drawing.Point(502, 20);
            this.comboBox_Staff5.Name = "comboBox_Staff5";
            this.comboBox_Staff5.Size = new System.Drawing.Size(100, 25);
            this.comboBox_Staff5.TabIndex = 40;
            // 
            // comboBox_StaffClass5
            // 
            this.comboBox_StaffClass5.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_StaffClass5.FormattingEnabled = true;
            this.comboBox_StaffClass5.Location = new System.Drawing.Point(354, 20);
            this.comboBox_StaffClass5.Name = "comboBox_StaffClass5";
            this.comboBox_StaffClass5.Size = new System.Drawing.Size(100, 25);
            this.comboBox_StaffClass5.TabIndex = 39;
            this.comboBox_StaffClass5.SelectedIndexChanged += new System.EventHandler(this.comboBox_StaffClass5_SelectedIndexChanged);
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(471, 24);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(35, 17);
            this.label10.TabIndex = 37;
            this.label10.Text = "员工:";
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(323, 24);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(35, 17);
            this.label21.TabIndex = 38;
            this.label21.Text = "部门:";
            // 
            // btnExport1
            // 
            this.btnExport1.BackColor = System.Drawing.Color.Transparent;
            this.btnExport1.BaseColor = System.Drawing.Color.FromArgb(8, 158, 235);
            this.btnExport1.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btnExport1.Location = new System.Drawing.Point(764, 14);
            this.btnExport1.Name = "btnExport1";
            this.btnExport1.Size = new System.Drawing.Size(80, 30);
            this.btnExport1.TabIndex = 26;
            this.btnExport1.TabStop = false;
            this.btnExport1.Text = "导出打印";
            this.btnExport1.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnExport1.UseVisualStyleBackColor = false;
            this.btnExport1.Click += new System.EventHandler(this.btnExport1_Click);
            // 
            // btnSelect
            // 
            this.btnSelect.BackColor = System.Drawing.Color.Transparent;
            this.btnSelect.BaseColor = System.Drawing.Color.FromArgb(8, 158, 235);
            this.btnSelect.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btnSelect.Location = new System.Drawing.Point(674, 14);
            this.btnSelect.Name = "btnSelect";
            this.btnSelect.Size = new System.Drawing.Size(80, 30);
            this.btnSelect.TabIndex = 25;
            this.btnSelect.TabStop = false;
            this.btnSelect.Text = "数据查询";
            this.btnSelect.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnSelect.UseVisualStyleBackColor = false;
            this.btnSelect.Click += new System.EventHandler(this.btnSelect_Click);
            // 
            // dateTimePicker_End5
            // 
            this.dateTimePicker_End5.Checked = false;
            this.dateTimePicker_End5.Location = new System.Drawing.Point(207, 20);
            this.dateTimePicker_End5.Name = "dateTimePicker_End5";
            this.dateTimePicker_End5.ShowCheckBox = true;
            this.dateTimePicker_End5.Size = new System.Drawing.Size(100, 23);
            this.dateTimePicker_End5.TabIndex = 2;
            // 
            // dateTimePicker_Start5
            // 
            this.dateTimePicker_Start5.Checked = false;
            this.dateTimePicker_Start5.Location = new System.Drawing.Point(81, 20);
            this.dateTimePicker_Start5.Name = "dateTimePicker_Start5";
            this.dateTimePicker_Start5.ShowCheckBox = true;
            this.dateTimePicker_Start5.Size = new System.Drawing.Size(100, 23);
            this.dateTimePicker_Start5.TabIndex = 1;
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(16, 23);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(59, 17);
            this.label20.TabIndex = 0;
            this.label20.Text = "提成时间:";
            // 
            // StaffMoneyReport
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.ClientSize = new System.Drawing.Size(880, 679);
            this.Controls.Add(this.tabControl1);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "StaffMoneyReport";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Text = "员工提成统计报表";
            this.Load += new System.EventHandler(this.StaffMoneyReport_Load);
            this.Controls.SetChildIndex(this.btn_menu, 0);
            this.Controls.SetChildIndex(this.tabControl1, 0);
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.alpanel21.ResumeLayout(false);
            this.alpanel21.PerformLayout();
            this.myGroupBox5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvTranferList)).EndInit();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.tabPage2.ResumeLayout(false);
            this.alpanel22.ResumeLayout(false);
            this.alpanel22.PerformLayout();
            this.myGroupBox6.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvStaffMoneysList)).EndInit();
            this.myGroupBox1.ResumeLayout(false);
            this.myGroupBox1.PerformLayout();
            this.tabPage3.ResumeLayout(false);
            this.alpanel23.ResumeLayout(false);
            this.alpanel23.PerformLayout();
            this.myGroupBox2.ResumeLayout(false);
            this.myGroupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSalcelList)).EndInit();
            this.myGroupBox3.ResumeLayout(false);
            this.myGroupBox3.PerformLayout();
            this.tabPage4.ResumeLayout(false);
            this.alpanel24.ResumeLayout(false);
            this.alpanel24.PerformLayout();
            this.myGroupBox7.ResumeLayout(false);
            this.myGroupBox7.PerformLayout();
            this.myGroupBox4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvCardStaffList)).EndInit();
            this.tabPage5.ResumeLayout(false);
            this.intPanel21.ResumeLayout(false);
            this.intPanel21.PerformLayout();
            this.intGroupBox2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvRechargeMoney)).EndInit();
            this.intGroupBox1.ResumeLayout(false);
            this.intGroupBox1.PerformLayout();
            this.ResumeLayout(false);

        }

        /// <summary>
        /// The fields below are created in InitializeComponent. The grids by tab are
        /// dgvTranferList, dgvStaffMoneysList, dgvSalcelList, dgvCardStaffList and
        /// dgvRechargeMoney; the footer totals are lbl_staffM, lbl_SM, lblS_num with lblS_Money,
        /// lblTotalMoney and lblCount.
        /// </summary>
        private JalviZo.Controls.INTTabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage1;
        private JalviZo.Skin.Control.INTPanel2 alpanel21;
        private System.Windows.Forms.Label lbl_staffM;
        private System.Windows.Forms.Label label15;
        private JalviZo.Controls.INTGroupBox myGroupBox5;
        private System.Windows.Forms.DataGridView dgvTranferList;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column8;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column1;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column14;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column2;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column3;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column4;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column5;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column6;
        private JalviZo.Controls.INTGroupBox groupBox2;
        private System.Windows.Forms.ComboBox comboBox_Staff1;
        private JalviZo.Skin.Control.INTButton btnStaffPrint;
        private System.Windows.Forms.TextBox textBox_OrderCode;
        private JalviZo.Skin.Control.INTButton button_Query;
        private System.Windows.Forms.ComboBox comboBox_StaffClass1;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.DateTimePicker dateTimePicker_End1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.DateTimePicker dateTimePicker_Start1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TabPage tabPage2;
        private JalviZo.Skin.Control.INTPanel2 alpanel22;
        private System.Windows.Forms.Label lbl_SM;
        private System.Windows.Forms.Label label16;
        private JalviZo.Controls.INTGroupBox myGroupBox6;
        private System.Windows.Forms.DataGridView dgvStaffMoneysList;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn2;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn4;
        private JalviZo.Controls.INTGroupBox myGroupBox1;
        private JalviZo.Skin.Control.INTButton alButton1;
        private JalviZo.Skin.Control.INTButton button_Query2;
        private System.Windows.Forms.DateTimePicker dateTimePicker_End2;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.DateTimePicker dateTimePicker_Start2;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.TabPage tabPage3;
        private JalviZo.Skin.Control.INTPanel2 alpanel23;
        private System.Windows.Forms.Label lblS_Money;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.Label lblS_num;
        private System.Windows.Forms.Label label17;
        private JalviZo.Controls.INTGroupBox myGroupBox2;
        private System.Windows.Forms.Label loading3;
        private System.Windows.Forms.DataGridView dgvSalcelList;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn5;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn7;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn8;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column7;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column9;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column10;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column11;
        private JalviZo.Controls.INTGroupBox myGroupBox3;
        private JalviZo.Skin.Control.INTButton alButton2;
        private System.Windows.Forms.TextBox textBox_OrderCode3;
        private JalviZo.Skin.Control.INTButton button_Query3;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.DateTimePicker dateTimePicker_End3;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.DateTimePicker dateTimePicker_Start3;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.TabPage tabPage4;
        private JalviZo.Skin.Control.INTPanel2 alpanel24;
        private System.Windows.Forms.Label lblTotalMoney;
        private System.Windows.Forms.Label label18;
        private JalviZo.Controls.INTGroupBox myGroupBox7;
        private JalviZo.Skin.Control.INTButton btnExport;
        private JalviZo.Skin.Control.INTButton btnQuery;
        private System.Windows.Forms.DateTimePicker dateTimePicker_End4;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.DateTimePicker dateTimePicker_Start4;
        private System.Windows.Forms.Label label24;
        private JalviZo.Controls.INTGroupBox myGroupBox4;
        private System.Windows.Forms.DataGridView dgvCardStaffList;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn9;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column15;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column12;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column13;
        private System.Windows.Forms.TabPage tabPage5;
        private JalviZo.Skin.Control.INTPanel2 intPanel21;
        private System.Windows.Forms.Label lblCount;
        private System.Windows.Forms.Label label28;
        private JalviZo.Controls.INTGroupBox intGroupBox2;
        private System.Windows.Forms.DataGridView dgvRechargeMoney;
        private JalviZo.Controls.INTGroupBox intGroupBox1;
        private JalviZo.Skin.Control.INTButton btnExport1;
        private JalviZo.Skin.Control.INTButton btnSelect;
        private System.Windows.Forms.DateTimePicker dateTimePicker_End5;
        private System.Windows.Forms.DateTimePicker dateTimePicker_Start5;
        private System.Windows.Forms.Label label20;
        /// <summary>
        /// The department and staff combo pairs of tabs two to five are filled by BindDepartment
        /// and BindStaff; their numeric suffix tells which tab's query reads them.
        /// </summary>
        private System.Windows.Forms.ComboBox comboBox_Staff2;
        private System.Windows.Forms.ComboBox comboBox_StaffClass2;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.ComboBox comboBox_Staff3;
        private System.Windows.Forms.ComboBox comboBox_StaffClass3;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.ComboBox comboBox_Staff4;
        private System.Windows.Forms.ComboBox comboBox_StaffClass4;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.ComboBox comboBox_Staff5;
        private System.Windows.Forms.ComboBox comboBox_StaffClass5;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.Label label22;
        /// <summary>
        /// The fifth tab's grid columns, in display order: staff name, commission method,
        /// commission rate and amount; btnSelect_Click fills them in that order.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn11;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn10;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column16;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn13;

        #endregion
    }
}
