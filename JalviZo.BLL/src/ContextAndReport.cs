/*
 * Runs data maintenance and reporting through an IContextAndReport object from
 * DataAccess.CreateArguments. It can clear tables chosen by name, run SQL script text line by
 * line, feed batch data input, query the total report and upgrade table data. Statements are first
 * collected into an ArrayList and then handed to the data layer in one InitializeClearData or
 * ExecDataInput call, which reports success as a bool. Cache clearing goes through CardLevel,
 * GoodsClass and CustomField objects.
 */
using System;
using System.Data;
using JalviZo.Model;
using JalviZo.Common;
using JalviZo.IDAL;
using JalviZo.DALFty;

namespace JalviZo.BLL
{
    public class ContextAndReport
    {
        private readonly IContextAndReport dal = DataAccess.CreateArguments();

        public ContextAndReport()
        {}

        #region 数据导入
        /// <summary>
        ///  初始化清空数据
        /// </summary>
        /// <param name="tables">表数组</param>
        /// <returns></returns>
        public bool InitializeClearData(string[] tables)
        {
            //生成Sql语句
            System.Collections.ArrayList sqlArr = new System.Collections.ArrayList();

            // Set when the MemCard or Goods table is in the list. The matching CustomField cache
            // is then cleared after the database call succeeds.
            bool resMc = false;//清除会员卡等级自定义项
            bool resGd = false;//清除商品自定义项

            foreach (string s in tables)
            {
                // Empty names are skipped so that no bare "delete from " statement is produced.
                if (s == "")
                {
                    continue;
                }

                //删除商品和会员卡自定义项
                if (s == "MemCard")
                {
                    // MemCard and Goods also reach the final else branch below. Their own table is
                    // therefore deleted as well as their CustomField rows.
                    sqlArr.Add("delete from CustomField where [Type]=1");
                    resMc = true;
                }
                if (s == "Goods")
                {
                    sqlArr.Add("delete from CustomField where [Type]=2");
                    resGd = true;
                }

                //删除Master表数据时需要保留admin账号
                if (s == "Master")
                {
                    sqlArr.Add("delete from Master where Account <> 'admin'");
                }
                else if (s == "ActivityRule")//重置累计值
                {
                    // ActivityRule is not deleted. Instead, the two running values on the
                    // Arguments row with ID 0 are set to empty strings.
                    sqlArr.Add("update Arguments set Activity_TodayOrder='',Activity_TodayMoney='' where ID=0");
                }
                else
                {
                    sqlArr.Add("delete from " + s);
                }
            }

            // If the data layer reports failure, the method returns false before any cache is
            // touched. Caches are cleared only after a successful clear.
            bool res = dal.InitializeClearData(sqlArr);
            if (!res)
                return false;

            // 清除自定义项的缓存
            if (resGd)
               new CustomField().Delete(2);

            if (resMc)
                new CustomField().Delete(1);

            return true;
        }

        /// <summary>
        ///  初始化清空数据
        /// </summary>
        /// <param name="sqlFileString">Sql文件字符串</param>
        /// <returns></returns>
        public bool InitializeClearData(string sqlFileString)
        {
            //分割字符串
            string[] lines = System.Text.RegularExpressions.Regex.Split(sqlFileString, "\\r\\n");

            //生成Sql语句
            System.Collections.ArrayList sqlArr = new System.Collections.ArrayList();

            // Splits on CRLF only, so each line becomes one statement. Lines starting with "--" in
            // the first column and blank lines are dropped, and the rest are trimmed. A statement
            // spread over several lines is sent as several separate entries. Text with bare LF
            // line ends stays one entry.
            foreach (var s in lines)
            {
                //忽略不需要的行
                if (s.IndexOf("--") == 0 || s.Trim() == "")
                    continue;

                sqlArr.Add(s.Trim());
            }

            return dal.InitializeClearData(sqlArr);
        }


        /// <summary>
        /// 数据录入
        /// </summary>
        /// <param name="sqlArr">包含Sql语句的数组</param>
        /// <param name="transDele">方法名</param>
        /// <returns></returns>
        public bool ExecDataInput(System.Collections.ArrayList sqlArr, TransProcess transDele)
        {
            // The ArrayList and the TransProcess delegate go to the data layer unchanged, and its
            // bool result is returned.
            return dal.ExecDataInput(sqlArr, transDele);
        }
        #endregion

        #region 初始化
        /// <summary>
        /// 清除缓存
        /// </summary>
        public static void ClearCache()
        {
            // 清楚会员卡类型缓存
            new CardLevel().ClearCache();

            // 清楚商品类型缓存
            new GoodsClass().ClearCache();

            // 清楚自定义项
            new CustomField().ClearCache();
        }
        #endregion

        #region 统计报表

        /// <summary>
        /// 获取统计报表数据
        /// t1-----start time
        /// t2-----end time
        /// masterID --当值主管ID
        /// </summary>
        /// <param name="time1"></param>
        /// <param name="time2"></param>
        /// <param name="masterID"></param>
        /// <returns></returns>
        public DataSet GetTotalReportData(DateTime time1, DateTime time2, int masterID)
        {
            return dal.GetTotalReportData(time1, time2, masterID);
        }

        #endregion

        #region 核心模块 6.9.1.6 升级
        /// <summary>
        /// 升级更新表数据
        /// </summary>
        /// <param name="sqlFileString"></param>
        /// <returns></returns>
        public bool UpdateData(string sqlFileString)
        {
            //先处理特殊表，先删除
            try
            {
                // Each drop has its own try, so a missing Rule or RuleInfo table does not stop the
                // upgrade. Exceptions are discarded.
                dal.ExecuteSql("Drop Table Rule");
            }
            catch (Exception ex)
            { }
            try
            {
                dal.ExecuteSql("Drop Table RuleInfo");
            }
            catch (Exception ex)
            { }

            //取出数据库中原数据插入到新表
            string gc = "";
            // The existing GoodsClass and OrderDetail data is read before the script runs. It is
            // turned into statements that are spliced into the script at the marker.
            DataSet ds = dal.QueryData("select * from GoodsClass");

            foreach (DataRow dr in ds.Tables[0].Rows)
            {
                // IDs and parent IDs are shifted by 4, and a parent of 0 shifts to 4 and is then
                // written as 1. Example: ID 3 with ParentID 0 gives an insert of ID 7, ParentID 1.
                // ID 5 with ParentID 3 gives ID 9, ParentID 7. Single quotes in ClassName are
                // doubled so the name stays inside the SQL string literal.
                int id = int.Parse(dr["ID"].ToString())+4;
                int parentID =int.Parse(dr["ParentID"].ToString())+4;
                string sql = "insert into GoodsClass([ID],ClassName,ParentID) values({0},'{1}',{2})";
                gc += "\r\n" + string.Format(sql, id, dr["ClassName"].ToString().Replace("'", "''"), parentID == 4 ? 1 : parentID);
            }

            DataSet goodTypeDs = dal.QueryData("select OrderCode, Goods.GoodsCode,Goods.GoodsType from OrderDetail inner join Goods on OrderDetail.GoodsCode = Goods.GoodsCode");

            foreach (DataRow dr in goodTypeDs.Tables[0].Rows)
            {
                // One update per order line, copying the goods' current GoodsType into
                // OrderDetail. Quotes in the codes are doubled in the same way as in the class
                // names.
                string sql = "Update OrderDetail set GoodsType={0} where OrderCode='{1}' and GoodsCode = '{2}'";
                gc += "\r\n" + string.Format(sql, dr["GoodsType"].ToString(), dr["OrderCode"].ToString().Replace("'", "''"), dr["GoodsCode"].ToString().Replace("'", "''"));
            }

            sqlFileString = sqlFileString.Replace("{6.9.1.6}",gc);

            //分割字符串
            string[] lines = System.Text.RegularExpressions.Regex.Split(sqlFileString, "\\r\\n");

            //生成Sql语句
            System.Collections.ArrayList sqlArr = new System.Collections.ArrayList();

            // Same line filtering as the script overload of InitializeClearData, after which the
            // whole list is executed in one call.
            foreach (var s in lines)
            {
                //忽略不需要的行
                if (s.IndexOf("--") == 0 || s.Trim() == "")
                    continue;

                sqlArr.Add(s.Trim());
            }

            return dal.InitializeClearData(sqlArr);
        }

        #endregion
    }
}
