using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using JalviZo.BLL;
using JalviZo.Common;
using JalviZo.Model;

namespace JalviZo.FormUI
{
    static class Program
    {
        /// <summary>
        /// 应用程序的主入口点。
        /// </summary>
        /// <remarks>
        /// The key check comes first and picks the edition; then the operator logs on, and the main
        /// window runs until the program ends. Cancelling the logon ends the program.
        /// </remarks>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();

            // 检查加密狗 (窗口检查完毕后自行关闭, 并设置软件版本)
            new FormLoadKey().ShowDialog();

            // 操作员登录
            if (new Logon().ShowDialog() != DialogResult.OK)
            {
                return;
            }

            Application.Run(new Main());
        }

        #region 窗口位置
        /// <summary>
        /// 设置窗口在父窗体中间显示
        /// </summary>
        /// <param name="form">有父窗体(Owner)的窗口</param>
        public static void SetStartPosition(Form form)
        {
            Form owner = form.Owner;
            form.StartPosition = FormStartPosition.Manual;
            form.Location = new Point(owner.Left + (owner.Width - form.Width) / 2,
                owner.Top + (owner.Height - form.Height) / 2);
        }
        #endregion

        #region 会员等级
        /// <summary>
        /// 交易后按会员积分重新确定会员等级
        /// </summary>
        /// <param name="tradeType">交易类型</param>
        /// <param name="memInfo">交易后的会员信息</param>
        public static void UpdateMemberLevel(TradeType tradeType, ModelMemCard memInfo)
        {
            UpdateMemberLevel((int)tradeType, memInfo);
        }

        /// <summary>
        /// 交易后按会员积分重新确定会员等级
        /// </summary>
        /// <remarks>
        /// A level is reached at its NeedPoint. After a sale (1) the member only moves up, to the
        /// highest level the points reach; after a return (TradeType.OrderReturn) a member whose
        /// points no longer reach the current level moves down to the level they do reach. The card
        /// is updated through BLL MemCard and memInfo gets the new level too. The walk-in card "0"
        /// is left alone.
        /// </remarks>
        /// <param name="tradeType">交易类型: 1消费, 2退货</param>
        /// <param name="memInfo">交易后的会员信息</param>
        public static void UpdateMemberLevel(int tradeType, ModelMemCard memInfo)
        {
            if (memInfo == null || memInfo.CardID == "0")
            {
                return;
            }

            // 积分达到的最高等级
            ModelCardLevel newLevel = null;
            foreach (ModelCardLevel level in new CardLevel().GetCardLevelList())
            {
                int needPoint;
                if (int.TryParse(level.NeedPoint, out needPoint) && needPoint <= memInfo.Point &&
                    (newLevel == null || needPoint > NeedPoint(newLevel)))
                {
                    newLevel = level;
                }
            }
            if (newLevel == null || newLevel.ID == memInfo.LevelID)
            {
                return;
            }

            // 没有等级的会员按 -1 计
            int currentNeedPoint = memInfo.CardLevel == null ? -1 : NeedPoint(memInfo.CardLevel);
            if ((int)TradeType.OrderReturn == tradeType)
            {
                // 退货: 积分不够当前等级时降级
                if (currentNeedPoint <= memInfo.Point)
                {
                    return;
                }
            }
            else if (NeedPoint(newLevel) <= currentNeedPoint)
            {
                // 消费: 只升级
                return;
            }

            new MemCard().UpdateLevel(memInfo.ID, newLevel.ID);
            memInfo.LevelID = newLevel.ID;
            memInfo.CardLevel = newLevel;
        }

        private static int NeedPoint(ModelCardLevel level)
        {
            int needPoint;
            int.TryParse(level.NeedPoint, out needPoint);
            return needPoint;
        }

        /// <summary>
        /// 会员等级ID转为等级名称 (没有此等级时为空)
        /// </summary>
        public static string LevelIDToName(int levelID)
        {
            foreach (ModelCardLevel level in new CardLevel().GetModelListByCache())
            {
                if (level.ID == levelID)
                {
                    return level.LevelName;
                }
            }
            return "";
        }
        #endregion

        #region 商品类别
        /// <summary>
        /// 绑定商品类别下拉框 (显示类别名称, 值为类别ID; 子类别按层次缩进)
        /// </summary>
        /// <param name="comboBox">下拉框</param>
        /// <param name="dtClass">类别表 (ID, ClassName, ParentID), 已按树的顺序排列</param>
        public static void BindGoodsClass(ComboBox comboBox, DataTable dtClass)
        {
            DataTable dt = new DataTable();
            dt.Columns.Add("ID", typeof(string));
            dt.Columns.Add("ClassName", typeof(string));
            foreach (DataRow dr in dtClass.Rows)
            {
                // 层次: 沿 ParentID 向上数
                int depth = 0;
                DataRow[] parent = dtClass.Select("ID=" + dr["ParentID"]);
                while (parent.Length > 0)
                {
                    depth++;
                    parent = dtClass.Select("ID=" + parent[0]["ParentID"]);
                }
                dt.Rows.Add(dr["ID"].ToString(), new string(' ', depth * 2) + dr["ClassName"]);
            }

            comboBox.DisplayMember = "ClassName";
            comboBox.ValueMember = "ID";
            comboBox.DataSource = dt;
        }

        /// <summary>
        /// 是否为最底层类别 (没有子类别)
        /// </summary>
        public static bool CheckIsLowestClass(DataTable dtClass, string id)
        {
            return dtClass.Select("ParentID=" + id).Length == 0;
        }

        /// <summary>
        /// 取得直接子类别的ID列表, 以逗号分隔
        /// </summary>
        public static string GetChildClassListStr(DataTable dtClass, string id)
        {
            List<string> ids = new List<string>();
            foreach (DataRow dr in dtClass.Select("ParentID=" + id))
            {
                ids.Add(dr["ID"].ToString());
            }
            return string.Join(",", ids.ToArray());
        }
        #endregion
    }
}
