/*
 * Lists reminder rules in a read-only grid and lets the user add, edit or delete them. BindList
 * reads every rule through RemindRule, turns the numeric type code into a label, and flattens each
 * rule's XML into one text cell, with conditions separated by "&". CellFormatting then turns those
 * separators into line breaks and sizes the row to fit. Toolbar buttons, the context menu and
 * double-click all lead to shared edit and delete helpers, which read the selected row's hidden
 * ID. After any change, BindList reloads the whole grid, either directly or through the editor's
 * RemindRuleClosed event.
 */
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using JalviZo.BLL;
using JalviZo.FormUI.Class;
using System.Xml;

namespace JalviZo.FormUI.FormsSetup
{
    public partial class PromptSet : FormKeyShortcutSkin
    {


        public PromptSet()
        {
            InitializeComponent();
            // These handlers are attached here, while the designer attaches only CellFormatting
            // and Load.
            dataGridView_List.CellMouseClick += dataGridView_List_CellMouseClick;
            dataGridView_List.CellDoubleClick += dataGridView_List_CellDoubleClick;
            // The grid is filled row by row in BindList, so automatic columns would only get in
            // the way.
            dataGridView_List.AutoGenerateColumns = false;

            dataGridView_List.RowsDefaultCellStyle.WrapMode = DataGridViewTriState.True;
            // Index 3 is the rule column, which holds several lines of text.
            dataGridView_List.Columns[3].CellTemplate.Style.WrapMode = DataGridViewTriState.True;
            dataGridView_List.AlternatingRowsDefaultCellStyle.WrapMode = DataGridViewTriState.True;
        }

        /// <summary>
        /// Rebuilds the grid from scratch. Cells are added in the designer's column order (ID,
        /// Title, Type, Rule, Date), and the edit and delete helpers depend on the ID staying in
        /// cell 0.
        /// </summary>
        private void BindList()
        {
            RemindRule bll = new RemindRule();
            DataSet ds = bll.GetList("");
            dataGridView_List.Rows.Clear();

            foreach (DataRow dr in ds.Tables[0].Rows)
            {
                // A type code other than 0 to 3 leaves this cell empty.
                string type = "";
                if (dr["Type"].ToString() == "0")
                {
                    type = "一次性";
                }
                else if (dr["Type"].ToString() == "1")
                {
                    type = "每天";
                }
                else if (dr["Type"].ToString() == "2")
                {
                    type = "每周";
                }
                else if (dr["Type"].ToString() == "3")
                {
                    type = "每月";
                }

                // Each condition becomes "表[table] 条件[field sign value]&". For example, two
                // conditions give "表[A] 条件[x = 1]&表[A] 条件[y > 2]&", with a trailing "&".
                StringBuilder strRule = new StringBuilder();

                XmlDocument docRule = new XmlDocument();
                string strXml = dr["Rule"].ToString();
                // An empty rule leaves the cell empty and skips the XML parse.
                if (strXml != "")
                {
                    try
                    {
                        // The root element's Text attribute names the table, and each child node
                        // is one condition with FieldText, SignText and Value attributes.
                        docRule.LoadXml(strXml);

                        XmlNodeList conditionList = docRule.DocumentElement.ChildNodes;

                        foreach (XmlNode cNode in conditionList)
                        {
                            strRule.AppendFormat("表[{0}] 条件[{1} {2} {3}]&",
                                docRule.DocumentElement.Attributes["Text"].InnerText, cNode.Attributes["FieldText"].InnerText,
                                cNode.Attributes["SignText"].InnerText, cNode.Attributes["Value"].InnerText);
                        }
                    }
                    catch
                    {
                        // Malformed XML or a missing attribute lands here. Any conditions already
                        // appended stay in front of this message.
                        strRule.Append("格式读取失败");
                    }
                }
                dataGridView_List.Rows.Add(new object[] { dr["ID"].ToString(), dr["Title"].ToString(), type, strRule.ToString(), dr["CreateTime"].ToString() });
            }
        }

        /// <summary>
        /// Wired to the form's Load event, so the grid is filled once when the form opens.
        /// </summary>
        private void Remind_Set_Load(object sender, EventArgs e)
        {
            BindList();
        }

        private void dataGridView_List_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            if (e.RowIndex >= 0 && e.ColumnIndex == 3)
            {
                string value = e.Value != null ? e.Value.ToString() : "";
                string[] values = value.Split("&".ToCharArray());
                if (value == "")
                    return;

                Graphics g = e.Graphics;
                //定义支持换行的绘图方式
                Color forColor = e.CellStyle.ForeColor;
                Color backColor = e.CellStyle.BackColor;
                Font font = e.CellStyle.Font;

                if (dataGridView_List.Rows[e.RowIndex].Selected == true)
                {
                    forColor = Color.White;
                    backColor = Color.FromArgb(51, 153, 255);
                }

                int height = 20;


                int x, y, width, realheight;
                x = e.CellBounds.Left + e.CellStyle.Padding.Left;
                y = e.CellBounds.Top + e.CellStyle.Padding.Top;
                width = e.CellBounds.Width - (e.CellStyle.Padding.Left + e.CellStyle.Padding.Right);
                realheight = height + (e.CellStyle.Padding.Top + e.CellStyle.Padding.Bottom);

                g.FillRectangle(new SolidBrush(backColor), e.CellBounds);

                int k = 0;
                foreach (string str in values)
                {
                    int realY = y + k * height;
                    TextRenderer.DrawText(e.Graphics, str, font, new Rectangle(x, realY, width, realheight), forColor, TextFormatFlags.EndEllipsis | TextFormatFlags.PreserveGraphicsClipping);
                    k++;
                }

                if (k > 1)
                    dataGridView_List.Rows[e.RowIndex].Height = (k - 1) * height;
                dataGridView_List.Rows[e.RowIndex].Cells[e.ColumnIndex].ToolTipText = value.Replace("&", "\n");
                e.Handled = true;
            }
        }

        /// <summary>
        /// The header row, index -1, is ignored.
        /// </summary>
        private void dataGridView_List_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.RowIndex == -1) return;

            // Selects the clicked row first, so a right-click menu acts on that row. Because
            // MultiSelect is off, this replaces any earlier selection.
            dataGridView_List.Rows[e.RowIndex].Selected = true;

            if (e.Button == MouseButtons.Right)
            {
                // The cursor position is converted to grid coordinates because the menu is shown
                // relative to the grid.
                Point p = this.dataGridView_List.PointToClient(Cursor.Position);
                this.contextMenuStrip_Right.Show(this.dataGridView_List, p);
            }
        }

        /// <summary>
        /// Called through the editor's RemindRuleClosed event, so the grid reflects whatever the
        /// editor saved.
        /// </summary>
        private void remAdd_RemindRuleClosed()
        {
            BindList();
        }

        private void ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ToolStripMenuItem btn = (ToolStripMenuItem)sender;

            // The cases match the Name values set in the designer. Renaming an item there silently
            // disables its action.
            switch (btn.Name)
            {
                case "ToolStripMenuItem_Edit":
                    EditRemind();
                    break;
                case "ToolStripMenuItem_Delete":
                    DeleteRemind();
                    break;
            }
        }

        private void dataGridView_List_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex >= 0)
            {
                EditRemind();
            }
        }

        private void button_Close_Click(object sender, EventArgs e)
        {
            this.Close();
        }


        /// <summary>
        /// The value is replaced with "\n" line breaks, so on later formatting passes the split
        /// finds no "&amp;", and the row height set here is left alone.
        /// </summary>
        private void dataGridView_List_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            if (e.RowIndex == -1) return;
            if (e.ColumnIndex == 3)
            {
                string value = dataGridView_List.Rows[e.RowIndex].Cells[3].Value.ToString();
                dataGridView_List.Rows[e.RowIndex].Cells[3].Value = value.Replace("&", "\n");

                // Counts the pieces left by the trailing "&". For the two-condition example, the
                // split gives 3 pieces, so the height becomes (3 - 1) * 20 = 40.
                string[] values = value.Split("&".ToCharArray());
                if (values.Length > 1)
                {
                    dataGridView_List.Rows[e.RowIndex].Height = (values.Length - 1) * 20;
                }
            }
        }

        /// <summary>
        /// Runs only when exactly one row is selected. The ID comes from the hidden first column,
        /// and int.Parse throws if that column is not an integer.
        /// </summary>
        void EditRemind()
        {
            if (dataGridView_List.SelectedRows.Count != 1) return;
            int currentIndex = int.Parse(dataGridView_List.SelectedRows[0].Cells[0].Value.ToString());

            // Setting CurrentRemindID puts the shared editor into edit mode for that rule. The add
            // path leaves it unset.
            RemindAppend ra = new RemindAppend();
            ra.CurrentRemindID = currentIndex;
            ra.RemindRuleClosed += new RemindRuleClosedHandler(remAdd_RemindRuleClosed);
            // The editor is shown modally, and the grid reloads through RemindRuleClosed.
            ra.ShowDialog();
        }

        void DeleteRemind()
        {
            if (dataGridView_List.SelectedRows.Count != 1) return;
            int currentIndex = int.Parse(dataGridView_List.SelectedRows[0].Cells[0].Value.ToString());
            // Button2 makes "No" the default, so pressing Enter does not delete.
            DialogResult dr = MessageBox.Show("确定要删除此提醒么?此操作不可恢复.", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2);
            if (dr == DialogResult.Yes)
            {
                RemindRule bll = new RemindRule();
                bll.Delete(currentIndex);

                // Title and rule are read from the still-selected row before BindList clears the
                // grid. The rule text may already contain the line breaks that CellFormatting put
                // in.
                string Title = dataGridView_List.SelectedRows[0].Cells[1].Value.ToString();
                string Rule = dataGridView_List.SelectedRows[0].Cells[3].Value.ToString();
                SysLog log = new SysLog();
               
                // Records who deleted which rule, using the current master and the time of the
                // deletion.
                log.Add(new JalviZo.Model.ModelSysLog(INTConfig.CurrentMaster, "提醒管理", JalviZo.Common.ManageType.Delete, string.Format("删除提醒规则成功,标题:{0}规则:{1}", Title, Rule), DateTime.Now));

                BindList();
            }
        }

        private void toolStripButton_Item_Click(object sender, EventArgs e)
        {

            ToolStripButton btn = (ToolStripButton)sender;

            // One handler serves all four toolbar buttons and tells them apart by their designer
            // Name.
            switch (btn.Name)
            {
                case "toolStripButton_Add":
                    // A new editor gets no CurrentRemindID, so it creates a rule and refreshes the
                    // grid on close.
                    RemindAppend ra = new RemindAppend();
                    ra.RemindRuleClosed += new RemindRuleClosedHandler(remAdd_RemindRuleClosed);
                    ra.ShowDialog();
                    break;
                case "toolStripButton_Edit":
                    EditRemind();
                    break;
                case "toolStripButton_Delete":
                    DeleteRemind();
                    break;
                case "toolStripButton_Close":
                    this.Close();
                    break;
            }
        }
    }
}
