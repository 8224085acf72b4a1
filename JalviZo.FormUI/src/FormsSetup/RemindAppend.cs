/*
 * Edits one reminder rule: its title, content, repeat type with a date list, and an optional set
 * of query conditions on a single table. On load the combo boxes are filled from the static
 * tables, fields and signs arrays, then an existing rule is read back (its conditions rebuilt from
 * the saved XML) or a new model is started. Conditions live in ruleList and listBoxRule side by
 * side; on save they are written both as Rule XML and as a select statement whose values are
 * formatted by SqlValue. The model is then added or updated and logged, and any close raises
 * RemindRuleClosed.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Text;
using System.Windows.Forms;
using System.Xml;
using JalviZo.BLL;
using JalviZo.Common;
using JalviZo.FormUI.Class;
using JalviZo.Model;

namespace JalviZo.FormUI.FormsSetup
{
    /// <summary>
    /// 增加或修改提醒规则
    /// </summary>
    /// <remarks>
    /// Type: 0一次性(Date 为日期), 1每天, 2每周(Date 为星期几, 0或7为星期日), 3每月(Date 为几号), 多个以逗号分隔.
    /// 查询条件存为 Rule (&lt;Rule Name Text&gt;&lt;Condition FieldName FieldText SignName SignText Value /&gt;&lt;/Rule&gt;,
    /// PromptSet 读 Text、FieldText、SignText、Value) 和 RuleSql (提醒日志生成时执行的查询, 查到记录才提醒).
    /// </remarks>
    public partial class RemindAppend : FormKeyShortcutSkin
    {
        /// <summary>
        /// 要修改的规则ID, 为0时增加新规则
        /// </summary>
        public int CurrentRemindID = 0;

        /// <summary>
        /// 窗口关闭 (提醒规则列表刷新)
        /// </summary>
        public event RemindRuleClosedHandler RemindRuleClosed;

        /// <summary>
        /// 可查询的表: 表名, 显示名, 查询结果列出的列
        /// </summary>
        private static readonly string[][] tables = {
            new string[] { "MemCard", "会员", "CardID as [卡号],Name as [姓名],Mobile as [手机]" },
            new string[] { "Goods", "商品", "GoodsCode as [编号],Name as [名称],[Number] as [库存]" } };

        /// <summary>
        /// 各表可作条件的字段: 字段名, 显示名, 类型(N数值 D日期 S文字)
        /// </summary>
        private static readonly string[][][] fields = {
            new string[][] {
                new string[] { "CardID", "卡号", "S" }, new string[] { "Name", "姓名", "S" },
                new string[] { "Mobile", "手机", "S" }, new string[] { "Point", "积分", "N" },
                new string[] { "Money", "余额", "N" }, new string[] { "OverCount", "剩余次数", "N" },
                new string[] { "Birthday", "生日", "D" }, new string[] { "PastTime", "到期时间", "D" },
                new string[] { "LastTime", "最后消费时间", "D" } },
            new string[][] {
                new string[] { "GoodsCode", "编号", "S" }, new string[] { "Name", "名称", "S" },
                new string[] { "Number", "库存", "N" }, new string[] { "Price", "单价", "N" } } };

        /// <summary>
        /// 比较符: 符号, 显示名
        /// </summary>
        private static readonly string[][] signs = {
            new string[] { "=", "等于" }, new string[] { "<>", "不等于" }, new string[] { ">", "大于" },
            new string[] { ">=", "大于等于" }, new string[] { "<", "小于" }, new string[] { "<=", "小于等于" },
            new string[] { "like", "包含" } };

        /// <summary>
        /// 已添加的条件, 与 listBoxRule 的项一一对应
        /// </summary>
        private List<TempRuleInfo> ruleList = new List<TempRuleInfo>();

        /// <summary>
        /// Either the loaded rule or a fresh model; its ID decides in buttonSave_Click whether Add
        /// or Update is called.
        /// </summary>
        private ModelRemindRule remindRule;

        public RemindAppend()
        {
            InitializeComponent();
        }

        private void RemindAppend_Load(object sender, EventArgs e)
        {
            comboBoxType.Items.AddRange(new object[] { "一次性", "每天", "每周", "每月" });
            foreach (string[] sign in signs)
            {
                comboBoxSign.Items.Add(sign[1]);
            }
            foreach (string[] table in tables)
            {
                comboBoxTable.Items.Add(table[1]);
            }
            comboBoxSign.SelectedIndex = 0;
            // Setting the table index fires comboBoxTable_SelectedIndexChanged, which fills
            // comboBoxField, so the field list exists before any condition is added.
            comboBoxTable.SelectedIndex = 0;
            comboBoxType.SelectedIndex = 0;

            // An ID of 0, or an ID for which nothing is returned, falls back to a new rule with
            // today's date in the date box.
            remindRule = CurrentRemindID == 0 ? null : new RemindRule().GetModel(CurrentRemindID);
            if (remindRule == null)
            {
                remindRule = new ModelRemindRule();
                textBoxDate.Text = DateTime.Today.ToString("yyyy-MM-dd");
                return;
            }

            textBoxTitle.Text = remindRule.Title;
            textBoxContent.Text = remindRule.Content;
            // A stored type outside 0 to 3 shows as one-time (0) instead of failing on an index
            // beyond the four items.
            comboBoxType.SelectedIndex = remindRule.Type < 4 ? remindRule.Type : 0;
            textBoxDate.Text = remindRule.Date;
            LoadRule(remindRule.Rule);
        }

        /// <summary>
        /// 读出已保存的条件
        /// </summary>
        private void LoadRule(string strXml)
        {
            if (string.IsNullOrEmpty(strXml))
            {
                return;
            }
            try
            {
                XmlDocument docRule = new XmlDocument();
                docRule.LoadXml(strXml);
                for (int i = 0; i < tables.Length; i++)
                {
                    // The table is selected before conditions are added because the table change
                    // handler clears ruleList and listBoxRule; done afterwards it would wipe the
                    // loaded conditions.
                    if (tables[i][0] == docRule.DocumentElement.GetAttribute("Name"))
                    {
                        comboBoxTable.SelectedIndex = i;
                    }
                }
                foreach (XmlNode node in docRule.DocumentElement.ChildNodes)
                {
                    XmlElement c = (XmlElement)node;
                    // Every child node is cast to XmlElement; a node of another kind, like
                    // malformed XML, ends in the catch below with the conditions read so far kept.
                    AddRule(new TempRuleInfo(docRule.DocumentElement.GetAttribute("Name"), docRule.DocumentElement.GetAttribute("Text"),
                        c.GetAttribute("FieldName"), c.GetAttribute("FieldText"), c.GetAttribute("SignName"), c.GetAttribute("SignText"),
                        c.GetAttribute("Value")));
                }
            }
            catch
            {
                MessageBox.Show("查询条件格式读取失败!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// Adds to ruleList and listBoxRule together so both keep the same indexes, which
        /// buttonDeleteRule_Click relies on; a condition shows as, e.g., "积分 大于 100".
        /// </summary>
        private void AddRule(TempRuleInfo rule)
        {
            ruleList.Add(rule);
            listBoxRule.Items.Add(string.Format("{0} {1} {2}", rule.FieldText, rule.SignText, rule.Value));
        }

        private void comboBoxType_SelectedIndexChanged(object sender, EventArgs e)
        {
            string[] info = { "日期, 如 2015-05-01, 多个以逗号分隔", "每天提醒, 不需日期",
                "星期几(0或7为星期日), 如 1,3,5", "每月几号, 如 1,15" };
            // The hint text is picked by the same index as the type, so info must stay in the
            // order of the four type items.
            labelDateInfo.Text = info[comboBoxType.SelectedIndex];
            // Type 1 (daily) needs no dates, so the date box is disabled; buttonSave_Click also
            // stores an empty Date for it.
            textBoxDate.Enabled = comboBoxType.SelectedIndex != 1;
        }

        /// <summary>
        /// 换表时清除已添加的条件 (一条规则只查一个表)
        /// </summary>
        private void comboBoxTable_SelectedIndexChanged(object sender, EventArgs e)
        {
            comboBoxField.Items.Clear();
            // Field choices come from fields at the table's index, so tables and fields must stay
            // aligned by position.
            foreach (string[] field in fields[comboBoxTable.SelectedIndex])
            {
                comboBoxField.Items.Add(field[1]);
            }
            comboBoxField.SelectedIndex = 0;
            ruleList.Clear();
            listBoxRule.Items.Clear();
        }

        private void buttonAddRule_Click(object sender, EventArgs e)
        {
            string[] table = tables[comboBoxTable.SelectedIndex];
            // The field row is looked up through the current table's index, since comboBoxField
            // only lists that table's fields.
            string[] field = fields[comboBoxTable.SelectedIndex][comboBoxField.SelectedIndex];
            string[] sign = signs[comboBoxSign.SelectedIndex];
            // SqlValue serves here only as a type check; the trimmed raw text is stored and turned
            // into SQL again at save time.
            if (SqlValue(field[2], sign[0], textBoxValue.Text.Trim()) == null)
            {
                MessageBox.Show("条件的值输入错误!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                textBoxValue.Focus();
                return;
            }
            AddRule(new TempRuleInfo(table[0], table[1], field[0], field[1], sign[0], sign[1], textBoxValue.Text.Trim()));
            textBoxValue.Text = "";
        }

        private void buttonDeleteRule_Click(object sender, EventArgs e)
        {
            // SelectedIndex is -1 when nothing is selected, so the click then does nothing.
            int index = listBoxRule.SelectedIndex;
            if (index >= 0)
            {
                ruleList.RemoveAt(index);
                listBoxRule.Items.RemoveAt(index);
            }
        }

        /// <summary>
        /// 条件值写入查询语句的形式, 值不合字段类型时为 null
        /// </summary>
        private static string SqlValue(string fieldType, string sign, string value)
        {
            decimal number;
            DateTime date;
            // "like" is checked first, so a contains-condition on a number or date field is
            // wrapped as text, e.g. 100 gives '%100%'.
            if (sign == "like")
            {
                // Single quotes are doubled so the value stays one string literal, e.g. O'Neil
                // becomes '%O''Neil%'.
                return "'%" + value.Replace("'", "''") + "%'";
            }
            if (fieldType == "N")
            {
                // Parsing uses the current culture but output uses the invariant one, so the SQL
                // always has a dot decimal, e.g. 12.50 stays 12.50; text that is not a number
                // gives null.
                return decimal.TryParse(value, out number) ? number.ToString(CultureInfo.InvariantCulture) : null;
            }
            if (fieldType == "D")
            {
                // Any parseable date is normalised and wrapped in #, e.g. 2015-5-1 becomes
                // #2015-05-01#.
                return DateTime.TryParse(value, out date) ? "#" + date.ToString("yyyy-MM-dd") + "#" : null;
            }
            // Other text fields become a quoted literal with quotes doubled, e.g. abc becomes
            // 'abc'.
            return "'" + value.Replace("'", "''") + "'";
        }

        /// <summary>
        /// 日期栏是否符合提醒方式
        /// </summary>
        private bool CheckDate()
        {
            int type = comboBoxType.SelectedIndex;
            if (type == 1)
            {
                return true;
            }
            // Each comma-separated item is checked; empty text splits to one empty item, which
            // fails for types 0, 2 and 3.
            foreach (string item in textBoxDate.Text.Split(','))
            {
                DateTime date;
                int number;
                // Type 0 needs dates, type 2 weekdays 0 to 7 (so 1,3,5 passes and 8 fails), type 3
                // days 1 to 31 (so 0 or 32 fails).
                if ((type == 0 && !DateTime.TryParse(item.Trim(), out date)) ||
                    (type == 2 && !(int.TryParse(item.Trim(), out number) && number >= 0 && number <= 7)) ||
                    (type == 3 && !(int.TryParse(item.Trim(), out number) && number >= 1 && number <= 31)))
                {
                    return false;
                }
            }
            return true;
        }

        private void buttonSave_Click(object sender, EventArgs e)
        {
            if (textBoxTitle.Text.Trim() == "")
            {
                MessageBox.Show("请输入标题!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                textBoxTitle.Focus();
                return;
            }
            if (!CheckDate())
            {
                MessageBox.Show("日期输入错误!" + labelDateInfo.Text, "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                textBoxDate.Focus();
                return;
            }

            // 条件 XML 与查询语句
            string rule = "";
            string ruleSql = "";
            // With no conditions, Rule and RuleSql are both saved as empty strings.
            if (ruleList.Count > 0)
            {
                string[] table = tables[comboBoxTable.SelectedIndex];
                XmlDocument docRule = new XmlDocument();
                XmlElement root = docRule.CreateElement("Rule");
                root.SetAttribute("Name", table[0]);
                root.SetAttribute("Text", table[1]);
                docRule.AppendChild(root);
                StringBuilder where = new StringBuilder();
                foreach (TempRuleInfo info in ruleList)
                {
                    XmlElement condition = docRule.CreateElement("Condition");
                    condition.SetAttribute("FieldName", info.FieldName);
                    condition.SetAttribute("FieldText", info.FieldText);
                    condition.SetAttribute("SignName", info.SignName);
                    condition.SetAttribute("SignText", info.SignText);
                    condition.SetAttribute("Value", info.Value);
                    root.AppendChild(condition);

                    // A field name not found in the current table's list, such as one from loaded
                    // XML, is treated as text.
                    string fieldType = "S";
                    foreach (string[] field in fields[comboBoxTable.SelectedIndex])
                    {
                        if (field[0] == info.FieldName)
                        {
                            fieldType = field[2];
                        }
                    }
                    where.AppendFormat(" and [{0}] {1} {2}", info.FieldName, info.SignName, SqlValue(fieldType, info.SignName, info.Value));
                }
                rule = docRule.OuterXml;
                ruleSql = "select " + table[2] + " from " + table[0] + " where 1=1" + where.ToString();
            }

            remindRule.Title = textBoxTitle.Text.Trim();
            remindRule.Content = textBoxContent.Text;
            // The combo index is the stored type value, so the type items must stay in the 0 to 3
            // order described above.
            remindRule.Type = (byte)comboBoxType.SelectedIndex;
            remindRule.Date = comboBoxType.SelectedIndex == 1 ? "" : textBoxDate.Text.Trim();
            remindRule.Rule = rule;
            remindRule.RuleSql = ruleSql;

            RemindRule bll = new RemindRule();
            // CreateTime is set only for a new rule; an update keeps whatever the loaded model
            // holds.
            if (remindRule.ID == 0)
            {
                remindRule.CreateTime = DateTime.Now;
                bll.Add(remindRule);
            }
            else
            {
                bll.Update(remindRule);
            }
            new SysLog().Add(new ModelSysLog(INTConfig.CurrentMaster, "提醒管理", remindRule.ID == 0 ? ManageType.新增 : ManageType.Curing,
                string.Format("保存提醒规则成功,标题:{0}规则:{1}", remindRule.Title, ruleSql), DateTime.Now));
            MessageBox.Show("操作成功！");
            this.Close();
        }

        private void buttonClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void RemindAppend_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Raised after a save and after a plain close alike; the null check covers a form
            // opened with no subscriber.
            if (RemindRuleClosed != null)
            {
                RemindRuleClosed();
            }
        }
    }
}
