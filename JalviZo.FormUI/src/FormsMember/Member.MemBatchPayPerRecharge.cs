/*
 * Collects a list of count-based recharge items, edited through a RechargeCountSelect dialog and
 * shown in the grid, then applies the whole list to every member in a comma-separated ID list on a
 * BackgroundWorker. Add and edit both go through the same handler: any item with a matching Guid
 * is replaced, and the grid is then rebuilt. Saving starts the worker and then blocks on a modal
 * progress diagram. For each member the worker loads the card and skips members whose state is not
 * Normal; otherwise it stamps the items with a shared code and the card ID, stores them with a
 * shared recharge log, sends an SMS and writes a system log. When the worker completes, it closes
 * the diagram and the form, and closing the form raises MemListRefresh.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Text;
using System.Windows.Forms;
using JalviZo.FormUI.Class;
using JalviZo.FormUI.FormsSMS;
using JalviZo.Model;
using JalviZo.BLL;
using JalviZo.Common;
using JalviZo.FormUI.FormsOther;

namespace JalviZo.FormUI.FormsMember
{
    /// <summary>
    /// 会员批量充次
    /// </summary>
    public partial class MemBatchPayPerRecharge : JalviZo.FormUI.Class.FormKeyShortcutSkin
    {
        /// <summary>
        /// 会员ID列表
        /// </summary>
        private string memIdList;
        /// <summary>
        /// Comma-separated member IDs; when null, saving is refused.
        /// </summary>
        public string MemIdList
        {
            get { return memIdList; }
            set { memIdList = value; }
        }

        public MemBatchPayPerRecharge()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Shared by the save click and the worker events: ShowDialog blocks the click handler
        /// until RunWorkerCompleted closes it.
        /// </summary>
        JalviZo.FormUI.FormsOther.FormStateDiagram diagram = new FormStateDiagram();
        public MemBatchPayPerRecharge(string _memIdList)
        {
            InitializeComponent();
            this.memIdList = _memIdList;
        }


        /// <summary>
        /// 充次数据
        /// </summary>
        List<ModelCardByCount> listCount = new List<ModelCardByCount>();

        /// <summary>
        /// 会员刷新事件产生
        /// </summary>
        public event RefreshHandler MemListRefresh;


        private void linkLabel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            LinkLabel sd = (LinkLabel)sender;
            if (sd == null || sd.Tag == null)
                return;

            switch (sd.Tag.ToString())
            {
                case "add":
                    RechargeCountSelect recCount = new RechargeCountSelect();
                    recCount.RechargeCountSelected += new RechargeCountHandler(recCount_RechargeCountSelected);
                    recCount.ShowDialog(this);
                    break;

                case "update":
                    if (dataGridView_ListTemp.SelectedRows.Count != 1)
                    {
                        MessageBox.Show("请选择要编辑的行.", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        return;
                    }
                    // Cell 0 is the hidden Guid column, which identifies the item in listCount.
                    string guid = dataGridView_ListTemp.SelectedRows[0].Cells[0].Value.ToString();

                    RechargeCountSelect select = new RechargeCountSelect();
                    select.RechargeCountSelected += new RechargeCountHandler(recCount_RechargeCountSelected);
                    select.cardCount = this.GetTempItem(guid);
                    select.ShowDialog(this);

                    break;
                case "delete":

                    if (dataGridView_ListTemp.SelectedRows.Count != 1)
                    {
                        MessageBox.Show("请选择要删除的行.", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        return;
                    }
                    string guid2 = dataGridView_ListTemp.SelectedRows[0].Cells[0].Value.ToString();

                    // If no item has this Guid, Find returns null and Remove leaves the list
                    // unchanged.
                    this.listCount.Remove(listCount.Find(p => p.Guid == guid2));//删除掉

                    this.BindCountListTemp();
                    break;

            }
        }

        /// <summary>
        /// 获取一项数据
        /// </summary>
        /// <param name="guid"></param>
        /// <returns></returns>
        private ModelCardByCount GetTempItem(string guid)
        {
            return listCount.Find(p => p.Guid == guid);
        }


        private void recCount_RechargeCountSelected(ModelCardByCount tempItem)
        {
            // When the grid shows no rows but the list still holds items, the list is emptied and
            // the incoming item is dropped rather than added.
            if (dataGridView_ListTemp.Rows.Count == 0 && listCount.Count != 0)
            {
                listCount.Clear();//暂时解决bug,不知道为什么datagridview的行数和listCount数量会不一样
                return;
            }

            // A new item finds no match, so Remove does nothing; an edited item replaces its old
            // copy and moves to the end of the list.
            ModelCardByCount mm = listCount.Find(p => p.Guid == tempItem.Guid);
            this.listCount.Remove(mm);//是修改
            this.listCount.Add(tempItem);

            BindCountListTemp();
        }

        private void BindCountListTemp()
        {
            // The grid is rebuilt from listCount each time, and the argument order must match the
            // designer's column order; a GoodsID of 0 shows the item as a category.
            dataGridView_ListTemp.Rows.Clear();
            for (int i = 0; i < listCount.Count; i++)
            {
                this.dataGridView_ListTemp.Rows.Add(
                    this.listCount[i].Guid,//guid
                    this.listCount[i].GoodsName,//名称
                    this.listCount[i].GoodsID == 0 ? "类别" : "产品",//类型
                    this.listCount[i].TotalCount,//总计时
                    this.listCount[i].OverCount,//剩余计时
                    this.listCount[i].Money,//金额
                    this.listCount[i].CreateTime
                    );
            }
        }

        /// <summary>
        /// 关闭窗体事件
        /// </summary>
        private void button_Close_Click(object sender, EventArgs e)
        {
            this.Close();
        }


        private void button_saveTemp_Click(object sender, EventArgs e)
        {
            if (this.MemIdList == null)
            {
                MessageBox.Show("请先选择会员,再保存计次数据.", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            // This checks the grid rows rather than listCount, so a list holding items the grid
            // doesn't show cannot be saved.
            if (dataGridView_ListTemp.Rows.Count == 0)
            {
                MessageBox.Show("请先选择充次项目", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            diagram.LabText = "批量会员充次中...";
            // The worker is started before the modal diagram is shown, so its progress events can
            // update the diagram's label.
            this.bgWork_Add.RunWorkerAsync();
            diagram.ShowDialog();
        }

        //批量充次日志
        ModelRechargeLog rec = new ModelRechargeLog();
        private void bgWork_Add_DoWork(object sender, DoWorkEventArgs e)
        {
            // RemoveEmptyEntries turns "3,,7," into two IDs; if there are no IDs, the loop below
            // never runs and no division happens.
            string[] strs = MemIdList.Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries);
            int i = 0;
            decimal payCount = 0;
            int total = 0;
            string newCountInfo = "";
            // For item A with 5 counts and ¥50, and item B with 3 counts and ¥30, this yields
            // "A5次|B3次", a payCount of 80 and a total of 8.
            foreach (ModelCardByCount item in listCount)
            {
                newCountInfo += (newCountInfo == "" ? "" : "|") + item.GoodsName + item.TotalCount + "次";
                payCount += item.Money;
                total += item.TotalCount;
            }

            // One log object is built for all members; SaveTempData overwrites its code and member
            // fields for each member in turn.
            rec = new ModelRechargeLog("", RechargeType.批量会员充次, OrderPayType.计次, payCount, 0, "0|0|0|0|0|0|0|0", total.ToString(), INTConfig.CurrentMaster.ID, INTConfig.CurrentMaster.Name, newCountInfo);

            foreach (string str in strs)
            {
                ModelMemCard modMem = new MemCard().GetMemCardInfo(str);

                //只有正常会籍才能插入
                if (modMem.State != CardState.Normal)
                {
                    string state = modMem.State == CardState.Lock ? "锁定" : "挂失";
                    MessageBox.Show("当前会员状态为:" + state + ",此状态会员将无法任何操作!", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    i++;

                    continue;
                }
                // With 4 IDs, the first member reports (0+1)/4*100 = 25. Skipped members still
                // advance i but report nothing, so percentages follow the member's position in the
                // list.
                int per = (int)((((double)i + 1d) / (double)strs.Length) * 100);
                this.bgWork_Add.ReportProgress(per);

                if (listCount.Count > 0)
                {
                    //日志结果
                    SaveTempData(modMem);
                }
                i++;
            }
        }

        /// <summary>
        /// 暂存会员计次数据
        /// </summary>
        private void SaveTempData(ModelMemCard card)
        {
            string tempInfo = "";
            StringBuilder strLog = new StringBuilder();  //日志备注

            // One code links the count items to the log record for this member. The same item
            // objects are stamped again for every member, which overwrites CountCode and CardID.
            string code = DateTime.Now.ToString("yyMMddhhssmmff");//计次表中的code,建立联系
            foreach (ModelCardByCount item in listCount)
            {
                item.CountCode = code;
                item.CardID = card.CardID;
            }

            this.rec.Code = code;
            this.rec.MemID = card.ID;
            this.rec.CardID = card.CardID;
            this.rec.MemName = card.Name;
            // On failure the method returns early, so no SMS or system log entry is written for
            // that member.
            if (new Recharge().Add(rec, listCount))
            {
                tempInfo = "[充次成功] {0}";//充次记录
                strLog.AppendFormat(tempInfo, rec.Remark);
            }
            else
            {
                return;
            }

            // The message and the log entry follow only when Add returned true.
            string msg = SMSFunction.GetSMSContentForTemplate(card, null, rec.Money, Convert.ToInt32(rec.CountInfo), 0, 3);
            // An empty template result means no SMS is sent.
            if (msg != "")
            {
                new SMSFunction().SendMessage(card, msg);
            }

            SysLog log = new SysLog();
            log.Add(new ModelSysLog(INTConfig.CurrentMaster, "会员批量充次", ManageType.新增, string.Format("批量充次成功,卡号:{0}姓名:{1}", card.CardID, card.Name) + strLog.ToString(), DateTime.Now));
        }

        private void bgWork_Add_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            this.dataGridView_ListTemp.Rows.Clear();

            // Closing the diagram ends ShowDialog in the save handler; closing the form then
            // raises MemListRefresh through FormClosed.
            diagram.Close();//加载完毕
            this.Close();
        }

        private void MemBatchPayPerRecharge_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (MemListRefresh != null)//刷新会员列表
                MemListRefresh();

        }

        private void bgWork_Add_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            // Progress values arrive on the UI thread through the BackgroundWorker's
            // ProgressChanged event.
            diagram.LabText = "已完成 : % " + e.ProgressPercentage.ToString();
        }
    }
}
