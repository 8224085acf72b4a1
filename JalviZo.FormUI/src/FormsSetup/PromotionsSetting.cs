/*
 * Lets the user browse saved promotion rules in a grid and edit one rule at a time in a single
 * editor that also serves as the add form. On load the grid is filled and the editor reset.
 * Clicking a row loads that rule into the editor and stores its ID in currentID. Saving inserts a
 * new rule when currentID is 0 and updates the loaded rule otherwise, then refreshes the grid and
 * resets the editor. currentID is the only state the handlers share, so whatever sets it decides
 * whether the next save adds or updates.
 */
using System;
using System.Windows.Forms;
using JalviZo.Common;
using JalviZo.FormUI.Class;
using JalviZo.Model;

namespace JalviZo.FormUI.FormsSetup
{
    /// <summary>
    /// 充值优惠活动设置
    /// </summary>
    /// <remarks>
    /// Lists and edits the recharge promotions (ActivityRule Type 0) that FormRechargeMoney offers:
    /// "recharge Reach, get Gave", once or per whole multiple (IsDouble). The period is stored in
    /// Deadline as the data layer reads it: DeadlineType 0 "yyyy-MM-dd|yyyy-MM-dd", 1 weekdays
    /// ",0,6," (0 is Sunday), 2 days of the month ",1,15,", 3 the member's birthday (at most one
    /// enabled). The rule values are kept as the rule XML. Rules are not deleted, only disabled.
    /// </remarks>
    public partial class PromotionsSetting : FormKeyShortcutSkin
    {
        /// <summary>
        /// 正在修改的活动ID (0 为新增)
        /// </summary>
        private int currentID = 0;

        public PromotionsSetting()
        {
            InitializeComponent();
        }

        private void PromotionsSetting_Load(object sender, EventArgs e)
        {
            // ClearForm sets currentID to 0, so a save made right after opening the form adds a
            // new rule.
            BindList();
            ClearForm();
        }

        /// <summary>
        /// 绑定充值活动列表
        /// </summary>
        private void BindList()
        {
            // Rows are cleared first so that the refresh after each save does not duplicate
            // entries.
            dataGridView_List.Rows.Clear();
            // 2: 启用和停用的都列出
            foreach (JalviZo.Model.Client.ModelActivityRule rule in new BLL.ActivityRule().GetActivityRuleList(2))
            {
                // The same list holds rules of other kinds, and they are skipped here.
                if (rule.Type != "充值")
                {
                    continue;
                }
                // The first cell holds the rule ID, which dataGridView_List_CellClick casts back
                // to int, so that column must stay first.
                dataGridView_List.Rows.Add(rule.ID, rule.Title, rule.Time, rule.Reach.ToString(StringConstant.moneyFormat),
                    rule.Gave.ToString(StringConstant.moneyFormat), rule.IsDouble == 1 ? "是" : "否", rule.Enble ? "启用" : "停用");
            }
        }

        /// <summary>
        /// 清空编辑内容 (新增)
        /// </summary>
        private void ClearForm()
        {
            currentID = 0;
            textBox_Title.Text = "";
            // If the index changes, this raises SelectedIndexChanged, which enables the date
            // pickers and disables the day list.
            comboBox_DeadlineType.SelectedIndex = 0;
            dateTimePicker_Start.Value = DateTime.Today;
            // A new rule defaults to a one-month range starting today.
            dateTimePicker_End.Value = DateTime.Today.AddMonths(1);
            textBox_Days.Text = "";
            textBox_Reach.Text = "0";
            textBox_Gave.Text = "0";
            checkBox_IsDouble.Checked = false;
            checkBox_Enble.Checked = true;
            groupBox_Edit.Text = "新增活动";
        }

        private void dataGridView_List_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Header clicks give a RowIndex of -1 and are ignored.
            if (e.RowIndex < 0)
            {
                return;
            }
            // The rule is read again by ID instead of from the grid cells, so the editor shows the
            // stored values.
            ModelActivityRule model = new BLL.ActivityRule().GetModel((int)dataGridView_List.Rows[e.RowIndex].Cells[0].Value);
            if (model == null)
            {
                return;
            }
            // This fills Reach, Gave and IsDouble from the stored rule XML, so it must run before
            // those values are read below.
            model.RuleXMLCastRules();
            currentID = model.ID;
            textBox_Title.Text = model.Title;
            // The type is set before the inputs are filled, so its change handler enables the
            // inputs that match the type.
            comboBox_DeadlineType.SelectedIndex = model.DeadlineType;
            textBox_Days.Text = "";
            if (model.DeadlineType == 0)
            {
                // In "yyyy-MM-dd|yyyy-MM-dd" the first ten characters are the start date and the
                // last ten are the end date.
                dateTimePicker_Start.Value = DateTime.Parse(model.Deadline.Substring(0, 10));
                dateTimePicker_End.Value = DateTime.Parse(model.Deadline.Substring(model.Deadline.Length - 10));
            }
            else if (model.DeadlineType != 3)
            {
                // The outer commas are removed for editing, so ",0,6," shows as "0,6", and saving
                // adds them back.
                textBox_Days.Text = model.Deadline.Trim(',');
            }
            textBox_Reach.Text = model.Reach.ToString();
            textBox_Gave.Text = model.Gave.ToString();
            checkBox_IsDouble.Checked = model.IsDouble == 1;
            checkBox_Enble.Checked = model.Enble == 1;
            groupBox_Edit.Text = "修改活动";
        }

        private void comboBox_DeadlineType_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The date pickers are used only for type 0 and the day list only for types 1 and 2.
            // Type 3 uses neither.
            dateTimePicker_Start.Enabled = dateTimePicker_End.Enabled = comboBox_DeadlineType.SelectedIndex == 0;
            textBox_Days.Enabled = comboBox_DeadlineType.SelectedIndex == 1 || comboBox_DeadlineType.SelectedIndex == 2;
        }

        private void button_New_Click(object sender, EventArgs e)
        {
            ClearForm();
        }

        private void button_Save_Click(object sender, EventArgs e)
        {
            decimal reach, gave;
            if (textBox_Title.Text.Trim() == "")
            {
                MessageBox.Show("请输入活动名称!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                textBox_Title.Focus();
                return;
            }
            // Reach must be positive, while Gave may be zero. Both values are used below only when
            // every part of this condition is false, which also means both parsed.
            if (!decimal.TryParse(textBox_Reach.Text, out reach) || reach <= 0 || !decimal.TryParse(textBox_Gave.Text, out gave) || gave < 0)
            {
                MessageBox.Show("请输入正确的充值金额和赠送金额!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                textBox_Reach.Focus();
                return;
            }
            int deadlineType = comboBox_DeadlineType.SelectedIndex;
            string deadline = "";
            if (deadlineType == 0)
            {
                deadline = dateTimePicker_Start.Value.ToString("yyyy-MM-dd") + "|" + dateTimePicker_End.Value.ToString("yyyy-MM-dd");
            }
            else if (deadlineType != 3)
            {
                // Input made only of commas and spaces counts as empty.
                if (textBox_Days.Text.Trim(',', ' ') == "")
                {
                    MessageBox.Show("请输入活动日期!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    textBox_Days.Focus();
                    return;
                }
                // Spaces are removed and the value is wrapped in commas, so " 1, 15 " becomes
                // ",1,15,".
                deadline = "," + textBox_Days.Text.Replace(" ", "").Trim(',') + ",";
            }
            // One BLL instance serves the birthday check, the reload and the save.
            BLL.ActivityRule bll = new BLL.ActivityRule();
            // 充值时只取唯一启用的生日优惠
            if (deadlineType == 3 && checkBox_Enble.Checked && bll.Exists(currentID, 3, 0))
            {
                MessageBox.Show("已有启用的会员生日优惠!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            // When editing, the stored rule is loaded again, so fields this form does not show
            // keep their values.
            ModelActivityRule model = currentID == 0 ? new ModelActivityRule() : bll.GetModel(currentID);
            model.Title = textBox_Title.Text.Trim();
            model.DeadlineType = deadlineType;
            model.Deadline = deadline;
            model.Type = 0;
            model.Enble = checkBox_Enble.Checked ? 1 : 0;
            model.Reach = reach;
            model.Gave = gave;
            model.IsDouble = checkBox_IsDouble.Checked ? 1 : 0;
            // This writes the rule values into the rule XML, so it must come after Reach, Gave and
            // IsDouble are set.
            model.RulesCastRuleXML();
            // Remark is set to an empty string so the rule is not saved with a null Remark.
            if (model.Remark == null)
            {
                model.Remark = "";
            }
            if (currentID == 0)
            {
                // Only new rules get a creation time, and updates keep the one already stored.
                model.CreateTime = DateTime.Now;
                bll.Add(model);
            }
            else
            {
                bll.Update(model);
            }
            MessageBox.Show("优惠活动已保存.", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
            // The grid is rebuilt and the editor reset, so the next save adds a new rule unless a
            // row is clicked again.
            BindList();
            ClearForm();
        }

        private void button_Close_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
