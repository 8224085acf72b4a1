/*
 * Lets the user choose which member columns appear in a grid and in a printed member report. On
 * Load, showFields is taken from the member or product config string, BindListInit fetches one
 * page of members for the condition, builds the field catalogue in fieldsList, rebuilds the extra
 * grid columns from the member config string and binds a copy of the data with coded values turned
 * into labels. BindFieldsLi then splits showFields between the selected and available list boxes.
 * The two arrow buttons move checked fields between the boxes, and ShowField saves the selected
 * fields to the INI file and the in-memory config, then rebinds the grid. btnPrint rewrites the
 * MemShow.frx template from the grid's columns, loads the report data for the same condition, sums
 * money, total spending and points, and shows the report.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using JalviZo.BLL;
using JalviZo.Controls;
using JalviZo.FormUI.Class;
using JalviZo.Common;
using System.Collections;
using FastReport;
using System.Xml;

namespace JalviZo.FormUI.FormsMember
{
    public partial class MemPrint : JalviZo.FormUI.Class.FormKeyShortcutSkin
    {
        /// <summary>
        /// Page index and page size passed to MemCard.GetList; resCount is passed by ref and
        /// receives whatever GetList writes to it.
        /// </summary>
        private int currentPage = 0;
        private int resCount = 0;
        private int pageSize = 20;

        /// <summary>
        /// An alias for fieldsList, so adding through listFields fills the same list that
        /// GetFieldGridModel and BindFieldsLi read.
        /// </summary>
        private List<GridField> listFields { get { return fieldsList; } }
        /// <summary>
        /// Filled on Load by BindFieldsList; every field lookup reads it.
        /// </summary>
        public List<GridField> fieldsList = new List<GridField>();
        /// <summary>
        /// Holds the '|'-separated config string chosen on Load; an entry may be a bare field name
        /// or a name followed by '^1' or '^0'.
        /// </summary>
        private string showFields = "";
        /// <summary>
        /// Default filter. It is passed as the only element of the array given to GetList, and it
        /// is also passed to GetReportList when printing.
        /// </summary>
        private string condition = "CardID <> '0'";
        /// <summary>
        /// Must be set before Load, because Load reads it to pick the config string and ShowField
        /// reads it to pick the INI key. BindGridViewColumns and FieldIsShow read the member string
        /// whatever its value.
        /// </summary>
        public bool IsMemFieldsList = true;

        public MemPrint()
        {
            InitializeComponent();
            // With auto-generation off, binding a DataTable fills only the designer columns and
            // the columns added by BindGridViewColumns, matched by DataPropertyName, instead of
            // adding one column per table column.
            dataGridView_List.AutoGenerateColumns = false;
        }

        public MemPrint(string conditions)
        {
            InitializeComponent();
            dataGridView_List.AutoGenerateColumns = false;
            // The caller's filter replaces the default and is passed on as given.
            condition = conditions;
        }

        //窗体加载
        private void MemPrint_Load(object sender, EventArgs e)
        {
            showFields = IsMemFieldsList ? INTConfig.Face_MListField : INTConfig.Face_GListField;

            // Must run before BindFieldsLi: it fills fieldsList, and without it every
            // GetFieldGridModel lookup returns null and both list boxes stay empty.
            BindListInit();
            BindFieldsLi();
        }

        //绑定列表
        private void BindListInit()
        {
            // Called on Load and again by ShowField after every move between the list boxes.
            MemCard bll = new MemCard();
           
            DataSet myDs = bll.GetList(pageSize, currentPage, ref resCount, new string[] { condition });

            //取得自定义列
            BindFieldsList();

            //增加自定义列
            BindGridViewColumns();
          
            //显示列表
            BindList(myDs.Tables[0]);
        }

        //取得自定义列
        private void BindFieldsList()
        {
            //增加会员等级
            listFields.Add(new GridField("LevelID", "当前等级", FieldIsShow("LevelID")));

            // FieldIsShow reads only the member config string, so these flags follow it even when
            // the form shows the product list.
            listFields.Add(new GridField("Point", "当前积分", FieldIsShow("Point")));

            listFields.Add(new GridField("Money", "当前余额", FieldIsShow("Money")));

            listFields.Add(new GridField("TotalMoney", "累计消费", FieldIsShow("TotalMoney")));

            listFields.Add(new GridField("OverCount", "剩余次数", FieldIsShow("OverCount")));

            listFields.Add(new GridField("State", "会员卡状态", FieldIsShow("State")));

            listFields.Add(new GridField("CreateTime", "登记时间", FieldIsShow("CreateTime")));

            CustomField bllCustom = new CustomField();
            // Custom fields of Type=1. Each one's Field value becomes the key, the column Name and
            // the DataPropertyName of its grid column.
            DataRow[] drs = bllCustom.GetList("Type=1");

            foreach (DataRow dr in drs)
            {
                listFields.Add(new GridField(dr["Field"].ToString(), dr["FieldName"].ToString(), FieldIsShow(dr["Field"].ToString())));
            }
        }

        //增加自定义列
        private void BindGridViewColumns()
        {
            //清除自定义列
            ArrayList myArr = new ArrayList();
            // Column names are gathered first and removed afterwards, because removing from
            // Columns while foreach enumerates it throws InvalidOperationException. Only the six
            // designer columns survive, so repeated calls do not pile up added columns.
            foreach (DataGridViewColumn myC in dataGridView_List.Columns)
            {
                if (myC.Name != "CheckBox" && myC.Name != "ID" && myC.Name != "CardID" && myC.Name != "MemName" && myC.Name != "Mobile" && myC.Name != "CardmianID")
                {
                    myArr.Add(myC.Name);
                }
            }
            for (int i = 0; i < myArr.Count; i++)
            {
                dataGridView_List.Columns.Remove(myArr[i].ToString());
            }

            //增加自定义列
            DataGridViewCellStyle columnHeaderStyle = new DataGridViewCellStyle();
            columnHeaderStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            columnHeaderStyle.WrapMode = DataGridViewTriState.True;
            columnHeaderStyle.BackColor = SystemColors.Control;
            // Replaces the whole header default style: centred, wrapping text on the control
            // colour.
            this.dataGridView_List.ColumnHeadersDefaultCellStyle = columnHeaderStyle;     

            //从配置文件里读出已添加列
            foreach (string str in INTConfig.Face_MListField.Split("|".ToCharArray()))
            {
                // Example: "|Money^1|Point^0|" splits into "", "Money^1", "Point^0", "". "Money^1"
                // gives name Money and visible true. "Point^0" gives visible false and is skipped.
                // Empty pieces count as visible but find no field and are skipped.
                int index = str.IndexOf("^");
                string str1 = index == -1 ? str : str.Substring(0, index);
                bool visible = index == -1 ? true : str.Substring(index + 1) == "1" ? true : false;
                if (visible)
                {
                    // Names with no entry in fieldsList return null and add no column.
                    GridField myGf = GetFieldGridModel(str1);
                    if (myGf != null)
                    {
                        DataGridViewTextBoxColumn textbox = new DataGridViewTextBoxColumn();
                        textbox.HeaderText = myGf.FieldName;
                        // Name and DataPropertyName are both the field key; btnPrint later reads
                        // Name to choose the report column.
                        textbox.Name = myGf.Field;
                        textbox.DataPropertyName = myGf.Field;

                        textbox.Visible = true;
                        textbox.ReadOnly = true;
                        if (myGf.Field == "Money" || myGf.Field == "TotalMoney")
                        {
                            textbox.DefaultCellStyle.Format = StringConstant.moneyFormat;
                            textbox.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                        }
                        else if (myGf.Field == "OverCount" || myGf.Field == "Point")
                        {
                            textbox.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                        }
                        // Added columns follow the six designer columns, in the order of the
                        // config string.
                        dataGridView_List.Columns.Add(textbox);
                    }
                }
            }            
        }

        private void BindList(DataTable dataT)
        {
            // Clone copies the schema without rows. Column DataType can only be changed while a
            // table holds no data, which is why the string columns are set here. The source table
            // must contain LevelID, State, Sex and Birthday, or the indexer returns null.
            DataTable dataT2 = dataT.Clone();
            dataT2.Columns["LevelID"].DataType = System.Type.GetType("System.String");
            dataT2.Columns["State"].DataType = System.Type.GetType("System.String");
            dataT2.Columns["Sex"].DataType = System.Type.GetType("System.String");
            dataT2.Columns["Birthday"].DataType = System.Type.GetType("System.String");
 
            foreach (DataRow dr in dataT.Rows)
            {
                DataRow dr2 = dataT2.NewRow();
                foreach (DataColumn dc in dataT.Columns)
                {
                    if (dc.ColumnName == "LevelID")
                    {
                        // The raw LevelID must parse as an int; an empty or DBNull value makes
                        // int.Parse throw FormatException.
                        dr2[dc.ColumnName] = LevelIDToName(int.Parse(dr[dc.ColumnName].ToString()));
                    }
                    else if (dc.ColumnName == "State")
                    {
                        // "0" and "1" map to the first two labels, and any other value, empty
                        // included, maps to the third.
                        dr2[dc.ColumnName] = dr[dc.ColumnName].ToString() == "0" ? "正常" : dr[dc.ColumnName].ToString() == "1" ? "锁定" : "挂失";
                    }
                    else if (dc.ColumnName == "Birthday")
                    {
                        // The label chosen here depends on the row's EnableBirthday column, so the
                        // source table must contain that column too.
                        if (dr["EnableBirthday"].ToString() == "1")
                        {
                            dr2[dc.ColumnName] = "未设置";
                        }
                        else
                        {
                            dr2[dc.ColumnName] = dr[dc.ColumnName];
                        }
                    }
                    else if (dc.ColumnName == "Sex")
                    {
                        // Empty maps to the unknown label, "1" and "2" map to the two sex labels,
                        // and anything else maps to unknown.
                        if (dr[dc.ColumnName].ToString() == "")
                        {
                            dr2[dc.ColumnName] = "未知";
                        }
                        else
                        {
                            dr2[dc.ColumnName] = dr[dc.ColumnName].ToString() == "1" ? "男" : dr[dc.ColumnName].ToString() == "2" ? "女" : "未知";
                        }
                    }
                    else
                    {
                        dr2[dc.ColumnName] = dr[dc.ColumnName];
                    }
                }
                dataT2.Rows.Add(dr2);
            }

            dataGridView_List.DataSource = dataT2;
           
            foreach (DataGridViewRow dgvr in dataGridView_List.Rows)
            {
                // Index 0 is the hidden designer CheckBox column, because the designer columns
                // come before any added column.
                dgvr.Cells[0].Value = false;
            }
            
            dataGridView_List.DataSource = dataT2;            
        }

        //会员级别值转化为名称
        private string LevelIDToName(int levelID)
        {
            // Delegates the lookup to Program.LevelIDToName.
            return Program.LevelIDToName(levelID);
        }

        private bool FieldIsShow(string field)
        {
            // Matches only whole names framed by '|' or a name followed by '_1|'. For example
            // "|Point|Money|" matches Point, but "|APoint|" does not. The first entry needs a
            // leading '|' to match.
            if (INTConfig.Face_MListField.IndexOf("|" + field + "|") != -1 || INTConfig.Face_MListField.IndexOf("|" + field + "_1|") != -1)
            {
                return true;
            }
            return false;
        }

        //绑定字段列表
        private void BindFieldsLi()
        {
            // Same parsing as in BindGridViewColumns, but entries are split instead of skipped: a
            // bare name or '^1' goes to the selected box and '^0' goes to the available box.
            foreach (string str in showFields.Split("|".ToCharArray()))
            {
                int index = str.IndexOf("^");
                string str1 = index == -1 ? str : str.Substring(0, index);
                bool showed = index == -1 ? true : str.Substring(index + 1) == "1" ? true : false;

                GridField myGf = GetFieldGridModel(str1);
                if (myGf != null)
                {
                    if (showed)
                    {
                        ListBox_Yes.Items.Add(new DictionaryEntry(myGf.Field, myGf.FieldName));
                    }
                    else
                    {
                        ListBox_Fields.Items.Add(new DictionaryEntry(myGf.Field, myGf.FieldName));
                    }
                }
            }

            // Adds each known field whose "|"+Field occurs nowhere in showFields. Its check state
            // is true when the bare name occurs anywhere in the string, for example inside a
            // longer field name.
            foreach (GridField myGf in fieldsList)
            {
                if (showFields.IndexOf("|" + myGf.Field) == -1)
                {
                    ListBox_Fields.Items.Add(new DictionaryEntry(myGf.Field, myGf.FieldName), showFields.IndexOf(myGf.Field) != -1);
                }
            }

            // Items are DictionaryEntry objects, so each box shows Value, the display name, and
            // keeps Key, the field name.
            ListBox_Yes.ValueMember = "Key";
            ListBox_Yes.DisplayMember = "Value";

            ListBox_Fields.ValueMember = "Key";
            ListBox_Fields.DisplayMember = "Value";
        }

        /// <summary>
        /// Lookups search fieldsList, which BindFieldsList fills (as listFields) with the member
        /// columns and the member custom fields.
        /// </summary>
        private GridField GetFieldGridModel(string field)
        {
            // A linear scan that returns the first field whose name is exactly equal (ordinal,
            // case-sensitive), or null.
            foreach (GridField gf in fieldsList)
            {
                if (gf.Field == field)
                {
                    return gf;
                }
            }
            return null;
        }

        /// <summary>
        /// The "&lt;" button moves checked fields from the right-hand available box to the
        /// left-hand selected box, where they are added unchecked.
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            Dictionary<string, string> arrChecked = new Dictionary<string, string>();

            // Keyed by field name, so two checked items with the same key make Dictionary.Add
            // throw ArgumentException.
            arrChecked = GetCheckedItemsText(ListBox_Fields);
            foreach (KeyValuePair<string, string> kp in arrChecked)
            {
                ListBox_Yes.Items.Add(new DictionaryEntry(kp.Key, kp.Value));
            }
            // Removes from the highest checked index down, so earlier removals do not shift later
            // indices. With items 1 and 3 checked, item 3 is removed first and then item 1.
            for (int i = ListBox_Fields.CheckedIndices.Count - 1; i >= 0; i--)
            {
                ListBox_Fields.Items.RemoveAt(ListBox_Fields.CheckedIndices[i]);
            }

            ShowField();
        }

        /// <summary>
        /// Writes only the selected box. For example, Money and Point give "|Money^1|Point^1|".
        /// Available fields are not recorded and come back on the next load through the second pass
        /// of BindFieldsLi.
        /// </summary>
        private void ShowField()
        {
            string temp = "";
            StringBuilder myFields = new StringBuilder("|");

            for (int i = 0; i < ListBox_Yes.Items.Count; i++)
            {
                temp = ((DictionaryEntry)ListBox_Yes.Items[i]).Key.ToString();
                myFields.Append(temp + "^1|");
            }

            if (IsMemFieldsList)
            {
                new INIFile().IniWriteValue("config", "MemberVisibleField", myFields.ToString());
                // The in-memory value is updated as well as the INI file because BindListInit
                // reads INTConfig rather than the file.
                INTConfig.Face_MListField = myFields.ToString();
            }
            else
            {
                new INIFile().IniWriteValue("config", "ProductVisibleField", myFields.ToString());
                INTConfig.Face_GListField = myFields.ToString();
            }

            // Rebuilds the grid columns from the new string and reloads the data page.
            BindListInit();
        }

        private Dictionary<string, string> GetCheckedItemsText(CheckedListBox clb)
        {
            Dictionary<string, string> myDic = new Dictionary<string, string>();

            // Walks the checked indices in ascending order and casts each item to DictionaryEntry,
            // so any other item type throws InvalidCastException.
            IEnumerator it = clb.CheckedIndices.GetEnumerator();
            while (it.MoveNext())
            {
                int myInt = (int)it.Current;
                DictionaryEntry item = (DictionaryEntry)clb.Items[myInt];

                string key = item.Key.ToString();
                string str = ((DictionaryEntry)clb.Items[myInt]).Value.ToString();
                myDic.Add(key, str);
            }
            return myDic;
        }

        /// <summary>
        /// The "&gt;" button is the reverse move, from the selected box back to the available box.
        /// </summary>
        private void btnOut_Click(object sender, EventArgs e)
        {
            Dictionary<string, string> arrChecked = new Dictionary<string, string>();

            arrChecked = GetCheckedItemsText(ListBox_Yes);
            foreach (KeyValuePair<string, string> kp in arrChecked)
            {
                ListBox_Fields.Items.Add(new DictionaryEntry(kp.Key, kp.Value));
            }

            for (int i = ListBox_Yes.CheckedIndices.Count - 1; i >= 0; i--)
            {
                ListBox_Yes.Items.RemoveAt(ListBox_Yes.CheckedIndices[i]);
            }

            ShowField();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void btnPrint_Click(object sender, EventArgs e)
        {
            Decimal sumMoneyCount = 0;
            Decimal sumTotalMoneyCount = 0;
            double sumPint = 0;
            //读取XML文件
            XmlDocument xmls = new XmlDocument();
            xmls.Load(System.Windows.Forms.Application.StartupPath + "/Rdlc/MemShow.frx");
            // The template's nodes are found by position: the first child of the root's first
            // child receives Column definitions, and the second and third children of the root's
            // second child receive header and data text objects. All three are emptied first.
            System.Xml.XmlNode nodes = xmls.DocumentElement.ChildNodes[0].ChildNodes[0];
            if (nodes.HasChildNodes)
            {
                nodes.InnerXml = "";
            }
            System.Xml.XmlNode nodees = xmls.DocumentElement.ChildNodes[1].ChildNodes[1];
            if (nodees.HasChildNodes)
            {
                nodees.InnerXml = "";
            }
            System.Xml.XmlNode nodeee = xmls.DocumentElement.ChildNodes[1].ChildNodes[2];
            if (nodeee.HasChildNodes)
            {
                nodeee.InnerXml = "";
            }
            int address = 0;
            int width = 0;
            FastReport.Report main = new FastReport.Report();
            DataSet myDs = new DataSet();
            DataTable myDt = new DataTable();
            // Starts at Columns index 2, which skips the designer CheckBox and ID columns.
            // Reordering by the user changes only DisplayIndex, not this index.
            for (int rIndex = 0; rIndex < dataGridView_List.Columns.Count; rIndex++)
            {
                // The grid's pixel width becomes the report width, and address accumulates the
                // Left offset. With widths 100 and 120, the first cell is at Left 0, the second at
                // 100 and the next at 220.
                width = dataGridView_List.Columns[rIndex].Width;
                string colHead = dataGridView_List.Columns[rIndex].HeaderText;
                string name = dataGridView_List.Columns[rIndex].Name;
                if (rIndex >= 2)
                {
                    XmlElement xeSF = xmls.CreateElement("Column");
                    // MemName binds to Name. State, Sex and Birthday are redirected to the label
                    // columns computed below. LevelName is not computed here, so the report uses
                    // it as GetReportList returns it.
                    if (name == "MemName")
                    {
                        name = "Name";
                    }
                    if (name == "State")
                    {
                        name = "TypeName";
                    }
                    if (name == "LevelID")
                    {
                        name = "LevelName";
                    }
                    if (name == "Birthday")
                    {
                        name = "Birthday1";
                    }
                    if (name == "Sex")
                    {
                        name = "Sex1";
                    }
                    xeSF.SetAttribute("Name", name);
                    xeSF.SetAttribute("DataType", "System.String");
                    nodes.AppendChild(xeSF);
                    XmlElement xeSTD = xmls.CreateElement("TextObject");
                    xeSTD.SetAttribute("Name", "Text" + rIndex);
                    xeSTD.SetAttribute("Width", width.ToString());//设置数据的长度
                    xeSTD.SetAttribute("Left", address.ToString());
                    xeSTD.SetAttribute("Height", "37.8");
                    xeSTD.SetAttribute("Text", colHead);
                    xeSTD.SetAttribute("Border.Lines", "All");
                    xeSTD.SetAttribute("VertAlign", "Center");
                    xeSTD.SetAttribute("Font", "Arial, 8pt");
                    nodees.AppendChild(xeSTD);
                    XmlElement xeNum = xmls.CreateElement("TextObject");
                    // Data cells are numbered after all header numbers. With 8 grid columns,
                    // headers are Text2 to Text7 and data cells Text10 to Text15, so names never
                    // collide.
                    xeNum.SetAttribute("Name", "Text" + (int.Parse(dataGridView_List.Columns.Count.ToString()) + rIndex));
                    xeNum.SetAttribute("Width", width.ToString());
                    xeNum.SetAttribute("Left", address.ToString());
                    xeNum.SetAttribute("Height", "37.8");
                    // Refers to the table that is renamed to "Table" before the report is loaded.
                    xeNum.SetAttribute("Text", "[Table." + name + "]");
                    xeNum.SetAttribute("Border.Lines", "All");
                    xeNum.SetAttribute("VertAlign", "Center");
                    xeNum.SetAttribute("Font", "Arial, 8pt");
                    nodeee.AppendChild(xeNum);
                    // The file is written after each column, and the last write holds them all;
                    // this must happen before main.Load reads the file.
                    xmls.Save(System.Windows.Forms.Application.StartupPath + "/Rdlc/MemShow.frx");
                    address += width;
                    width = 0;
                    myDt.Columns.Add(name, typeof(string));
                }
            }
            // No page size is passed here, unlike the grid fetch.
            myDs = new MemCard().GetReportList(condition);
            myDs.Tables[0].Columns.Add("TypeName", typeof(string));
            myDs.Tables[0].Columns.Add("Sex1", typeof(string));
            myDs.Tables[0].Columns.Add("Birthday1", typeof(string));
            foreach (DataRow dr in myDs.Tables[0].Rows)
            {
                // Money and Point must parse as numbers; an empty TotalMoney is counted as 0.
                sumMoneyCount += decimal.Parse(dr["Money"].ToString());
                sumTotalMoneyCount += decimal.Parse(dr["TotalMoney"].ToString() == "" ? "0" : dr["TotalMoney"].ToString());
                sumPint += double.Parse(dr["Point"].ToString());
                dr["Sex1"] = dr["Sex"].ToString() == "1" ? "男" : dr["Sex"].ToString() == "2" ? "女" : "未知";
                dr["TypeName"] = dr["State"].ToString() == "0" ? "正常" : dr["State"].ToString() == "1" ? "锁定" : "挂失";
                dr["Birthday1"] = dr["EnableBirthday"].ToString() == "1" ? "未设置" : dr["Birthday"].ToString();
            }
            // Renamed so the "[Table.X]" expressions in the template resolve against this table.
            myDs.Tables[0].TableName = "Table";
            main.Load(System.Windows.Forms.Application.StartupPath + "/Rdlc/MemShow.frx");
            main.RegisterData(myDs);
            // This counts the rows of myDs, not the grid rows fetched with pageSize 20 in
            // BindListInit.
            main.SetParameterValue("sumNumber", myDs.Tables[0].Rows.Count);
            main.SetParameterValue("balanceMoneys", sumMoneyCount);
            main.SetParameterValue("sumMoneys", sumTotalMoneyCount);
            main.SetParameterValue("sumPoint", sumPint);
            main.Show();
            main.Dispose();
        }
    }
}
