/*
 * Builds a summary statistics window that totals money by payment channel for a chosen time range
 * and operator, then shows the figures on labels and can pass them to a printable report. On load
 * the form fills the operator list and sets default dates. A query click first calls
 * BindParameter, which writes the shared fields masterID, time1 and time2, and then reads a
 * four-table DataSet from ContextAndReport. The pipe-separated amount strings in tables 1 and 2
 * are summed into eight-slot arrays per category, and the label texts are built from those sums.
 * Printing reads only the label texts, so it reflects the last successful query, or the designer's
 * zero texts if no query has run.
 */
#region 命名空间

using System;
using System.Data;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using JalviZo.Common;
using JalviZo.BLL;
using JalviZo.Skin.Control;
using JalviZo.Controls;
using JalviZo.FormUI.Class;

#endregion

namespace JalviZo.FormUI.Report
{
    /// <summary>
    /// 综合统计
    /// </summary>
    public class ReportTotal : FormKeyShortcutSkin
    {
        #region 数据成员
        /// <summary>
        /// Operator filter passed to the report query. It is set in BindParameter from the selected
        /// combo entry and is 0 when the first "所有操作员" entry is chosen.
        /// </summary>
        int masterID;
        /// <summary>
        /// Inclusive start of the query range. BindParameter writes it before each query, and
        /// button_Query_Click also uses it for the lblTime caption.
        /// </summary>
        DateTime time1;
        /// <summary>
        /// End of the query range. The preset choices set it to 23:59:59 of the end day, so that
        /// whole day falls inside the range.
        /// </summary>
        DateTime time2;
        #endregion

        #region 构造函数
        /// <summary>
        /// The form builds only its controls here. Data loading waits for the Load event, which is
        /// wired to MemberReport_Load inside InitializeComponent.
        /// </summary>
        public ReportTotal()
        {
            InitializeComponent();
        }
        #endregion

        #region 事件
        /// <summary>
        /// 绑定操作员
        /// </summary>
        private void BindMaster()
        {
            // Table 0 of the Master list must contain Name and ID columns, because each row
            // becomes one combo entry.
            DataTable data = (new JalviZo.BLL.Master()).GetList().Tables[0];
            // The catch-all entry stores the int 0, while the operator entries store ID strings.
            // BindParameter handles both kinds by calling ToString and then int.Parse.
            comboBox_Master.Items.Add(new System.Collections.DictionaryEntry("所有操作员", 0));
            foreach (DataRow row in data.Rows)
            {
                // Key is the shown name and Value is the ID text. Because the items are
                // DictionaryEntry values, the Key and Value property names below select what is
                // displayed and what is taken as the value.
                this.comboBox_Master.Items.Add(new System.Collections.DictionaryEntry(row["Name"].ToString(), row["ID"].ToString()));
            }
            this.comboBox_Master.DisplayMember = "Key";
            this.comboBox_Master.ValueMember = "Value";
            // Selecting index 0 makes SelectedItem non-null. BindParameter casts SelectedItem to
            // DictionaryEntry, so a query needs a selection to exist.
            this.comboBox_Master.SelectedIndex = 0;
        }

        /// <summary>
        /// 窗体加载
        /// </summary>
        private void MemberReport_Load(object sender, EventArgs e)
        {
            // The custom range defaults to one month back through today. The designer checks
            // radioButton_Today first, so these pickers start disabled and are enabled only by
            // radioButton_Span_CheckedChanged.
            dateTimePicker_Start.Text = DateTime.Now.AddMonths(-1).ToShortDateString();
            dateTimePicker_End.Text = DateTime.Now.ToShortDateString();
            dateTimePicker_Start.Enabled = false;
            dateTimePicker_End.Enabled = false;
            maskedTextBox_Start.Enabled = false;
            maskedTextBox_End.Enabled = false;
            // The masked boxes use the mask 00:00:00, so these defaults make a custom range cover
            // whole days, from the first second of the start date to the last second of the end
            // date.
            maskedTextBox_Start.Text = "00:00:00";
            maskedTextBox_End.Text = "23:59:59";
            // Binding runs on every load, and Items.Add appends to the list. The list holds one
            // copy because Load fires once per form instance.
            BindMaster();
        }

        /// <summary>
        /// 取得用户输入的条件
        /// </summary>
        /// <returns></returns>
        private bool BindParameter()
        {
            // Reads the operator ID back from the selected DictionaryEntry value. An ID string
            // that is not an integer makes int.Parse throw before any time is computed.
            masterID = int.Parse(((System.Collections.DictionaryEntry)comboBox_Master.SelectedItem).Value.ToString());
            // The radio buttons are checked in order and the first checked one sets the range. If
            // none were checked, time1 and time2 would keep their values from the previous query.
            if (radioButton_Today.Checked)
            {
                this.time1 = DateTime.Today;
                // Example: today at midnight plus 23h 59m 59s gives the same date at 23:59:59, so
                // the range is the whole current day.
                this.time2 = DateTime.Today.AddHours(23).AddMinutes(59).AddSeconds(59);
            }
            else if (radioButton_Yesterday.Checked)
            {
                this.time1 = DateTime.Today.AddDays(-1);
                this.time2 = DateTime.Today.AddDays(-1).AddHours(23).AddMinutes(59).AddSeconds(59);
            }
            else if (radioButton_Week.Checked)
            {
                // The range starts at midnight seven days ago and ends at the end of today, so it
                // covers the past seven days plus today.
                this.time1 = DateTime.Today.AddDays(-7);
                this.time2 = DateTime.Today.AddHours(23).AddMinutes(59).AddSeconds(59);
            }
            else if (radioButton_Month.Checked)
            {
                // The range starts at midnight on the first day of the current month. The DateTime
                // constructor sets the time part to zero.
                time1 = new DateTime(DateTime.Now.Year, DateTime.Now.Month, 1);
                this.time2 = DateTime.Today.AddHours(23).AddMinutes(59).AddSeconds(59);
            }
            else if (radioButton_Days.Checked)
            {
                // The range starts at midnight 30 days ago and ends at the end of today.
                this.time1 = DateTime.Today.AddDays(-30);
                this.time2 = DateTime.Today.AddHours(23).AddMinutes(59).AddSeconds(59);
            }
            else if (radioButton_Span.Checked)
            {
                // The date part comes from the picker's short date string and the time part from
                // the masked text. The joined string is then parsed with the current culture, so
                // both parts must read back in that culture's format.
                string t1 = dateTimePicker_Start.Value.ToShortDateString() + " " + maskedTextBox_Start.Text;
                string t2 = dateTimePicker_End.Value.ToShortDateString() + " " + maskedTextBox_End.Text;
                // If parsing fails, the method warns and returns false, which stops the query.
                // time1 or time2 may already be overwritten at that point, but nothing reads them
                // until the next successful call.
                if (!DateTime.TryParse(t1, out time1))
                {
                    MessageBox.Show("开始时间输入错误!");
                    return false;
                }
                if (!DateTime.TryParse(t2, out time2))
                {
                    MessageBox.Show("结束时间输入错误!");
                    return false;
                }
            }
            // The preset branches cannot fail. Only the custom span can return false.
            return true;
        }

        /// <summary>
        /// 查询
        /// </summary>
        private void button_Query_Click(object sender, EventArgs e)
        {
            // Any invalid input stops the method here, before the data call, so the labels keep
            // the results of the last successful query.
            if (!BindParameter())
            {
                return;
            }

            ContextAndReport contextBLL = new ContextAndReport();
            // The DataSet must hold at least four tables. Tables 0 and 3 each supply a single
            // count in their first cell. Table 1 supplies MoneyInfo and Type for the member rows.
            // Table 2 supplies PayInfo, State, DiscountMoney and OrderType for the consumption
            // rows.
            System.Data.DataSet data = contextBLL.GetTotalReportData(this.time1, this.time2, this.masterID);
            int m = 0;
            // Rows[0] must exist. An empty table 0 throws here, before any label changes.
            m = int.Parse(data.Tables[0].Rows[0][0].ToString());

            // Each array has one slot per position in a pipe-separated amount string. Slot 1 feeds
            // Cash, slot 2 Bank, slot 0 Card, slot 4 Treasure, slot 5 Credit and slot 6
            // MicroLetter, and slot 7 is subtracted from Cash. The member rows never read slot 3.
            decimal[] reg = new decimal[8];
            decimal[] rec = new decimal[8];
            decimal[] cou = new decimal[8];
            decimal[] ded = new decimal[8];
            decimal[] pcm = new decimal[8];

            foreach (DataRow row in data.Tables[1].Rows)
            {
                string[] infos = row["MoneyInfo"].ToString().Split('|');
                // The bound i < 8 ignores any field after the eighth. A string with fewer fields
                // leaves the remaining slots at zero. An empty or non-numeric field makes
                // decimal.Parse throw.
                for (int i = 0; i < infos.Length && i < 8; i++)
                {
                    // Example: a row with Type 1 and MoneyInfo "10|100|0|0|0|0|0|5" adds 10 to
                    // reg[0], 100 to reg[1] and 5 to reg[7]. lblMRegCash then shows 95 and
                    // lblMRegCard shows 10.
                    if (int.Parse(row["Type"].ToString()) == 0 ||
                        int.Parse(row["Type"].ToString()) == 1)
                    {
                        reg[i] += decimal.Parse(infos[i]);
                    }
                    else if (int.Parse(row["Type"].ToString()) == 2)
                    {
                        rec[i] += decimal.Parse(infos[i]);
                    }
                    else if (int.Parse(row["Type"].ToString()) == 3)
                    {
                        cou[i] += decimal.Parse(infos[i]);
                    }
                    else if (int.Parse(row["Type"].ToString()) == 4)
                    {
                        ded[i] += decimal.Parse(infos[i]);
                    }
                    else
                    {
                        // Every Type other than 0 through 4 falls into this branch and is
                        // subtracted, so pcm holds negated sums. Example: a Type 5 row with "0|20"
                        // makes pcm[1] equal -20, and its Cash label shows -20 minus pcm[7].
                        pcm[i] -= decimal.Parse(infos[i]);
                    }
                }
            }

            decimal[] gcon = new decimal[8];
            decimal[] qcon = new decimal[8];
            decimal[] pcon = new decimal[8];
            decimal[] rcon = new decimal[8];
            // Sums DiscountMoney over every State 2 row of table 2, whatever the row's OrderType.
            decimal lendmoney = 0;
            foreach (DataRow row in data.Tables[2].Rows)
            {
                string[] infos = row["PayInfo"].ToString().Split('|');
                // A State 2 row adds to lendmoney and also falls through to the payment sums
                // below. The State 1 test below leaves only State 1 rows out of the payment sums.
                if (int.Parse(row["State"].ToString()) == 2)
                {
                    lendmoney += decimal.Parse(row["DiscountMoney"].ToString());
                }
                if (int.Parse(row["State"].ToString()) != 1)
                {
                    // Here the bound is infos.Length alone, so a PayInfo with a ninth field throws
                    // IndexOutOfRangeException on the eight-slot arrays.
                    for (int i = 0; i < infos.Length; i++)
                    {
                        // OrderType 0 goes to gcon, 3 or 4 to qcon, 2 to rcon and 10 to pcon.
                        // Unlike table 1 there is no catch-all branch, so any other OrderType adds
                        // nothing to the payment sums.
                        if (int.Parse(row["OrderType"].ToString()) == 0)
                        {
                            gcon[i] += decimal.Parse(infos[i]);
                        }
                        else if (int.Parse(row["OrderType"].ToString()) == 3 || int.Parse(row["OrderType"].ToString()) == 4)
                        {
                            qcon[i] += decimal.Parse(infos[i]);
                        }
                        else if (int.Parse(row["OrderType"].ToString()) == 2)
                        {
                            rcon[i] += decimal.Parse(infos[i]);
                        }
                        else if (int.Parse(row["OrderType"].ToString()) == 10)
                        {
                            pcon[i] += decimal.Parse(infos[i]);
                        }
                    }
                }
            }

            int gd = 0;
            // TryParse leaves gd at 0 for a non-numeric value, but Rows[0] of table 3 must still
            // exist.
            int.TryParse(data.Tables[3].Rows[0][0].ToString(), out gd);

            // DateTime concatenation uses each value's default ToString under the current culture,
            // for example the full start and end date-times joined by "至".
            lblTime.Text = this.time1 + "至" + this.time2;
            // Shows the Key of the selected entry, which is the operator name or the catch-all
            // text.
            lblMaster.Text = comboBox_Master.Text;

            lblMNewNumber.Text = m + "名";

            // The member Cash columns are net values, slot 1 minus slot 7. The other columns show
            // a single slot each, following the slot map given at the array declarations.
            lblMRegCash.Text = (reg[1] - reg[7]).ToString(StringConstant.moneyFormat);
            lblMRegBank.Text = reg[2].ToString(StringConstant.moneyFormat);
            lblMRegCard.Text = reg[0].ToString(StringConstant.moneyFormat);
            lblMRegTreasure.Text = reg[4].ToString(StringConstant.moneyFormat);
            lblMRegCredit.Text = reg[5].ToString(StringConstant.moneyFormat);
            lblMRegMicroLetter.Text = reg[6].ToString(StringConstant.moneyFormat);

            lblMRecCash.Text = (rec[1] - rec[7]).ToString(StringConstant.moneyFormat);
            lblMRecBank.Text = rec[2].ToString(StringConstant.moneyFormat);
            lblMRecCard.Text = rec[0].ToString(StringConstant.moneyFormat);
            lblMRecTreasure.Text = rec[4].ToString(StringConstant.moneyFormat);
            lblMRecCredit.Text = rec[5].ToString(StringConstant.moneyFormat);
            lblMRecMicroLetter.Text = rec[6].ToString(StringConstant.moneyFormat);

            lblMCouCash.Text = (cou[1] - cou[7]).ToString(StringConstant.moneyFormat);
            lblMCouBank.Text = cou[2].ToString(StringConstant.moneyFormat);
            lblMCouCard.Text = cou[0].ToString(StringConstant.moneyFormat);
            lblMCouTreasure.Text = cou[4].ToString(StringConstant.moneyFormat);
            lblMCouCredit.Text = cou[5].ToString(StringConstant.moneyFormat);
            lblMCouMicroLetter.Text = cou[6].ToString(StringConstant.moneyFormat);

            lblMDedCash.Text = (ded[1] - ded[7]).ToString(StringConstant.moneyFormat);
            lblMDedBank.Text = ded[2].ToString(StringConstant.moneyFormat);
            lblMDedCard.Text = ded[0].ToString(StringConstant.moneyFormat);
            lblMDedTreasure.Text = ded[4].ToString(StringConstant.moneyFormat);
            lblMDedCredit.Text = ded[5].ToString(StringConstant.moneyFormat);
            lblMDedMicroLetter.Text = ded[6].ToString(StringConstant.moneyFormat);

            // pcm already holds negated sums, so these labels normally show zero or negative
            // amounts.
            lblMPCMCash.Text = (pcm[1] - pcm[7]).ToString(StringConstant.moneyFormat);
            lblMPCMBank.Text = (pcm[2]).ToString(StringConstant.moneyFormat);
            lblMPCMCard.Text = (pcm[0]).ToString(StringConstant.moneyFormat);
            lblMPCMTreasure.Text = (pcm[4]).ToString(StringConstant.moneyFormat);
            lblMPCMCredit.Text = (pcm[5]).ToString(StringConstant.moneyFormat);
            lblMPCMMicroLetter.Text = (pcm[6]).ToString(StringConstant.moneyFormat);

            // Each member total column adds the same slot across the five member categories. The
            // Cash total again subtracts all five slot 7 values, which keeps it equal to the sum
            // of the five Cash labels above it.
            lblMTCash.Text = (reg[1] + rec[1] + cou[1] + ded[1] + pcm[1] - reg[7] - rec[7] - cou[7] - ded[7] - pcm[7]).ToString(StringConstant.moneyFormat);
            lblMTBank.Text = (reg[2] + rec[2] + cou[2] + ded[2] + pcm[2]).ToString(StringConstant.moneyFormat);
            lblMTCard.Text = (reg[0] + rec[0] + cou[0] + ded[0] + pcm[0]).ToString(StringConstant.moneyFormat);
            lblMTTreasure.Text = (reg[4] + rec[4] + cou[4] + ded[4] + pcm[4]).ToString(StringConstant.moneyFormat);
            lblMTCredit.Text = (reg[5] + rec[5] + cou[5] + ded[5] + pcm[5]).ToString(StringConstant.moneyFormat);
            lblMTMicroLetter.Text = (reg[6] + rec[6] + cou[6] + ded[6] + pcm[6]).ToString(StringConstant.moneyFormat);

            // Consumption rows also display slot 3 in a Voucher column, which the member rows do
            // not have.
            lblCGCash.Text = (gcon[1] - gcon[7]).ToString(StringConstant.moneyFormat);
            lblCGBank.Text = gcon[2].ToString(StringConstant.moneyFormat);
            lblCGCard.Text = gcon[0].ToString(StringConstant.moneyFormat);
            lblCGTreasure.Text = gcon[4].ToString(StringConstant.moneyFormat);
            lblCGCredit.Text = gcon[5].ToString(StringConstant.moneyFormat);
            lblCGMicroLetter.Text = gcon[6].ToString(StringConstant.moneyFormat);
            lblCGVoucher.Text = gcon[3].ToString(StringConstant.moneyFormat);

            lblCQCash.Text = (qcon[1] - qcon[7]).ToString(StringConstant.moneyFormat);
            lblCQBank.Text = qcon[2].ToString(StringConstant.moneyFormat);
            lblCQCard.Text = qcon[0].ToString(StringConstant.moneyFormat);
            lblCQTreasure.Text = qcon[4].ToString(StringConstant.moneyFormat);
            lblCQCredit.Text = qcon[5].ToString(StringConstant.moneyFormat);
            lblCQMicroLetter.Text = qcon[6].ToString(StringConstant.moneyFormat);
            lblCQVoucher.Text = qcon[3].ToString(StringConstant.moneyFormat);

            lblCPCash.Text = (pcon[1] - pcon[7]).ToString(StringConstant.moneyFormat);
            lblCPBank.Text = pcon[2].ToString(StringConstant.moneyFormat);
            lblCPCard.Text = pcon[0].ToString(StringConstant.moneyFormat);
            lblCPTreasure.Text = pcon[4].ToString(StringConstant.moneyFormat);
            lblCPCredit.Text = pcon[5].ToString(StringConstant.moneyFormat);
            lblCPMicroLetter.Text = pcon[6].ToString(StringConstant.moneyFormat);
            lblCPVoucher.Text = pcon[3].ToString(StringConstant.moneyFormat);

            lblCRCash.Text = (rcon[1] - rcon[7]).ToString(StringConstant.moneyFormat);
            lblCRBank.Text = rcon[2].ToString(StringConstant.moneyFormat);
            lblCRCard.Text = rcon[0].ToString(StringConstant.moneyFormat);
            lblCRTreasure.Text = rcon[4].ToString(StringConstant.moneyFormat);
            lblCRCredit.Text = rcon[5].ToString(StringConstant.moneyFormat);
            lblCRMicroLetter.Text = rcon[6].ToString(StringConstant.moneyFormat);
            lblCRVoucher.Text = rcon[3].ToString(StringConstant.moneyFormat);

            // The consumption totals add the four categories per slot. Cash again nets out slot 7.
            lblCTCash.Text = (gcon[1] + qcon[1] + pcon[1] + rcon[1] - gcon[7] - qcon[7] - pcon[7] - rcon[7]).ToString(StringConstant.moneyFormat);
            lblCTBank.Text = (gcon[2] + qcon[2] + pcon[2] + rcon[2]).ToString(StringConstant.moneyFormat);
            lblCTCard.Text = (gcon[0] + qcon[0] + pcon[0] + rcon[0]).ToString(StringConstant.moneyFormat);
            lblCTTreasure.Text = (gcon[4] + qcon[4] + pcon[4] + rcon[4]).ToString(StringConstant.moneyFormat);
            lblCTCredit.Text = (gcon[5] + qcon[5] + pcon[5] + rcon[5]).ToString(StringConstant.moneyFormat);
            lblCTMicroLetter.Text = (gcon[6] + qcon[6] + pcon[6] + rcon[6]).ToString(StringConstant.moneyFormat);
            lblCTVoucher.Text = (gcon[3] + qcon[3] + pcon[3] + rcon[3]).ToString(StringConstant.moneyFormat);

            // Shows the State 2 DiscountMoney sum computed in the table 2 loop.
            lblCLendMoney.Text = lendmoney.ToString(StringConstant.moneyFormat);
            lblCCountNumber.Text = gd.ToString() + "次";

            // The grand totals are not taken from the arrays. Each one removes
            // StringConstant.moneyFormat1 from the member and consumption total label texts and
            // parses the rest back into decimals. These lines therefore depend on the labels above
            // being set first, and on the formatted text parsing back to a number.
            lblTCash.Text = (decimal.Parse(lblMTCash.Text.Replace(StringConstant.moneyFormat1,"")) + decimal.Parse(lblCTCash.Text.Replace(StringConstant.moneyFormat1, ""))).ToString(StringConstant.moneyFormat);
            lblTBank.Text = (decimal.Parse(lblMTBank.Text.Replace(StringConstant.moneyFormat1, "")) + decimal.Parse(lblCTBank.Text.Replace(StringConstant.moneyFormat1, ""))).ToString(StringConstant.moneyFormat);
            lblTTreasure.Text = (decimal.Parse(lblMTTreasure.Text.Replace(StringConstant.moneyFormat1, "")) + decimal.Parse(lblCTTreasure.Text.Replace(StringConstant.moneyFormat1, ""))).ToString(StringConstant.moneyFormat);
            lblTCredit.Text = (decimal.Parse(lblMTCredit.Text.Replace(StringConstant.moneyFormat1, "")) + decimal.Parse(lblCTCredit.Text.Replace(StringConstant.moneyFormat1, ""))).ToString(StringConstant.moneyFormat);
            lblTMicroLetter.Text = (decimal.Parse(lblMTMicroLetter.Text.Replace(StringConstant.moneyFormat1, "")) + decimal.Parse(lblCTMicroLetter.Text.Replace(StringConstant.moneyFormat1, ""))).ToString(StringConstant.moneyFormat);
            // The overall figure adds the five grand total labels for Cash, Bank, Treasure, Credit
            // and MicroLetter, again by parsing their texts.
            lblTT.Text = (decimal.Parse(lblTCash.Text.Replace(StringConstant.moneyFormat1, "")) + decimal.Parse(lblTBank.Text.Replace(StringConstant.moneyFormat1, "")) + decimal.Parse(lblTTreasure.Text.Replace(StringConstant.moneyFormat1, "")) + decimal.Parse(lblTCredit.Text.Replace(StringConstant.moneyFormat1, "")) + decimal.Parse(lblTMicroLetter.Text.Replace(StringConstant.moneyFormat1, ""))).ToString(StringConstant.moneyFormat);
        }

        //打印
        private void btnPrint_Click(object sender, EventArgs e)
        {
            
            // The report template is loaded from the Rdlc folder under the application start-up
            // path. A missing file makes Load fail before any parameter is set.
            FastReport.Report report = new FastReport.Report();
            report.Load(System.Windows.Forms.Application.StartupPath + "/Rdlc/TotalRepero.frx");

            //给报表传值
            report.SetParameterValue("Time", this.lblTime.Text);
            report.SetParameterValue("Master", lblMaster.Text);
            
            // The count parameters carry their unit suffixes, 名 here and 次 for C_CountNumber, as
            // they appear on screen.
            report.SetParameterValue("M_NewNumber", this.lblMNewNumber.Text);

            report.SetParameterValue("M_Reg_Cash", lblMRegCash.Text);
            report.SetParameterValue("M_Reg_Bank", lblMRegBank.Text);
            report.SetParameterValue("M_Reg_Card", lblMRegCard.Text);
            report.SetParameterValue("M_Reg_Treasure", lblMRegTreasure.Text);
            report.SetParameterValue("M_Reg_Credit", lblMRegCredit.Text);
            report.SetParameterValue("M_Reg_MicroLetter", lblMRegMicroLetter.Text);

            report.SetParameterValue("M_Rec_Cash", lblMRecCash.Text);
            report.SetParameterValue("M_Rec_Bank", lblMRecBank.Text);
            report.SetParameterValue("M_Rec_Card", lblMRecCard.Text);
            report.SetParameterValue("M_Rec_Treasure", lblMRecTreasure.Text);
            report.SetParameterValue("M_Rec_Credit", lblMRecCredit.Text);
            report.SetParameterValue("M_Rec_MicroLetter", lblMRecMicroLetter.Text);

            report.SetParameterValue("M_Cou_Cash", lblMCouCash.Text);
            report.SetParameterValue("M_Cou_Bank", lblMCouBank.Text);
            report.SetParameterValue("M_Cou_Card", lblMCouCard.Text);
            report.SetParameterValue("M_Cou_Treasure", lblMCouTreasure.Text);
            report.SetParameterValue("M_Cou_Credit", lblMCouCredit.Text);
            report.SetParameterValue("M_Cou_MicroLetter", lblMCouMicroLetter.Text);

            report.SetParameterValue("M_Ded_Cash", lblMDedCash.Text);
            report.SetParameterValue("M_Ded_Bank", lblMDedBank.Text);
            report.SetParameterValue("M_Ded_Card", lblMDedCard.Text);
            report.SetParameterValue("M_Ded_Treasure", lblMDedTreasure.Text);
            report.SetParameterValue("M_Ded_Credit", lblMDedCredit.Text);
            report.SetParameterValue("M_Ded_MicroLetter", lblMDedMicroLetter.Text);

            report.SetParameterValue("M_PCM_Cash", lblMPCMCash.Text);
            report.SetParameterValue("M_PCM_Bank", lblMPCMBank.Text);
            report.SetParameterValue("M_PCM_Card", lblMPCMCard.Text);
            report.SetParameterValue("M_PCM_Treasure", lblMPCMTreasure.Text);
            report.SetParameterValue("M_PCM_Credit", lblMPCMCredit.Text);
            report.SetParameterValue("M_PCM_MicroLetter", lblMPCMMicroLetter.Text);

            report.SetParameterValue("M_T_Cash", lblMTCash.Text);
            report.SetParameterValue("M_T_Bank", lblMTBank.Text);
            report.SetParameterValue("M_T_Card", lblMTCard.Text);
            report.SetParameterValue("M_T_Treasure", lblMTTreasure.Text);
            report.SetParameterValue("M_T_Credit", lblMTCredit.Text);
            report.SetParameterValue("M_T_MicroLetter", lblMTMicroLetter.Text);

            // The consumption parameters include a Voucher entry per row, matching the extra
            // column on screen. The member parameters have no Voucher entry.
            report.SetParameterValue("C_G_Cash", lblCGCash.Text);
            report.SetParameterValue("C_G_Bank", lblCGBank.Text);
            report.SetParameterValue("C_G_Card", lblCGCard.Text);
            report.SetParameterValue("C_G_Treasure", lblCGTreasure.Text);
            report.SetParameterValue("C_G_Credit", lblCGCredit.Text);
            report.SetParameterValue("C_G_MicroLetter", lblCGMicroLetter.Text);
            report.SetParameterValue("C_G_Voucher", lblCGVoucher.Text);

            report.SetParameterValue("C_Q_Cash", lblCQCash.Text);
            report.SetParameterValue("C_Q_Bank", lblCQBank.Text);
            report.SetParameterValue("C_Q_Card", lblCQCard.Text);
            report.SetParameterValue("C_Q_Treasure", lblCQTreasure.Text);
            report.SetParameterValue("C_Q_Credit", lblCQCredit.Text);
            report.SetParameterValue("C_Q_MicroLetter", lblCQMicroLetter.Text);
            report.SetParameterValue("C_Q_Voucher", lblCQVoucher.Text);

            report.SetParameterValue("C_P_Cash", lblCPCash.Text);
            report.SetParameterValue("C_P_Bank", lblCPBank.Text);
            report.SetParameterValue("C_P_Card", lblCPCard.Text);
            report.SetParameterValue("C_P_Treasure", lblCPTreasure.Text);
            report.SetParameterValue("C_P_Credit", lblCPCredit.Text);
            report.SetParameterValue("C_P_MicroLetter", lblCPMicroLetter.Text);
            report.SetParameterValue("C_P_Voucher", lblCPVoucher.Text);

            report.SetParameterValue("C_R_Cash", lblCRCash.Text);
            report.SetParameterValue("C_R_Bank", lblCRBank.Text);
            report.SetParameterValue("C_R_Card", lblCRCard.Text);
            report.SetParameterValue("C_R_Treasure", lblCRTreasure.Text);
            report.SetParameterValue("C_R_Credit", lblCRCredit.Text);
            report.SetParameterValue("C_R_MicroLetter", lblCRMicroLetter.Text);
            report.SetParameterValue("C_R_Voucher", lblCRVoucher.Text);

            report.SetParameterValue("C_T_Cash", lblCTCash.Text);
            report.SetParameterValue("C_T_Bank", lblCTBank.Text);
            report.SetParameterValue("C_T_Card", lblCTCard.Text);
            report.SetParameterValue("C_T_Treasure", lblCTTreasure.Text);
            report.SetParameterValue("C_T_Credit", lblCTCredit.Text);
            report.SetParameterValue("C_T_MicroLetter", lblCTMicroLetter.Text);
            report.SetParameterValue("C_T_Voucher", lblCTVoucher.Text);

            // Both of these come from the single-value labels below the consumption grid.
            report.SetParameterValue("C_LendMoney", lblCLendMoney.Text);
            report.SetParameterValue("C_CountNumber", lblCCountNumber.Text);

            // The T_ parameters repeat the grand totals that button_Query_Click built by parsing
            // the total labels.
            report.SetParameterValue("T_Cash", lblTCash.Text);
            report.SetParameterValue("T_Bank", lblTBank.Text);
            report.SetParameterValue("T_Treasure", lblTTreasure.Text);
            report.SetParameterValue("T_Credit", lblTCredit.Text);
            report.SetParameterValue("T_MicroLetter", lblTMicroLetter.Text);
            report.SetParameterValue("T_T", lblTT.Text);
            
            // This is the only parameter that is not read from a label. It is the print moment as
            // a DateTime.
            report.SetParameterValue("NowTime", DateTime.Now);

            // Dispose runs right after Show returns and releases the report object.
            report.Show();
            report.Dispose();
        }

        /// <summary>
        /// 退出
        /// </summary>
        private void button_Close_Click(object sender, EventArgs e)
        {
            // Closing triggers the Dispose override below through the normal form shutdown.
            this.Close();
        }

        /// <summary>
        /// 改变时间段选择
        /// </summary>
        private void radioButton_Span_CheckedChanged(object sender, EventArgs e)
        {
            // Only the custom span option uses the pickers and masked boxes. Every other option
            // disables them, so what is entered there is ignored by BindParameter.
            if (radioButton_Span.Checked == true)
            {
                dateTimePicker_End.Enabled = true;
                dateTimePicker_Start.Enabled = true;
                maskedTextBox_Start.Enabled = true;
                maskedTextBox_End.Enabled = true;
            }
            else
            {
                dateTimePicker_End.Enabled = false;
                dateTimePicker_Start.Enabled = false;
                maskedTextBox_Start.Enabled = false;
                maskedTextBox_End.Enabled = false;
            }
        }
        #endregion

        #region 界面设计
        /// <summary> 
        /// 清除所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            // Disposes the designer container when one exists, then lets the base form release its
            // controls.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.comboBox_Master = new System.Windows.Forms.ComboBox();
            this.dateTimePicker_End = new System.Windows.Forms.DateTimePicker();
            this.label5 = new System.Windows.Forms.Label();
            this.dateTimePicker_Start = new System.Windows.Forms.DateTimePicker();
            this.button_Query = new JalviZo.Skin.Control.INTButton();
            this.button_Close = new JalviZo.Skin.Control.INTButton();
            this.myGroupBox1 = new JalviZo.Controls.INTGroupBox();
            this.btnPrint = new JalviZo.Skin.Control.INTButton();
            this.maskedTextBox_End = new System.Windows.Forms.MaskedTextBox();
            this.maskedTextBox_Start = new System.Windows.Forms.MaskedTextBox();
            this.radioButton_Span = new System.Windows.Forms.RadioButton();
            this.radioButton_Days = new System.Windows.Forms.RadioButton();
            this.radioButton_Month = new System.Windows.Forms.RadioButton();
            this.radioButton_Week = new System.Windows.Forms.RadioButton();
            this.radioButton_Yesterday = new System.Windows.Forms.RadioButton();
            this.radioButton_Today = new System.Windows.Forms.RadioButton();
            this.label6 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.myGroupBox2 = new JalviZo.Controls.INTGroupBox();
            this.lblMPCMMicroLetter = new System.Windows.Forms.Label();
            this.lblMPCMCredit = new System.Windows.Forms.Label();
            this.lblMPCMTreasure = new System.Windows.Forms.Label();
            this.lblMPCMCard = new System.Windows.Forms.Label();
            this.lblMPCMBank = new System.Windows.Forms.Label();
            this.lblMPCMCash = new System.Windows.Forms.Label();
            this.label33 = new System.Windows.Forms.Label();
            this.lblTT = new System.Windows.Forms.Label();
            this.label21 = new System.Windows.Forms.Label();
            this.lblTMicroLetter = new System.Windows.Forms.Label();
            this.lblTCredit = new System.Windows.Forms.Label();
            this.lblTTreasure = new System.Windows.Forms.Label();
            this.label116 = new System.Windows.Forms.Label();
            this.label117 = new System.Windows.Forms.Label();
            this.label119 = new System.Windows.Forms.Label();
            this.label120 = new System.Windows.Forms.Label();
            this.lblTBank = new System.Windows.Forms.Label();
            this.label126 = new System.Windows.Forms.Label();
            this.lblTCash = new System.Windows.Forms.Label();
            this.label22 = new System.Windows.Forms.Label();
            this.lblCRVoucher = new System.Windows.Forms.Label();
            this.lblCTVoucher = new System.Windows.Forms.Label();
            this.lblCPVoucher = new System.Windows.Forms.Label();
            this.lblCQVoucher = new System.Windows.Forms.Label();
            this.lblCGVoucher = new System.Windows.Forms.Label();
            this.label112 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.lblCRMicroLetter = new System.Windows.Forms.Label();
            this.lblCTMicroLetter = new System.Windows.Forms.Label();
            this.lblCPMicroLetter = new System.Windows.Forms.Label();
            this.lblCQMicroLetter = new System.Windows.Forms.Label();
            this.lblCGMicroLetter = new System.Windows.Forms.Label();
            this.lblCRCredit = new System.Windows.Forms.Label();
            this.lblCTCredit = new System.Windows.Forms.Label();
            this.lblCPCredit = new System.Windows.Forms.Label();
            this.lblCQCredit = new System.Windows.Forms.Label();
            this.lblCGCredit = new System.Windows.Forms.Label();
            this.lblCRTreasure = new System.Windows.Forms.Label();
            this.lblCTTreasure = new System.Windows.Forms.Label();
            this.lblCPTreasure = new System.Windows.Forms.Label();
            this.lblCQTreasure = new System.Windows.Forms.Label();
            this.lblCGTreasure = new System.Windows.Forms.Label();
            this.lblCRCard = new System.Windows.Forms.Label();
            this.lblCTCard = new System.Windows.Forms.Label();
            this.lblCPCard = new System.Windows.Forms.Label();
            this.lblCQCard = new System.Windows.Forms.Label();
            this.lblCGCard = new System.Windows.Forms.Label();
            this.label85 = new System.Windows.Forms.Label();
            this.label86 = new System.Windows.Forms.Label();
            this.label87 = new System.Windows.Forms.Label();
            this.label88 = new System.Windows.Forms.Label();
            this.label89 = new System.Windows.Forms.Label();
            this.lblCTBank = new System.Windows.Forms.Label();
            this.lblCQCash = new System.Windows.Forms.Label();
            this.label92 = new System.Windows.Forms.Label();
            this.lblCRBank = new System.Windows.Forms.Label();
            this.lblCQBank = new System.Windows.Forms.Label();
            this.lblCGBank = new System.Windows.Forms.Label();
            this.label96 = new System.Windows.Forms.Label();
            this.lblCRCash = new System.Windows.Forms.Label();
            this.lblCPBank = new System.Windows.Forms.Label();
            this.lblCPCash = new System.Windows.Forms.Label();
            this.label100 = new System.Windows.Forms.Label();
            this.lblCGCash = new System.Windows.Forms.Label();
            this.label102 = new System.Windows.Forms.Label();
            this.label103 = new System.Windows.Forms.Label();
            this.label104 = new System.Windows.Forms.Label();
            this.lblCTCash = new System.Windows.Forms.Label();
            this.label108 = new System.Windows.Forms.Label();
            this.label68 = new System.Windows.Forms.Label();
            this.lblMCouMicroLetter = new System.Windows.Forms.Label();
            this.lblMTMicroLetter = new System.Windows.Forms.Label();
            this.lblMDedMicroLetter = new System.Windows.Forms.Label();
            this.lblMRecMicroLetter = new System.Windows.Forms.Label();
            this.lblMRegMicroLetter = new System.Windows.Forms.Label();
            this.lblMCouCredit = new System.Windows.Forms.Label();
            this.lblMTCredit = new System.Windows.Forms.Label();
            this.lblMDedCredit = new System.Windows.Forms.Label();
            this.lblMRecCredit = new System.Windows.Forms.Label();
            this.lblMRegCredit = new System.Windows.Forms.Label();
            this.lblMCouTreasure = new System.Windows.Forms.Label();
            this.lblMTTreasure = new System.Windows.Forms.Label();
            this.lblMDedTreasure = new System.Windows.Forms.Label();
            this.lblMRecTreasure = new System.Windows.Forms.Label();
            this.lblMRegTreasure = new System.Windows.Forms.Label();
            this.lblMCouCard = new System.Windows.Forms.Label();
            this.lblMTCard = new System.Windows.Forms.Label();
            this.lblMDedCard = new System.Windows.Forms.Label();
            this.lblMRecCard = new System.Windows.Forms.Label();
            this.lblMRegCard = new System.Windows.Forms.Label();
            this.label36 = new System.Windows.Forms.Label();
            this.label35 = new System.Windows.Forms.Label();
            this.label31 = new System.Windows.Forms.Label();
            this.label29 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.lblMTBank = new System.Windows.Forms.Label();
            this.lblMRecCash = new System.Windows.Forms.Label();
            this.label19 = new System.Windows.Forms.Label();
            this.lblMCouBank = new System.Windows.Forms.Label();
            this.lblMRecBank = new System.Windows.Forms.Label();
            this.lblMRegBank = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.label51 = new System.Windows.Forms.Label();
            this.lblCCountNumber = new System.Windows.Forms.Label();
            this.label26 = new System.Windows.Forms.Label();
            this.lblCLendMoney = new System.Windows.Forms.Label();
            this.lblMCouCash = new System.Windows.Forms.Label();
            this.lblMDedBank = new System.Windows.Forms.Label();
            this.lblMDedCash = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.lblMRegCash = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.lblMTCash = new System.Windows.Forms.Label();
            this.lblMNewNumber = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.lblMaster = new System.Windows.Forms.Label();
            this.lblTime = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.myGroupBox1.SuspendLayout();
            this.myGroupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // btn_menu
            // 
            this.btn_menu.Location = new System.Drawing.Point(732, -19);
            // 
            // comboBox_Master
            // 
            this.comboBox_Master.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_Master.FormattingEnabled = true;
            this.comboBox_Master.Location = new System.Drawing.Point(91, 48);
            this.comboBox_Master.Name = "comboBox_Master";
            this.comboBox_Master.Size = new System.Drawing.Size(168, 25);
            this.comboBox_Master.TabIndex = 36;
            // 
            // dateTimePicker_End
            // 
            this.dateTimePicker_End.Checked = false;
            this.dateTimePicker_End.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dateTimePicker_End.Location = new System.Drawing.Point(627, 17);
            this.dateTimePicker_End.Name = "dateTimePicker_End";
            this.dateTimePicker_End.Size = new System.Drawing.Size(87, 23);
            this.dateTimePicker_End.TabIndex = 35;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(607, 21);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(20, 17);
            this.label5.TabIndex = 34;
            this.label5.Text = "至";
            // 
            // dateTimePicker_Start
            // 
            this.dateTimePicker_Start.Checked = false;
            this.dateTimePicker_Start.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dateTimePicker_Start.Location = new System.Drawing.Point(456, 17);
            this.dateTimePicker_Start.Name = "dateTimePicker_Start";
            this.dateTimePicker_Start.Size = new System.Drawing.Size(88, 23);
            this.dateTimePicker_Start.TabIndex = 33;
            this.dateTimePicker_Start.Value = new System.DateTime(2010, 1, 1, 15, 7, 0, 0);
            // 
            // button_Query
            // 
            this.button_Query.BackColor = System.Drawing.Color.Transparent;
            this.button_Query.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(8)))), ((int)(((byte)(158)))), ((int)(((byte)(235)))));
            this.button_Query.ForeColor = System.Drawing.SystemColors.ControlText;
            this.button_Query.Location = new System.Drawing.Point(565, 45);
            this.button_Query.Name = "button_Query";
            this.button_Query.Size = new System.Drawing.Size(65, 30);
            this.button_Query.TabIndex = 30;
            this.button_Query.TabStop = false;
            this.button_Query.Text = "数据查询";
            this.button_Query.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.button_Query.UseVisualStyleBackColor = false;
            this.button_Query.Click += new System.EventHandler(this.button_Query_Click);
            // 
            // button_Close
            // 
            this.button_Close.BackColor = System.Drawing.Color.Transparent;
            this.button_Close.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(8)))), ((int)(((byte)(158)))), ((int)(((byte)(235)))));
            this.button_Close.ForeColor = System.Drawing.SystemColors.ControlText;
            this.button_Close.Location = new System.Drawing.Point(709, 45);
            this.button_Close.Name = "button_Close";
            this.button_Close.Size = new System.Drawing.Size(64, 30);
            this.button_Close.TabIndex = 29;
            this.button_Close.TabStop = false;
            this.button_Close.Text = "退出(Esc)";
            this.button_Close.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.button_Close.UseVisualStyleBackColor = false;
            this.button_Close.Click += new System.EventHandler(this.button_Close_Click);
            // 
            // myGroupBox1
            // 
            this.myGroupBox1.BackColor = System.Drawing.Color.Transparent;
            this.myGroupBox1.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(157)))), ((int)(((byte)(185)))));
            this.myGroupBox1.Controls.Add(this.btnPrint);
            this.myGroupBox1.Controls.Add(this.maskedTextBox_End);
            this.myGroupBox1.Controls.Add(this.maskedTextBox_Start);
            this.myGroupBox1.Controls.Add(this.dateTimePicker_End);
            this.myGroupBox1.Controls.Add(this.comboBox_Master);
            this.myGroupBox1.Controls.Add(this.label5);
            this.myGroupBox1.Controls.Add(this.button_Close);
            this.myGroupBox1.Controls.Add(this.dateTimePicker_Start);
            this.myGroupBox1.Controls.Add(this.button_Query);
            this.myGroupBox1.Controls.Add(this.radioButton_Span);
            this.myGroupBox1.Controls.Add(this.radioButton_Days);
            this.myGroupBox1.Controls.Add(this.radioButton_Month);
            this.myGroupBox1.Controls.Add(this.radioButton_Week);
            this.myGroupBox1.Controls.Add(this.radioButton_Yesterday);
            this.myGroupBox1.Controls.Add(this.radioButton_Today);
            this.myGroupBox1.Controls.Add(this.label6);
            this.myGroupBox1.Controls.Add(this.label2);
            this.myGroupBox1.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.myGroupBox1.Location = new System.Drawing.Point(8, 42);
            this.myGroupBox1.Name = "myGroupBox1";
            this.myGroupBox1.Size = new System.Drawing.Size(783, 81);
            this.myGroupBox1.TabIndex = 1;
            this.myGroupBox1.TabStop = false;
            this.myGroupBox1.Text = "选择统计条件";
            // 
            // btnPrint
            // 
            this.btnPrint.BackColor = System.Drawing.Color.Transparent;
            this.btnPrint.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(8)))), ((int)(((byte)(158)))), ((int)(((byte)(235)))));
            this.btnPrint.ForeColor = System.Drawing.SystemColors.ControlText;
            this.btnPrint.Location = new System.Drawing.Point(637, 45);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(65, 30);
            this.btnPrint.TabIndex = 39;
            this.btnPrint.TabStop = false;
            this.btnPrint.Text = "导出打印";
            this.btnPrint.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnPrint.UseVisualStyleBackColor = false;
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // maskedTextBox_End
            // 
            this.maskedTextBox_End.Location = new System.Drawing.Point(717, 17);
            this.maskedTextBox_End.Mask = "00:00:00";
            this.maskedTextBox_End.Name = "maskedTextBox_End";
            this.maskedTextBox_End.Size = new System.Drawing.Size(60, 23);
            this.maskedTextBox_End.TabIndex = 38;
            // 
            // maskedTextBox_Start
            // 
            this.maskedTextBox_Start.Location = new System.Drawing.Point(545, 17);
            this.maskedTextBox_Start.Mask = "00:00:00";
            this.maskedTextBox_Start.Name = "maskedTextBox_Start";
            this.maskedTextBox_Start.Size = new System.Drawing.Size(60, 23);
            this.maskedTextBox_Start.TabIndex = 37;
            // 
            // radioButton_Span
            // 
            this.radioButton_Span.AutoSize = true;
            this.radioButton_Span.Location = new System.Drawing.Point(376, 19);
            this.radioButton_Span.Name = "radioButton_Span";
            this.radioButton_Span.Size = new System.Drawing.Size(77, 21);
            this.radioButton_Span.TabIndex = 1;
            this.radioButton_Span.Text = "按时间段:";
            this.radioButton_Span.UseVisualStyleBackColor = true;
            this.radioButton_Span.CheckedChanged += new System.EventHandler(this.radioButton_Span_CheckedChanged);
            // 
            // radioButton_Days
            // 
            this.radioButton_Days.AutoSize = true;
            this.radioButton_Days.Location = new System.Drawing.Point(310, 19);
            this.radioButton_Days.Name = "radioButton_Days";
            this.radioButton_Days.Size = new System.Drawing.Size(64, 21);
            this.radioButton_Days.TabIndex = 1;
            this.radioButton_Days.TabStop = true;
            this.radioButton_Days.Text = "近30天";
            this.radioButton_Days.UseVisualStyleBackColor = true;
            // 
            // radioButton_Month
            // 
            this.radioButton_Month.AutoSize = true;
            this.radioButton_Month.Location = new System.Drawing.Point(257, 19);
            this.radioButton_Month.Name = "radioButton_Month";
            this.radioButton_Month.Size = new System.Drawing.Size(50, 21);
            this.radioButton_Month.TabIndex = 1;
            this.radioButton_Month.TabStop = true;
            this.radioButton_Month.Text = "本月";
            this.radioButton_Month.UseVisualStyleBackColor = true;
            // 
            // radioButton_Week
            // 
            this.radioButton_Week.AutoSize = true;
            this.radioButton_Week.Location = new System.Drawing.Point(192, 19);
            this.radioButton_Week.Name = "radioButton_Week";
            this.radioButton_Week.Size = new System.Drawing.Size(62, 21);
            this.radioButton_Week.TabIndex = 1;
            this.radioButton_Week.TabStop = true;
            this.radioButton_Week.Text = "近一周";
            this.radioButton_Week.UseVisualStyleBackColor = true;
            // 
            // radioButton_Yesterday
            // 
            this.radioButton_Yesterday.AutoSize = true;
            this.radioButton_Yesterday.Location = new System.Drawing.Point(139, 19);
            this.radioButton_Yesterday.Name = "radioButton_Yesterday";
            this.radioButton_Yesterday.Size = new System.Drawing.Size(50, 21);
            this.radioButton_Yesterday.TabIndex = 1;
            this.radioButton_Yesterday.TabStop = true;
            this.radioButton_Yesterday.Text = "昨天";
            this.radioButton_Yesterday.UseVisualStyleBackColor = true;
            // 
            // radioButton_Today
            // 
            this.radioButton_Today.AutoSize = true;
            this.radioButton_Today.Checked = true;
            this.radioButton_Today.Location = new System.Drawing.Point(91, 19);
            this.radioButton_Today.Name = "radioButton_Today";
            this.radioButton_Today.Size = new System.Drawing.Size(50, 21);
            this.radioButton_Today.TabIndex = 1;
            this.radioButton_Today.TabStop = true;
            this.radioButton_Today.Text = "今天";
            this.radioButton_Today.UseVisualStyleBackColor = true;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(29, 52);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(59, 17);
            this.label6.TabIndex = 0;
            this.label6.Text = "按操作员:";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(6, 19);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(83, 17);
            this.label2.TabIndex = 0;
            this.label2.Text = "选择时间范围:";
            // 
            // myGroupBox2
            // 
            this.myGroupBox2.BackColor = System.Drawing.Color.Transparent;
            this.myGroupBox2.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(157)))), ((int)(((byte)(185)))));
            this.myGroupBox2.Controls.Add(this.lblMPCMMicroLetter);
            this.myGroupBox2.Controls.Add(this.lblMPCMCredit);
            this.myGroupBox2.Controls.Add(this.lblMPCMTreasure);
            this.myGroupBox2.Controls.Add(this.lblMPCMCard);
            this.myGroupBox2.Controls.Add(this.lblMPCMBank);
            this.myGroupBox2.Controls.Add(this.lblMPCMCash);
            this.myGroupBox2.Controls.Add(this.label33);
            this.myGroupBox2.Controls.Add(this.lblTT);
            this.myGroupBox2.Controls.Add(this.label21);
            this.myGroupBox2.Controls.Add(this.lblTMicroLetter);
            this.myGroupBox2.Controls.Add(this.lblTCredit);
            this.myGroupBox2.Controls.Add(this.lblTTreasure);
            this.myGroupBox2.Controls.Add(this.label116);
            this.myGroupBox2.Controls.Add(this.label117);
            this.myGroupBox2.Controls.Add(this.label119);
            this.myGroupBox2.Controls.Add(this.label120);
            this.myGroupBox2.Controls.Add(this.lblTBank);
            this.myGroupBox2.Controls.Add(this.label126);
            this.myGroupBox2.Controls.Add(this.lblTCash);
            this.myGroupBox2.Controls.Add(this.label22);
            this.myGroupBox2.Controls.Add(this.lblCRVoucher);
            this.myGroupBox2.Controls.Add(this.lblCTVoucher);
            this.myGroupBox2.Controls.Add(this.lblCPVoucher);
            this.myGroupBox2.Controls.Add(this.lblCQVoucher);
            this.myGroupBox2.Controls.Add(this.lblCGVoucher);
            this.myGroupBox2.Controls.Add(this.label112);
            this.myGroupBox2.Controls.Add(this.label7);
            this.myGroupBox2.Controls.Add(this.lblCRMicroLetter);
            this.myGroupBox2.Controls.Add(this.lblCTMicroLetter);
            this.myGroupBox2.Controls.Add(this.lblCPMicroLetter);
            this.myGroupBox2.Controls.Add(this.lblCQMicroLetter);
            this.myGroupBox2.Controls.Add(this.lblCGMicroLetter);
            this.myGroupBox2.Controls.Add(this.lblCRCredit);
            this.myGroupBox2.Controls.Add(this.lblCTCredit);
            this.myGroupBox2.Controls.Add(this.lblCPCredit);
            this.myGroupBox2.Controls.Add(this.lblCQCredit);
            this.myGroupBox2.Controls.Add(this.lblCGCredit);
            this.myGroupBox2.Controls.Add(this.lblCRTreasure);
            this.myGroupBox2.Controls.Add(this.lblCTTreasure);
            this.myGroupBox2.Controls.Add(this.lblCPTreasure);
            this.myGroupBox2.Controls.Add(this.lblCQTreasure);
            this.myGroupBox2.Controls.Add(this.lblCGTreasure);
            this.myGroupBox2.Controls.Add(this.lblCRCard);
            this.myGroupBox2.Controls.Add(this.lblCTCard);
            this.myGroupBox2.Controls.Add(this.lblCPCard);
            this.myGroupBox2.Controls.Add(this.lblCQCard);
            this.myGroupBox2.Controls.Add(this.lblCGCard);
            this.myGroupBox2.Controls.Add(this.label85);
            this.myGroupBox2.Controls.Add(this.label86);
            this.myGroupBox2.Controls.Add(this.label87);
            this.myGroupBox2.Controls.Add(this.label88);
            this.myGroupBox2.Controls.Add(this.label89);
            this.myGroupBox2.Controls.Add(this.lblCTBank);
            this.myGroupBox2.Controls.Add(this.lblCQCash);
            this.myGroupBox2.Controls.Add(this.label92);
            this.myGroupBox2.Controls.Add(this.lblCRBank);
            this.myGroupBox2.Controls.Add(this.lblCQBank);
            this.myGroupBox2.Controls.Add(this.lblCGBank);
            this.myGroupBox2.Controls.Add(this.label96);
            this.myGroupBox2.Controls.Add(this.lblCRCash);
            this.myGroupBox2.Controls.Add(this.lblCPBank);
            this.myGroupBox2.Controls.Add(this.lblCPCash);
            this.myGroupBox2.Controls.Add(this.label100);
            this.myGroupBox2.Controls.Add(this.lblCGCash);
            this.myGroupBox2.Controls.Add(this.label102);
            this.myGroupBox2.Controls.Add(this.label103);
            this.myGroupBox2.Controls.Add(this.label104);
            this.myGroupBox2.Controls.Add(this.lblCTCash);
            this.myGroupBox2.Controls.Add(this.label108);
            this.myGroupBox2.Controls.Add(this.label68);
            this.myGroupBox2.Controls.Add(this.lblMCouMicroLetter);
            this.myGroupBox2.Controls.Add(this.lblMTMicroLetter);
            this.myGroupBox2.Controls.Add(this.lblMDedMicroLetter);
            this.myGroupBox2.Controls.Add(this.lblMRecMicroLetter);
            this.myGroupBox2.Controls.Add(this.lblMRegMicroLetter);
            this.myGroupBox2.Controls.Add(this.lblMCouCredit);
            this.myGroupBox2.Controls.Add(this.lblMTCredit);
            this.myGroupBox2.Controls.Add(this.lblMDedCredit);
            this.myGroupBox2.Controls.Add(this.lblMRecCredit);
            this.myGroupBox2.Controls.Add(this.lblMRegCredit);
            this.myGroupBox2.Controls.Add(this.lblMCouTreasure);
            this.myGroupBox2.Controls.Add(this.lblMTTreasure);
            this.myGroupBox2.Controls.Add(this.lblMDedTreasure);
            this.myGroupBox2.Controls.Add(this.lblMRecTreasure);
            this.myGroupBox2.Controls.Add(this.lblMRegTreasure);
            this.myGroupBox2.Controls.Add(this.lblMCouCard);
            this.myGroupBox2.Controls.Add(this.lblMTCard);
            this.myGroupBox2.Controls.Add(this.lblMDedCard);
            this.myGroupBox2.Controls.Add(this.lblMRecCard);
            this.myGroupBox2.Controls.Add(this.lblMRegCard);
            this.myGroupBox2.Controls.Add(this.label36);
            this.myGroupBox2.Controls.Add(this.label35);
            this.myGroupBox2.Controls.Add(this.label31);
            this.myGroupBox2.Controls.Add(this.label29);
            this.myGroupBox2.Controls.Add(this.label8);
            this.myGroupBox2.Controls.Add(this.lblMTBank);
            this.myGroupBox2.Controls.Add(this.lblMRecCash);
            this.myGroupBox2.Controls.Add(this.label19);
            this.myGroupBox2.Controls.Add(this.lblMCouBank);
            this.myGroupBox2.Controls.Add(this.lblMRecBank);
            this.myGroupBox2.Controls.Add(this.lblMRegBank);
            this.myGroupBox2.Controls.Add(this.label10);
            this.myGroupBox2.Controls.Add(this.label51);
            this.myGroupBox2.Controls.Add(this.lblCCountNumber);
            this.myGroupBox2.Controls.Add(this.label26);
            this.myGroupBox2.Controls.Add(this.lblCLendMoney);
            this.myGroupBox2.Controls.Add(this.lblMCouCash);
            this.myGroupBox2.Controls.Add(this.lblMDedBank);
            this.myGroupBox2.Controls.Add(this.lblMDedCash);
            this.myGroupBox2.Controls.Add(this.label18);
            this.myGroupBox2.Controls.Add(this.lblMRegCash);
            this.myGroupBox2.Controls.Add(this.label16);
            this.myGroupBox2.Controls.Add(this.label14);
            this.myGroupBox2.Controls.Add(this.label15);
            this.myGroupBox2.Controls.Add(this.lblMTCash);
            this.myGroupBox2.Controls.Add(this.lblMNewNumber);
            this.myGroupBox2.Controls.Add(this.label4);
            this.myGroupBox2.Controls.Add(this.label12);
            this.myGroupBox2.Controls.Add(this.lblMaster);
            this.myGroupBox2.Controls.Add(this.lblTime);
            this.myGroupBox2.Controls.Add(this.label3);
            this.myGroupBox2.Controls.Add(this.label1);
            this.myGroupBox2.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.myGroupBox2.Location = new System.Drawing.Point(8, 126);
            this.myGroupBox2.Name = "myGroupBox2";
            this.myGroupBox2.Size = new System.Drawing.Size(783, 543);
            this.myGroupBox2.TabIndex = 17;
            this.myGroupBox2.TabStop = false;
            this.myGroupBox2.Text = "综合统计情况";
            // 
            // lblMPCMMicroLetter
            // 
            this.lblMPCMMicroLetter.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblMPCMMicroLetter.Location = new System.Drawing.Point(660, 168);
            this.lblMPCMMicroLetter.Name = "lblMPCMMicroLetter";
            this.lblMPCMMicroLetter.Size = new System.Drawing.Size(113, 20);
            this.lblMPCMMicroLetter.TabIndex = 202;
            this.lblMPCMMicroLetter.Text = "￥0.00";
            this.lblMPCMMicroLetter.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblMPCMCredit
            // 
            this.lblMPCMCredit.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblMPCMCredit.Location = new System.Drawing.Point(548, 168);
            this.lblMPCMCredit.Name = "lblMPCMCredit";
            this.lblMPCMCredit.Size = new System.Drawing.Size(113, 20);
            this.lblMPCMCredit.TabIndex = 201;
            this.lblMPCMCredit.Text = "￥0.00";
            this.lblMPCMCredit.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblMPCMTreasure
            // 
            this.lblMPCMTreasure.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblMPCMTreasure.Location = new System.Drawing.Point(436, 168);
            this.lblMPCMTreasure.Name = "lblMPCMTreasure";
            this.lblMPCMTreasure.Size = new System.Drawing.Size(113, 20);
            this.lblMPCMTreasure.TabIndex = 200;
            this.lblMPCMTreasure.Text = "￥0.00";
            this.lblMPCMTreasure.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblMPCMCard
            // 
            this.lblMPCMCard.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblMPCMCard.Location = new System.Drawing.Point(324, 168);
            this.lblMPCMCard.Name = "lblMPCMCard";
            this.lblMPCMCard.Size = new System.Drawing.Size(113, 20);
            this.lblMPCMCard.TabIndex = 199;
            this.lblMPCMCard.Text = "￥0.00";
            this.lblMPCMCard.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblMPCMBank
            // 
            this.lblMPCMBank.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblMPCMBank.Location = new System.Drawing.Point(212, 168);
            this.lblMPCMBank.Name = "lblMPCMBank";
            this.lblMPCMBank.Size = new System.Drawing.Size(113, 20);
            this.lblMPCMBank.TabIndex = 197;
            this.lblMPCMBank.Text = "￥0.00";
            this.lblMPCMBank.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblMPCMCash
            // 
            this.lblMPCMCash.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblMPCMCash.Location = new System.Drawing.Point(100, 168);
            this.lblMPCMCash.Name = "lblMPCMCash";
            this.lblMPCMCash.Size = new System.Drawing.Size(113, 20);
            this.lblMPCMCash.TabIndex = 198;
            this.lblMPCMCash.Text = "￥0.00";
            this.lblMPCMCash.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label33
            // 
            this.label33.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label33.Location = new System.Drawing.Point(12, 168);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(89, 20);
            this.label33.TabIndex = 196;
            this.label33.Text = "积分返现:";
            this.label33.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblTT
            // 
            this.lblTT.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblTT.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblTT.Location = new System.Drawing.Point(100, 515);
            this.lblTT.Name = "lblTT";
            this.lblTT.Size = new System.Drawing.Size(673, 20);
            this.lblTT.TabIndex = 195;
            this.lblTT.Text = "￥0.00";
            this.lblTT.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label21
            // 
            this.label21.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label21.Location = new System.Drawing.Point(12, 515);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(89, 20);
            this.label21.TabIndex = 194;
            this.label21.Text = "总收入:";
            this.label21.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblTMicroLetter
            // 
            this.lblTMicroLetter.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblTMicroLetter.Location = new System.Drawing.Point(100, 496);
            this.lblTMicroLetter.Name = "lblTMicroLetter";
            this.lblTMicroLetter.Size = new System.Drawing.Size(673, 20);
            this.lblTMicroLetter.TabIndex = 193;
            this.lblTMicroLetter.Text = "￥0.00";
            this.lblTMicroLetter.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblTCredit
            // 
            this.lblTCredit.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblTCredit.Location = new System.Drawing.Point(100, 477);
            this.lblTCredit.Name = "lblTCredit";
            this.lblTCredit.Size = new System.Drawing.Size(673, 20);
            this.lblTCredit.TabIndex = 188;
            this.lblTCredit.Text = "￥0.00";
            this.lblTCredit.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblTTreasure
            // 
            this.lblTTreasure.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblTTreasure.Location = new System.Drawing.Point(100, 458);
            this.lblTTreasure.Name = "lblTTreasure";
            this.lblTTreasure.Size = new System.Drawing.Size(673, 20);
            this.lblTTreasure.TabIndex = 183;
            this.lblTTreasure.Text = "￥0.00";
            this.lblTTreasure.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label116
            // 
            this.label116.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label116.Location = new System.Drawing.Point(12, 496);
            this.label116.Name = "label116";
            this.label116.Size = new System.Drawing.Size(89, 20);
            this.label116.TabIndex = 177;
            this.label116.Text = "微信收入:";
            this.label116.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label117
            // 
            this.label117.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label117.Location = new System.Drawing.Point(12, 477);
            this.label117.Name = "label117";
            this.label117.Size = new System.Drawing.Size(89, 20);
            this.label117.TabIndex = 176;
            this.label117.Text = "信用卡收入:";
            this.label117.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label119
            // 
            this.label119.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label119.Location = new System.Drawing.Point(12, 458);
            this.label119.Name = "label119";
            this.label119.Size = new System.Drawing.Size(89, 20);
            this.label119.TabIndex = 174;
            this.label119.Text = "支付宝收入:";
            this.label119.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label120
            // 
            this.label120.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label120.Location = new System.Drawing.Point(12, 439);
            this.label120.Name = "label120";
            this.label120.Size = new System.Drawing.Size(89, 20);
            this.label120.TabIndex = 172;
            this.label120.Text = "银联收入:";
            this.label120.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblTBank
            // 
            this.lblTBank.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblTBank.Location = new System.Drawing.Point(100, 439);
            this.lblTBank.Name = "lblTBank";
            this.lblTBank.Size = new System.Drawing.Size(673, 20);
            this.lblTBank.TabIndex = 168;
            this.lblTBank.Text = "￥0.00";
            this.lblTBank.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label126
            // 
            this.label126.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label126.Location = new System.Drawing.Point(12, 420);
            this.label126.Name = "label126";
            this.label126.Size = new System.Drawing.Size(89, 20);
            this.label126.TabIndex = 162;
            this.label126.Text = "现金收入:";
            this.label126.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblTCash
            // 
            this.lblTCash.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblTCash.Location = new System.Drawing.Point(100, 420);
            this.lblTCash.Name = "lblTCash";
            this.lblTCash.Size = new System.Drawing.Size(673, 20);
            this.lblTCash.TabIndex = 164;
            this.lblTCash.Text = "￥0.00";
            this.lblTCash.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label22
            // 
            this.label22.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label22.Location = new System.Drawing.Point(12, 401);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(761, 20);
            this.label22.TabIndex = 161;
            this.label22.Text = "综合数据统计:";
            this.label22.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblCRVoucher
            // 
            this.lblCRVoucher.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblCRVoucher.Location = new System.Drawing.Point(673, 313);
            this.lblCRVoucher.Name = "lblCRVoucher";
            this.lblCRVoucher.Size = new System.Drawing.Size(100, 20);
            this.lblCRVoucher.TabIndex = 160;
            this.lblCRVoucher.Text = "￥0.00";
            this.lblCRVoucher.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblCTVoucher
            // 
            this.lblCTVoucher.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblCTVoucher.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblCTVoucher.Location = new System.Drawing.Point(673, 332);
            this.lblCTVoucher.Name = "lblCTVoucher";
            this.lblCTVoucher.Size = new System.Drawing.Size(100, 20);
            this.lblCTVoucher.TabIndex = 159;
            this.lblCTVoucher.Text = "￥0.00";
            this.lblCTVoucher.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblCPVoucher
            // 
            this.lblCPVoucher.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblCPVoucher.Location = new System.Drawing.Point(673, 294);
            this.lblCPVoucher.Name = "lblCPVoucher";
            this.lblCPVoucher.Size = new System.Drawing.Size(100, 20);
            this.lblCPVoucher.TabIndex = 158;
            this.lblCPVoucher.Text = "￥0.00";
            this.lblCPVoucher.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblCQVoucher
            // 
            this.lblCQVoucher.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblCQVoucher.Location = new System.Drawing.Point(673, 275);
            this.lblCQVoucher.Name = "lblCQVoucher";
            this.lblCQVoucher.Size = new System.Drawing.Size(100, 20);
            this.lblCQVoucher.TabIndex = 157;
            this.lblCQVoucher.Text = "￥0.00";
            this.lblCQVoucher.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblCGVoucher
            // 
            this.lblCGVoucher.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblCGVoucher.Location = new System.Drawing.Point(673, 256);
            this.lblCGVoucher.Name = "lblCGVoucher";
            this.lblCGVoucher.Size = new System.Drawing.Size(100, 20);
            this.lblCGVoucher.TabIndex = 156;
            this.lblCGVoucher.Text = "￥0.00";
            this.lblCGVoucher.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label112
            // 
            this.label112.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label112.Location = new System.Drawing.Point(673, 237);
            this.label112.Name = "label112";
            this.label112.Size = new System.Drawing.Size(100, 20);
            this.label112.TabIndex = 155;
            this.label112.Text = "代金券收入";
            this.label112.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label7
            // 
            this.label7.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label7.Location = new System.Drawing.Point(12, 332);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(68, 20);
            this.label7.TabIndex = 154;
            this.label7.Text = "合计:";
            this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblCRMicroLetter
            // 
            this.lblCRMicroLetter.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblCRMicroLetter.Location = new System.Drawing.Point(574, 313);
            this.lblCRMicroLetter.Name = "lblCRMicroLetter";
            this.lblCRMicroLetter.Size = new System.Drawing.Size(100, 20);
            this.lblCRMicroLetter.TabIndex = 153;
            this.lblCRMicroLetter.Text = "￥0.00";
            this.lblCRMicroLetter.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblCTMicroLetter
            // 
            this.lblCTMicroLetter.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblCTMicroLetter.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblCTMicroLetter.Location = new System.Drawing.Point(574, 332);
            this.lblCTMicroLetter.Name = "lblCTMicroLetter";
            this.lblCTMicroLetter.Size = new System.Drawing.Size(100, 20);
            this.lblCTMicroLetter.TabIndex = 152;
            this.lblCTMicroLetter.Text = "￥0.00";
            this.lblCTMicroLetter.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblCPMicroLetter
            // 
            this.lblCPMicroLetter.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblCPMicroLetter.Location = new System.Drawing.Point(574, 294);
            this.lblCPMicroLetter.Name = "lblCPMicroLetter";
            this.lblCPMicroLetter.Size = new System.Drawing.Size(100, 20);
            this.lblCPMicroLetter.TabIndex = 151;
            this.lblCPMicroLetter.Text = "￥0.00";
            this.lblCPMicroLetter.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblCQMicroLetter
            // 
            this.lblCQMicroLetter.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblCQMicroLetter.Location = new System.Drawing.Point(574, 275);
            this.lblCQMicroLetter.Name = "lblCQMicroLetter";
            this.lblCQMicroLetter.Size = new System.Drawing.Size(100, 20);
            this.lblCQMicroLetter.TabIndex = 150;
            this.lblCQMicroLetter.Text = "￥0.00";
            this.lblCQMicroLetter.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblCGMicroLetter
            // 
            this.lblCGMicroLetter.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblCGMicroLetter.Location = new System.Drawing.Point(574, 256);
            this.lblCGMicroLetter.Name = "lblCGMicroLetter";
            this.lblCGMicroLetter.Size = new System.Drawing.Size(100, 20);
            this.lblCGMicroLetter.TabIndex = 149;
            this.lblCGMicroLetter.Text = "￥0.00";
            this.lblCGMicroLetter.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblCRCredit
            // 
            this.lblCRCredit.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblCRCredit.Location = new System.Drawing.Point(475, 313);
            this.lblCRCredit.Name = "lblCRCredit";
            this.lblCRCredit.Size = new System.Drawing.Size(100, 20);
            this.lblCRCredit.TabIndex = 148;
            this.lblCRCredit.Text = "￥0.00";
            this.lblCRCredit.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblCTCredit
            // 
            this.lblCTCredit.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblCTCredit.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblCTCredit.Location = new System.Drawing.Point(475, 332);
            this.lblCTCredit.Name = "lblCTCredit";
            this.lblCTCredit.Size = new System.Drawing.Size(100, 20);
            this.lblCTCredit.TabIndex = 147;
            this.lblCTCredit.Text = "￥0.00";
            this.lblCTCredit.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblCPCredit
            // 
            this.lblCPCredit.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblCPCredit.Location = new System.Drawing.Point(475, 294);
            this.lblCPCredit.Name = "lblCPCredit";
            this.lblCPCredit.Size = new System.Drawing.Size(100, 20);
            this.lblCPCredit.TabIndex = 146;
            this.lblCPCredit.Text = "￥0.00";
            this.lblCPCredit.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblCQCredit
            // 
            this.lblCQCredit.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblCQCredit.Location = new System.Drawing.Point(475, 275);
            this.lblCQCredit.Name = "lblCQCredit";
            this.lblCQCredit.Size = new System.Drawing.Size(100, 20);
            this.lblCQCredit.TabIndex = 145;
            this.lblCQCredit.Text = "￥0.00";
            this.lblCQCredit.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblCGCredit
            // 
            this.lblCGCredit.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblCGCredit.Location = new System.Drawing.Point(475, 256);
            this.lblCGCredit.Name = "lblCGCredit";
            this.lblCGCredit.Size = new System.Drawing.Size(100, 20);
            this.lblCGCredit.TabIndex = 144;
            this.lblCGCredit.Text = "￥0.00";
            this.lblCGCredit.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblCRTreasure
            // 
            this.lblCRTreasure.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblCRTreasure.Location = new System.Drawing.Point(376, 313);
            this.lblCRTreasure.Name = "lblCRTreasure";
            this.lblCRTreasure.Size = new System.Drawing.Size(100, 20);
            this.lblCRTreasure.TabIndex = 143;
            this.lblCRTreasure.Text = "￥0.00";
            this.lblCRTreasure.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblCTTreasure
            // 
            this.lblCTTreasure.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblCTTreasure.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblCTTreasure.Location = new System.Drawing.Point(376, 332);
            this.lblCTTreasure.Name = "lblCTTreasure";
            this.lblCTTreasure.Size = new System.Drawing.Size(100, 20);
            this.lblCTTreasure.TabIndex = 142;
            this.lblCTTreasure.Text = "￥0.00";
            this.lblCTTreasure.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblCPTreasure
            // 
            this.lblCPTreasure.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblCPTreasure.Location = new System.Drawing.Point(376, 294);
            this.lblCPTreasure.Name = "lblCPTreasure";
            this.lblCPTreasure.Size = new System.Drawing.Size(100, 20);
            this.lblCPTreasure.TabIndex = 141;
            this.lblCPTreasure.Text = "￥0.00";
            this.lblCPTreasure.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblCQTreasure
            // 
            this.lblCQTreasure.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblCQTreasure.Location = new System.Drawing.Point(376, 275);
            this.lblCQTreasure.Name = "lblCQTreasure";
            this.lblCQTreasure.Size = new System.Drawing.Size(100, 20);
            this.lblCQTreasure.TabIndex = 140;
            this.lblCQTreasure.Text = "￥0.00";
            this.lblCQTreasure.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblCGTreasure
            // 
            this.lblCGTreasure.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblCGTreasure.Location = new System.Drawing.Point(376, 256);
            this.lblCGTreasure.Name = "lblCGTreasure";
            this.lblCGTreasure.Size = new System.Drawing.Size(100, 20);
            this.lblCGTreasure.TabIndex = 139;
            this.lblCGTreasure.Text = "￥0.00";
            this.lblCGTreasure.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblCRCard
            // 
            this.lblCRCard.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblCRCard.Location = new System.Drawing.Point(277, 313);
            this.lblCRCard.Name = "lblCRCard";
            this.lblCRCard.Size = new System.Drawing.Size(100, 20);
            this.lblCRCard.TabIndex = 138;
            this.lblCRCard.Text = "￥0.00";
            this.lblCRCard.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblCTCard
            // 
            this.lblCTCard.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblCTCard.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblCTCard.Location = new System.Drawing.Point(277, 332);
            this.lblCTCard.Name = "lblCTCard";
            this.lblCTCard.Size = new System.Drawing.Size(100, 20);
            this.lblCTCard.TabIndex = 137;
            this.lblCTCard.Text = "￥0.00";
            this.lblCTCard.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblCPCard
            // 
            this.lblCPCard.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblCPCard.Location = new System.Drawing.Point(277, 294);
            this.lblCPCard.Name = "lblCPCard";
            this.lblCPCard.Size = new System.Drawing.Size(100, 20);
            this.lblCPCard.TabIndex = 136;
            this.lblCPCard.Text = "￥0.00";
            this.lblCPCard.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblCQCard
            // 
            this.lblCQCard.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblCQCard.Location = new System.Drawing.Point(277, 275);
            this.lblCQCard.Name = "lblCQCard";
            this.lblCQCard.Size = new System.Drawing.Size(100, 20);
            this.lblCQCard.TabIndex = 135;
            this.lblCQCard.Text = "￥0.00";
            this.lblCQCard.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblCGCard
            // 
            this.lblCGCard.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblCGCard.Location = new System.Drawing.Point(277, 256);
            this.lblCGCard.Name = "lblCGCard";
            this.lblCGCard.Size = new System.Drawing.Size(100, 20);
            this.lblCGCard.TabIndex = 134;
            this.lblCGCard.Text = "￥0.00";
            this.lblCGCard.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label85
            // 
            this.label85.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label85.Location = new System.Drawing.Point(574, 237);
            this.label85.Name = "label85";
            this.label85.Size = new System.Drawing.Size(100, 20);
            this.label85.TabIndex = 133;
            this.label85.Text = "微信收入";
            this.label85.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label86
            // 
            this.label86.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label86.Location = new System.Drawing.Point(475, 237);
            this.label86.Name = "label86";
            this.label86.Size = new System.Drawing.Size(100, 20);
            this.label86.TabIndex = 132;
            this.label86.Text = "信用卡收入";
            this.label86.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label87
            // 
            this.label87.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label87.Location = new System.Drawing.Point(277, 237);
            this.label87.Name = "label87";
            this.label87.Size = new System.Drawing.Size(100, 20);
            this.label87.TabIndex = 131;
            this.label87.Text = "余额收入";
            this.label87.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label88
            // 
            this.label88.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label88.Location = new System.Drawing.Point(376, 237);
            this.label88.Name = "label88";
            this.label88.Size = new System.Drawing.Size(100, 20);
            this.label88.TabIndex = 130;
            this.label88.Text = "支付宝收入";
            this.label88.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label89
            // 
            this.label89.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label89.Location = new System.Drawing.Point(178, 237);
            this.label89.Name = "label89";
            this.label89.Size = new System.Drawing.Size(100, 20);
            this.label89.TabIndex = 128;
            this.label89.Text = "银联收入";
            this.label89.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblCTBank
            // 
            this.lblCTBank.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblCTBank.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblCTBank.Location = new System.Drawing.Point(178, 332);
            this.lblCTBank.Name = "lblCTBank";
            this.lblCTBank.Size = new System.Drawing.Size(100, 20);
            this.lblCTBank.TabIndex = 129;
            this.lblCTBank.Text = "￥0.00";
            this.lblCTBank.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblCQCash
            // 
            this.lblCQCash.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblCQCash.Location = new System.Drawing.Point(79, 275);
            this.lblCQCash.Name = "lblCQCash";
            this.lblCQCash.Size = new System.Drawing.Size(100, 20);
            this.lblCQCash.TabIndex = 127;
            this.lblCQCash.Text = "￥0.00";
            this.lblCQCash.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label92
            // 
            this.label92.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label92.Location = new System.Drawing.Point(12, 275);
            this.label92.Name = "label92";
            this.label92.Size = new System.Drawing.Size(68, 20);
            this.label92.TabIndex = 126;
            this.label92.Text = "快速消费:";
            this.label92.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblCRBank
            // 
            this.lblCRBank.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblCRBank.Location = new System.Drawing.Point(178, 313);
            this.lblCRBank.Name = "lblCRBank";
            this.lblCRBank.Size = new System.Drawing.Size(100, 20);
            this.lblCRBank.TabIndex = 125;
            this.lblCRBank.Text = "￥0.00";
            this.lblCRBank.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblCQBank
            // 
            this.lblCQBank.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblCQBank.Location = new System.Drawing.Point(178, 275);
            this.lblCQBank.Name = "lblCQBank";
            this.lblCQBank.Size = new System.Drawing.Size(100, 20);
            this.lblCQBank.TabIndex = 124;
            this.lblCQBank.Text = "￥0.00";
            this.lblCQBank.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblCGBank
            // 
            this.lblCGBank.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblCGBank.Location = new System.Drawing.Point(178, 256);
            this.lblCGBank.Name = "lblCGBank";
            this.lblCGBank.Size = new System.Drawing.Size(100, 20);
            this.lblCGBank.TabIndex = 123;
            this.lblCGBank.Text = "￥0.00";
            this.lblCGBank.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label96
            // 
            this.label96.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label96.Location = new System.Drawing.Point(79, 237);
            this.label96.Name = "label96";
            this.label96.Size = new System.Drawing.Size(100, 20);
            this.label96.TabIndex = 113;
            this.label96.Text = "现金收入";
            this.label96.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblCRCash
            // 
            this.lblCRCash.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblCRCash.Location = new System.Drawing.Point(79, 313);
            this.lblCRCash.Name = "lblCRCash";
            this.lblCRCash.Size = new System.Drawing.Size(100, 20);
            this.lblCRCash.TabIndex = 122;
            this.lblCRCash.Text = "￥0.00";
            this.lblCRCash.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblCPBank
            // 
            this.lblCPBank.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblCPBank.Location = new System.Drawing.Point(178, 294);
            this.lblCPBank.Name = "lblCPBank";
            this.lblCPBank.Size = new System.Drawing.Size(100, 20);
            this.lblCPBank.TabIndex = 120;
            this.lblCPBank.Text = "￥0.00";
            this.lblCPBank.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblCPCash
            // 
            this.lblCPCash.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblCPCash.Location = new System.Drawing.Point(79, 294);
            this.lblCPCash.Name = "lblCPCash";
            this.lblCPCash.Size = new System.Drawing.Size(100, 20);
            this.lblCPCash.TabIndex = 121;
            this.lblCPCash.Text = "￥0.00";
            this.lblCPCash.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label100
            // 
            this.label100.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label100.Location = new System.Drawing.Point(12, 294);
            this.label100.Name = "label100";
            this.label100.Size = new System.Drawing.Size(68, 20);
            this.label100.TabIndex = 119;
            this.label100.Text = "开台消费:";
            this.label100.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblCGCash
            // 
            this.lblCGCash.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblCGCash.Location = new System.Drawing.Point(79, 256);
            this.lblCGCash.Name = "lblCGCash";
            this.lblCGCash.Size = new System.Drawing.Size(100, 20);
            this.lblCGCash.TabIndex = 118;
            this.lblCGCash.Text = "￥0.00";
            this.lblCGCash.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label102
            // 
            this.label102.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label102.Location = new System.Drawing.Point(12, 313);
            this.label102.Name = "label102";
            this.label102.Size = new System.Drawing.Size(68, 20);
            this.label102.TabIndex = 117;
            this.label102.Text = "商品退货:";
            this.label102.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label103
            // 
            this.label103.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label103.Location = new System.Drawing.Point(12, 256);
            this.label103.Name = "label103";
            this.label103.Size = new System.Drawing.Size(68, 20);
            this.label103.TabIndex = 116;
            this.label103.Text = "商品消费:";
            this.label103.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label104
            // 
            this.label104.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label104.Location = new System.Drawing.Point(12, 237);
            this.label104.Name = "label104";
            this.label104.Size = new System.Drawing.Size(68, 20);
            this.label104.TabIndex = 115;
            this.label104.Text = "详细:";
            this.label104.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblCTCash
            // 
            this.lblCTCash.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblCTCash.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblCTCash.Location = new System.Drawing.Point(79, 332);
            this.lblCTCash.Name = "lblCTCash";
            this.lblCTCash.Size = new System.Drawing.Size(100, 20);
            this.lblCTCash.TabIndex = 114;
            this.lblCTCash.Text = "￥0.00";
            this.lblCTCash.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label108
            // 
            this.label108.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label108.Location = new System.Drawing.Point(12, 218);
            this.label108.Name = "label108";
            this.label108.Size = new System.Drawing.Size(761, 20);
            this.label108.TabIndex = 110;
            this.label108.Text = "消费数据统计:";
            this.label108.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label68
            // 
            this.label68.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label68.Location = new System.Drawing.Point(12, 187);
            this.label68.Name = "label68";
            this.label68.Size = new System.Drawing.Size(89, 20);
            this.label68.TabIndex = 109;
            this.label68.Text = "合计:";
            this.label68.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblMCouMicroLetter
            // 
            this.lblMCouMicroLetter.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblMCouMicroLetter.Location = new System.Drawing.Point(660, 130);
            this.lblMCouMicroLetter.Name = "lblMCouMicroLetter";
            this.lblMCouMicroLetter.Size = new System.Drawing.Size(113, 20);
            this.lblMCouMicroLetter.TabIndex = 108;
            this.lblMCouMicroLetter.Text = "￥0.00";
            this.lblMCouMicroLetter.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblMTMicroLetter
            // 
            this.lblMTMicroLetter.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblMTMicroLetter.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblMTMicroLetter.Location = new System.Drawing.Point(660, 187);
            this.lblMTMicroLetter.Name = "lblMTMicroLetter";
            this.lblMTMicroLetter.Size = new System.Drawing.Size(113, 20);
            this.lblMTMicroLetter.TabIndex = 107;
            this.lblMTMicroLetter.Text = "￥0.00";
            this.lblMTMicroLetter.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblMDedMicroLetter
            // 
            this.lblMDedMicroLetter.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblMDedMicroLetter.Location = new System.Drawing.Point(660, 149);
            this.lblMDedMicroLetter.Name = "lblMDedMicroLetter";
            this.lblMDedMicroLetter.Size = new System.Drawing.Size(113, 20);
            this.lblMDedMicroLetter.TabIndex = 106;
            this.lblMDedMicroLetter.Text = "￥0.00";
            this.lblMDedMicroLetter.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblMRecMicroLetter
            // 
            this.lblMRecMicroLetter.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblMRecMicroLetter.Location = new System.Drawing.Point(660, 111);
            this.lblMRecMicroLetter.Name = "lblMRecMicroLetter";
            this.lblMRecMicroLetter.Size = new System.Drawing.Size(113, 20);
            this.lblMRecMicroLetter.TabIndex = 105;
            this.lblMRecMicroLetter.Text = "￥0.00";
            this.lblMRecMicroLetter.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblMRegMicroLetter
            // 
            this.lblMRegMicroLetter.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblMRegMicroLetter.Location = new System.Drawing.Point(660, 92);
            this.lblMRegMicroLetter.Name = "lblMRegMicroLetter";
            this.lblMRegMicroLetter.Size = new System.Drawing.Size(113, 20);
            this.lblMRegMicroLetter.TabIndex = 104;
            this.lblMRegMicroLetter.Text = "￥0.00";
            this.lblMRegMicroLetter.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblMCouCredit
            // 
            this.lblMCouCredit.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblMCouCredit.Location = new System.Drawing.Point(548, 130);
            this.lblMCouCredit.Name = "lblMCouCredit";
            this.lblMCouCredit.Size = new System.Drawing.Size(113, 20);
            this.lblMCouCredit.TabIndex = 103;
            this.lblMCouCredit.Text = "￥0.00";
            this.lblMCouCredit.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblMTCredit
            // 
            this.lblMTCredit.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblMTCredit.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblMTCredit.Location = new System.Drawing.Point(548, 187);
            this.lblMTCredit.Name = "lblMTCredit";
            this.lblMTCredit.Size = new System.Drawing.Size(113, 20);
            this.lblMTCredit.TabIndex = 102;
            this.lblMTCredit.Text = "￥0.00";
            this.lblMTCredit.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblMDedCredit
            // 
            this.lblMDedCredit.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblMDedCredit.Location = new System.Drawing.Point(548, 149);
            this.lblMDedCredit.Name = "lblMDedCredit";
            this.lblMDedCredit.Size = new System.Drawing.Size(113, 20);
            this.lblMDedCredit.TabIndex = 101;
            this.lblMDedCredit.Text = "￥0.00";
            this.lblMDedCredit.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblMRecCredit
            // 
            this.lblMRecCredit.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblMRecCredit.Location = new System.Drawing.Point(548, 111);
            this.lblMRecCredit.Name = "lblMRecCredit";
            this.lblMRecCredit.Size = new System.Drawing.Size(113, 20);
            this.lblMRecCredit.TabIndex = 100;
            this.lblMRecCredit.Text = "￥0.00";
            this.lblMRecCredit.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblMRegCredit
            // 
            this.lblMRegCredit.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblMRegCredit.Location = new System.Drawing.Point(548, 92);
            this.lblMRegCredit.Name = "lblMRegCredit";
            this.lblMRegCredit.Size = new System.Drawing.Size(113, 20);
            this.lblMRegCredit.TabIndex = 99;
            this.lblMRegCredit.Text = "￥0.00";
            this.lblMRegCredit.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblMCouTreasure
            // 
            this.lblMCouTreasure.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblMCouTreasure.Location = new System.Drawing.Point(436, 130);
            this.lblMCouTreasure.Name = "lblMCouTreasure";
            this.lblMCouTreasure.Size = new System.Drawing.Size(113, 20);
            this.lblMCouTreasure.TabIndex = 98;
            this.lblMCouTreasure.Text = "￥0.00";
            this.lblMCouTreasure.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblMTTreasure
            // 
            this.lblMTTreasure.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblMTTreasure.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblMTTreasure.Location = new System.Drawing.Point(436, 187);
            this.lblMTTreasure.Name = "lblMTTreasure";
            this.lblMTTreasure.Size = new System.Drawing.Size(113, 20);
            this.lblMTTreasure.TabIndex = 97;
            this.lblMTTreasure.Text = "￥0.00";
            this.lblMTTreasure.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblMDedTreasure
            // 
            this.lblMDedTreasure.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblMDedTreasure.Location = new System.Drawing.Point(436, 149);
            this.lblMDedTreasure.Name = "lblMDedTreasure";
            this.lblMDedTreasure.Size = new System.Drawing.Size(113, 20);
            this.lblMDedTreasure.TabIndex = 96;
            this.lblMDedTreasure.Text = "￥0.00";
            this.lblMDedTreasure.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblMRecTreasure
            // 
            this.lblMRecTreasure.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblMRecTreasure.Location = new System.Drawing.Point(436, 111);
            this.lblMRecTreasure.Name = "lblMRecTreasure";
            this.lblMRecTreasure.Size = new System.Drawing.Size(113, 20);
            this.lblMRecTreasure.TabIndex = 95;
            this.lblMRecTreasure.Text = "￥0.00";
            this.lblMRecTreasure.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblMRegTreasure
            // 
            this.lblMRegTreasure.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblMRegTreasure.Location = new System.Drawing.Point(436, 92);
            this.lblMRegTreasure.Name = "lblMRegTreasure";
            this.lblMRegTreasure.Size = new System.Drawing.Size(113, 20);
            this.lblMRegTreasure.TabIndex = 94;
            this.lblMRegTreasure.Text = "￥0.00";
            this.lblMRegTreasure.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblMCouCard
            // 
            this.lblMCouCard.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblMCouCard.Location = new System.Drawing.Point(324, 130);
            this.lblMCouCard.Name = "lblMCouCard";
            this.lblMCouCard.Size = new System.Drawing.Size(113, 20);
            this.lblMCouCard.TabIndex = 93;
            this.lblMCouCard.Text = "￥0.00";
            this.lblMCouCard.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblMTCard
            // 
            this.lblMTCard.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblMTCard.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblMTCard.Location = new System.Drawing.Point(324, 187);
            this.lblMTCard.Name = "lblMTCard";
            this.lblMTCard.Size = new System.Drawing.Size(113, 20);
            this.lblMTCard.TabIndex = 92;
            this.lblMTCard.Text = "￥0.00";
            this.lblMTCard.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblMDedCard
            // 
            this.lblMDedCard.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblMDedCard.Location = new System.Drawing.Point(324, 149);
            this.lblMDedCard.Name = "lblMDedCard";
            this.lblMDedCard.Size = new System.Drawing.Size(113, 20);
            this.lblMDedCard.TabIndex = 91;
            this.lblMDedCard.Text = "￥0.00";
            this.lblMDedCard.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblMRecCard
            // 
            this.lblMRecCard.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblMRecCard.Location = new System.Drawing.Point(324, 111);
            this.lblMRecCard.Name = "lblMRecCard";
            this.lblMRecCard.Size = new System.Drawing.Size(113, 20);
            this.lblMRecCard.TabIndex = 90;
            this.lblMRecCard.Text = "￥0.00";
            this.lblMRecCard.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblMRegCard
            // 
            this.lblMRegCard.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblMRegCard.Location = new System.Drawing.Point(324, 92);
            this.lblMRegCard.Name = "lblMRegCard";
            this.lblMRegCard.Size = new System.Drawing.Size(113, 20);
            this.lblMRegCard.TabIndex = 89;
            this.lblMRegCard.Text = "￥0.00";
            this.lblMRegCard.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label36
            // 
            this.label36.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label36.Location = new System.Drawing.Point(660, 73);
            this.label36.Name = "label36";
            this.label36.Size = new System.Drawing.Size(113, 20);
            this.label36.TabIndex = 88;
            this.label36.Text = "微信收入";
            this.label36.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label35
            // 
            this.label35.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label35.Location = new System.Drawing.Point(548, 73);
            this.label35.Name = "label35";
            this.label35.Size = new System.Drawing.Size(113, 20);
            this.label35.TabIndex = 87;
            this.label35.Text = "信用卡收入";
            this.label35.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label31
            // 
            this.label31.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label31.Location = new System.Drawing.Point(324, 73);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(113, 20);
            this.label31.TabIndex = 86;
            this.label31.Text = "余额收入";
            this.label31.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label29
            // 
            this.label29.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label29.Location = new System.Drawing.Point(436, 73);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(113, 20);
            this.label29.TabIndex = 85;
            this.label29.Text = "支付宝收入";
            this.label29.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label8
            // 
            this.label8.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label8.Location = new System.Drawing.Point(212, 73);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(113, 20);
            this.label8.TabIndex = 76;
            this.label8.Text = "银联收入";
            this.label8.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblMTBank
            // 
            this.lblMTBank.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblMTBank.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblMTBank.Location = new System.Drawing.Point(212, 187);
            this.lblMTBank.Name = "lblMTBank";
            this.lblMTBank.Size = new System.Drawing.Size(113, 20);
            this.lblMTBank.TabIndex = 77;
            this.lblMTBank.Text = "￥0.00";
            this.lblMTBank.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblMRecCash
            // 
            this.lblMRecCash.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblMRecCash.Location = new System.Drawing.Point(100, 111);
            this.lblMRecCash.Name = "lblMRecCash";
            this.lblMRecCash.Size = new System.Drawing.Size(113, 20);
            this.lblMRecCash.TabIndex = 75;
            this.lblMRecCash.Text = "￥0.00";
            this.lblMRecCash.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label19
            // 
            this.label19.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label19.Location = new System.Drawing.Point(12, 111);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(89, 20);
            this.label19.TabIndex = 74;
            this.label19.Text = "会员充值:";
            this.label19.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblMCouBank
            // 
            this.lblMCouBank.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblMCouBank.Location = new System.Drawing.Point(212, 130);
            this.lblMCouBank.Name = "lblMCouBank";
            this.lblMCouBank.Size = new System.Drawing.Size(113, 20);
            this.lblMCouBank.TabIndex = 73;
            this.lblMCouBank.Text = "￥0.00";
            this.lblMCouBank.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblMRecBank
            // 
            this.lblMRecBank.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblMRecBank.Location = new System.Drawing.Point(212, 111);
            this.lblMRecBank.Name = "lblMRecBank";
            this.lblMRecBank.Size = new System.Drawing.Size(113, 20);
            this.lblMRecBank.TabIndex = 71;
            this.lblMRecBank.Text = "￥0.00";
            this.lblMRecBank.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblMRegBank
            // 
            this.lblMRegBank.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblMRegBank.Location = new System.Drawing.Point(212, 92);
            this.lblMRegBank.Name = "lblMRegBank";
            this.lblMRegBank.Size = new System.Drawing.Size(113, 20);
            this.lblMRegBank.TabIndex = 69;
            this.lblMRegBank.Text = "￥0.00";
            this.lblMRegBank.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label10
            // 
            this.label10.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label10.Location = new System.Drawing.Point(100, 73);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(113, 20);
            this.label10.TabIndex = 13;
            this.label10.Text = "现金收入";
            this.label10.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label51
            // 
            this.label51.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label51.Location = new System.Drawing.Point(12, 370);
            this.label51.Name = "label51";
            this.label51.Size = new System.Drawing.Size(68, 20);
            this.label51.TabIndex = 61;
            this.label51.Text = "计次数量:";
            this.label51.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblCCountNumber
            // 
            this.lblCCountNumber.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblCCountNumber.Location = new System.Drawing.Point(79, 370);
            this.lblCCountNumber.Name = "lblCCountNumber";
            this.lblCCountNumber.Size = new System.Drawing.Size(694, 20);
            this.lblCCountNumber.TabIndex = 54;
            this.lblCCountNumber.Text = "0次";
            this.lblCCountNumber.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label26
            // 
            this.label26.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label26.Location = new System.Drawing.Point(12, 351);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(68, 20);
            this.label26.TabIndex = 31;
            this.label26.Text = "挂账金额:";
            this.label26.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblCLendMoney
            // 
            this.lblCLendMoney.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblCLendMoney.Location = new System.Drawing.Point(79, 351);
            this.lblCLendMoney.Name = "lblCLendMoney";
            this.lblCLendMoney.Size = new System.Drawing.Size(694, 20);
            this.lblCLendMoney.TabIndex = 30;
            this.lblCLendMoney.Text = "￥0.00";
            this.lblCLendMoney.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblMCouCash
            // 
            this.lblMCouCash.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblMCouCash.Location = new System.Drawing.Point(100, 130);
            this.lblMCouCash.Name = "lblMCouCash";
            this.lblMCouCash.Size = new System.Drawing.Size(113, 20);
            this.lblMCouCash.TabIndex = 23;
            this.lblMCouCash.Text = "￥0.00";
            this.lblMCouCash.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblMDedBank
            // 
            this.lblMDedBank.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblMDedBank.Location = new System.Drawing.Point(212, 149);
            this.lblMDedBank.Name = "lblMDedBank";
            this.lblMDedBank.Size = new System.Drawing.Size(113, 20);
            this.lblMDedBank.TabIndex = 22;
            this.lblMDedBank.Text = "￥0.00";
            this.lblMDedBank.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblMDedCash
            // 
            this.lblMDedCash.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblMDedCash.Location = new System.Drawing.Point(100, 149);
            this.lblMDedCash.Name = "lblMDedCash";
            this.lblMDedCash.Size = new System.Drawing.Size(113, 20);
            this.lblMDedCash.TabIndex = 22;
            this.lblMDedCash.Text = "￥0.00";
            this.lblMDedCash.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label18
            // 
            this.label18.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label18.Location = new System.Drawing.Point(12, 149);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(89, 20);
            this.label18.TabIndex = 21;
            this.label18.Text = "会员扣款:";
            this.label18.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblMRegCash
            // 
            this.lblMRegCash.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblMRegCash.Location = new System.Drawing.Point(100, 92);
            this.lblMRegCash.Name = "lblMRegCash";
            this.lblMRegCash.Size = new System.Drawing.Size(113, 20);
            this.lblMRegCash.TabIndex = 20;
            this.lblMRegCash.Text = "￥0.00";
            this.lblMRegCash.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label16
            // 
            this.label16.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label16.Location = new System.Drawing.Point(12, 130);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(89, 20);
            this.label16.TabIndex = 19;
            this.label16.Text = "会员充次:";
            this.label16.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label14
            // 
            this.label14.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label14.Location = new System.Drawing.Point(12, 92);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(89, 20);
            this.label14.TabIndex = 18;
            this.label14.Text = "会员开卡:";
            this.label14.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label15
            // 
            this.label15.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label15.Location = new System.Drawing.Point(12, 73);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(89, 20);
            this.label15.TabIndex = 17;
            this.label15.Text = "详细:";
            this.label15.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblMTCash
            // 
            this.lblMTCash.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblMTCash.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblMTCash.Location = new System.Drawing.Point(100, 187);
            this.lblMTCash.Name = "lblMTCash";
            this.lblMTCash.Size = new System.Drawing.Size(113, 20);
            this.lblMTCash.TabIndex = 16;
            this.lblMTCash.Text = "￥0.00";
            this.lblMTCash.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblMNewNumber
            // 
            this.lblMNewNumber.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblMNewNumber.Location = new System.Drawing.Point(100, 54);
            this.lblMNewNumber.Name = "lblMNewNumber";
            this.lblMNewNumber.Size = new System.Drawing.Size(673, 20);
            this.lblMNewNumber.TabIndex = 12;
            this.lblMNewNumber.Text = "0名";
            this.lblMNewNumber.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label4
            // 
            this.label4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label4.Location = new System.Drawing.Point(12, 54);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(89, 20);
            this.label4.TabIndex = 11;
            this.label4.Text = "新增会员数量:";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label12
            // 
            this.label12.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label12.Location = new System.Drawing.Point(12, 35);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(761, 20);
            this.label12.TabIndex = 10;
            this.label12.Text = "会员相关统计:";
            this.label12.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblMaster
            // 
            this.lblMaster.AutoSize = true;
            this.lblMaster.Location = new System.Drawing.Point(492, 17);
            this.lblMaster.Name = "lblMaster";
            this.lblMaster.Size = new System.Drawing.Size(0, 17);
            this.lblMaster.TabIndex = 5;
            this.lblMaster.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblTime
            // 
            this.lblTime.AutoSize = true;
            this.lblTime.Location = new System.Drawing.Point(93, 17);
            this.lblTime.Name = "lblTime";
            this.lblTime.Size = new System.Drawing.Size(0, 17);
            this.lblTime.TabIndex = 4;
            this.lblTime.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(441, 17);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(47, 17);
            this.label3.TabIndex = 1;
            this.label3.Text = "操作员:";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(22, 17);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(71, 17);
            this.label1.TabIndex = 0;
            this.label1.Text = "统计时间段:";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // ReportTotal
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 700);
            this.Controls.Add(this.myGroupBox2);
            this.Controls.Add(this.myGroupBox1);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ReportTotal";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Text = "综合统计报表";
            this.Load += new System.EventHandler(this.MemberReport_Load);
            this.Controls.SetChildIndex(this.btn_menu, 0);
            this.Controls.SetChildIndex(this.myGroupBox1, 0);
            this.Controls.SetChildIndex(this.myGroupBox2, 0);
            this.myGroupBox1.ResumeLayout(false);
            this.myGroupBox1.PerformLayout();
            this.myGroupBox2.ResumeLayout(false);
            this.myGroupBox2.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
        #endregion

        #region 界面控件
        /// <summary>
        /// The designer container. The Dispose override above disposes it only when it is not null.
        /// </summary>
        private System.ComponentModel.IContainer components;//释放控件
        private JalviZo.Skin.Control.INTButton button_Query;
        private JalviZo.Skin.Control.INTButton button_Close;
        private System.Windows.Forms.DateTimePicker dateTimePicker_End;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.DateTimePicker dateTimePicker_Start;
        /// <summary>
        /// Its items are DictionaryEntry values whose Value is either the int 0 or an ID string.
        /// BindParameter relies on that when it casts SelectedItem.
        /// </summary>
        private System.Windows.Forms.ComboBox comboBox_Master;
        private JalviZo.Controls.INTGroupBox myGroupBox1;
        private System.Windows.Forms.RadioButton radioButton_Today;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.RadioButton radioButton_Span;
        private System.Windows.Forms.RadioButton radioButton_Days;
        private System.Windows.Forms.RadioButton radioButton_Month;
        private System.Windows.Forms.RadioButton radioButton_Week;
        private System.Windows.Forms.RadioButton radioButton_Yesterday;
        private System.Windows.Forms.Label label6;
        /// <summary>
        /// The time-of-day text appended to the start picker's date in BindParameter.
        /// </summary>
        private System.Windows.Forms.MaskedTextBox maskedTextBox_Start;
        /// <summary>
        /// The time-of-day text appended to the end picker's date in BindParameter.
        /// </summary>
        private System.Windows.Forms.MaskedTextBox maskedTextBox_End;
        private JalviZo.Controls.INTGroupBox myGroupBox2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label1;
        /// <summary>
        /// Shows the operator name captured at query time. btnPrint_Click passes it to the report
        /// as Master.
        /// </summary>
        private System.Windows.Forms.Label lblMaster;
        /// <summary>
        /// Holds the queried range as text. The report receives this text as Time, not the time1
        /// and time2 fields.
        /// </summary>
        private System.Windows.Forms.Label lblTime;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label lblMNewNumber;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label lblMTCash;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label lblMCouCash;
        private System.Windows.Forms.Label lblMDedCash;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Label lblMRegCash;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.Label lblCLendMoney;
        private System.Windows.Forms.Label label51;
        private System.Windows.Forms.Label lblCCountNumber;
        private JalviZo.Skin.Control.INTButton btnPrint;
        private System.Windows.Forms.Label lblMDedBank;
        private System.Windows.Forms.Label lblMRegBank;
        private System.Windows.Forms.Label lblMRecBank;
        private System.Windows.Forms.Label lblMCouBank;
        private System.Windows.Forms.Label lblMRecCash;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label lblMTBank;
        private System.Windows.Forms.Label label36;
        private System.Windows.Forms.Label label35;
        private System.Windows.Forms.Label label31;
        private System.Windows.Forms.Label label29;
        private System.Windows.Forms.Label label68;
        private System.Windows.Forms.Label lblMCouMicroLetter;
        private System.Windows.Forms.Label lblMTMicroLetter;
        private System.Windows.Forms.Label lblMDedMicroLetter;
        private System.Windows.Forms.Label lblMRecMicroLetter;
        private System.Windows.Forms.Label lblMRegMicroLetter;
        private System.Windows.Forms.Label lblMCouCredit;
        private System.Windows.Forms.Label lblMTCredit;
        private System.Windows.Forms.Label lblMDedCredit;
        private System.Windows.Forms.Label lblMRecCredit;
        private System.Windows.Forms.Label lblMRegCredit;
        private System.Windows.Forms.Label lblMCouTreasure;
        private System.Windows.Forms.Label lblMTTreasure;
        private System.Windows.Forms.Label lblMDedTreasure;
        private System.Windows.Forms.Label lblMRecTreasure;
        private System.Windows.Forms.Label lblMRegTreasure;
        private System.Windows.Forms.Label lblMCouCard;
        private System.Windows.Forms.Label lblMTCard;
        private System.Windows.Forms.Label lblMDedCard;
        private System.Windows.Forms.Label lblMRecCard;
        private System.Windows.Forms.Label lblMRegCard;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label lblCRMicroLetter;
        private System.Windows.Forms.Label lblCTMicroLetter;
        private System.Windows.Forms.Label lblCPMicroLetter;
        private System.Windows.Forms.Label lblCQMicroLetter;
        private System.Windows.Forms.Label lblCGMicroLetter;
        private System.Windows.Forms.Label lblCRCredit;
        private System.Windows.Forms.Label lblCTCredit;
        private System.Windows.Forms.Label lblCPCredit;
        private System.Windows.Forms.Label lblCQCredit;
        private System.Windows.Forms.Label lblCGCredit;
        private System.Windows.Forms.Label lblCRTreasure;
        private System.Windows.Forms.Label lblCTTreasure;
        private System.Windows.Forms.Label lblCPTreasure;
        private System.Windows.Forms.Label lblCQTreasure;
        private System.Windows.Forms.Label lblCGTreasure;
        private System.Windows.Forms.Label lblCRCard;
        private System.Windows.Forms.Label lblCTCard;
        private System.Windows.Forms.Label lblCPCard;
        private System.Windows.Forms.Label lblCQCard;
        private System.Windows.Forms.Label lblCGCard;
        private System.Windows.Forms.Label label85;
        private System.Windows.Forms.Label label86;
        private System.Windows.Forms.Label label87;
        private System.Windows.Forms.Label label88;
        private System.Windows.Forms.Label label89;
        private System.Windows.Forms.Label lblCTBank;
        private System.Windows.Forms.Label lblCQCash;
        private System.Windows.Forms.Label label92;
        private System.Windows.Forms.Label lblCRBank;
        private System.Windows.Forms.Label lblCQBank;
        private System.Windows.Forms.Label lblCGBank;
        private System.Windows.Forms.Label label96;
        private System.Windows.Forms.Label lblCRCash;
        private System.Windows.Forms.Label lblCPBank;
        private System.Windows.Forms.Label lblCPCash;
        private System.Windows.Forms.Label label100;
        private System.Windows.Forms.Label lblCGCash;
        private System.Windows.Forms.Label label102;
        private System.Windows.Forms.Label label103;
        private System.Windows.Forms.Label label104;
        private System.Windows.Forms.Label lblCTCash;
        private System.Windows.Forms.Label label108;
        private System.Windows.Forms.Label lblCRVoucher;
        private System.Windows.Forms.Label lblCTVoucher;
        private System.Windows.Forms.Label lblCPVoucher;
        private System.Windows.Forms.Label lblCQVoucher;
        private System.Windows.Forms.Label lblCGVoucher;
        private System.Windows.Forms.Label label112;
        /// <summary>
        /// The overall total label. It is filled last in button_Query_Click from the five grand
        /// total labels.
        /// </summary>
        private System.Windows.Forms.Label lblTT;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.Label lblTMicroLetter;
        private System.Windows.Forms.Label lblTCredit;
        private System.Windows.Forms.Label lblTTreasure;
        private System.Windows.Forms.Label label116;
        private System.Windows.Forms.Label label117;
        private System.Windows.Forms.Label label119;
        private System.Windows.Forms.Label label120;
        private System.Windows.Forms.Label lblTBank;
        private System.Windows.Forms.Label label126;
        private System.Windows.Forms.Label lblTCash;
        private System.Windows.Forms.Label label22;
        /// <summary>
        /// The MicroLetter cell of the pcm row. Like the other five pcm labels, it shows negated
        /// sums from table 1 rows whose Type is not 0 through 4.
        /// </summary>
        private System.Windows.Forms.Label lblMPCMMicroLetter;
        private System.Windows.Forms.Label lblMPCMCredit;
        private System.Windows.Forms.Label lblMPCMTreasure;
        private System.Windows.Forms.Label lblMPCMCard;
        private System.Windows.Forms.Label lblMPCMBank;
        private System.Windows.Forms.Label lblMPCMCash;
        private System.Windows.Forms.Label label33;
        #endregion
    }
}
