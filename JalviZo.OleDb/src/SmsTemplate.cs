/*
 * Stores SMS message templates in the SmsTemplate table and can reset them to a built-in set. Add,
 * Update and Delete report success only when exactly one row changed. UpdateSmsTemp checks seven
 * fixed pairs of ID and name. When any pair is missing, it replaces the whole table with eleven
 * default templates through ExecuteSqlTran. Brace tokens in the template text are stored as
 * written.
 */
using System;
using System.Data;
using System.Text;
using System.Data.OleDb;
using JalviZo.IDAL;
using JalviZo.DBUtility;
using System.Collections;
namespace JalviZo.OleDb
{
    /// <summary>
    /// 短信模板
    /// </summary>
    public class SmsTemplate : ISmsTemplate
    {

        /// <summary>
        /// 增加短信模板
        /// </summary>
        public bool Add(JalviZo.Model.ModelSmsTemplate model)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("Insert into SmsTemplate(TempName,TempContent,[Type]) ");
            // Type is concatenated into the text; only the name and content are bound, in
            // placeholder order.
            strSql.Append("values(@TempName,@TempContent," + model.Type + ")");
            OleDbParameter[] parameters = {
                    new OleDbParameter("@TempName", SqlText(model.TempName)),
                    new OleDbParameter("@TempContent", SqlText(model.TempContent))};
            int rows = DbHelperOleDb.ExecuteSql(strSql.ToString(), parameters);
            if (rows == 1)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// 更新短信模板
        /// </summary>
        public bool Update(JalviZo.Model.ModelSmsTemplate model)
        {
            // Only the name and content change; the Type column keeps its stored value.
            string strSql = String.Format("Update SmsTemplate set TempName=@TempName,TempContent=@TempContent where ID={0}", model.ID);
            OleDbParameter[] parameters = {
                    new OleDbParameter("@TempName", SqlText(model.TempName)),
                    new OleDbParameter("@TempContent", SqlText(model.TempContent))};
            int rows = DbHelperOleDb.ExecuteSql(strSql, parameters);
            if (rows == 1)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// 删除短信模板
        /// </summary>
        public bool Delete(int id)
        {
            // An ID that matches no row leaves rows at 0, so the method returns false.
            string strSql = "delete from SmsTemplate where ID=" + id;
            int rows = DbHelperOleDb.ExecuteSql(strSql);
            if (rows == 1)
            {
                return true;
            }
            return false;
        }

        public DataSet GetList()
        {
            string strSql = "select * from SmsTemplate";
            return DbHelperOleDb.Query(strSql);
        }
        public DataSet GetList(int id)
        {
            string strSql = "select * from SmsTemplate where ID=" + id;
            return DbHelperOleDb.Query(strSql);
        }

        public void UpdateSmsTemp()
        {
            // The names checked for IDs 1 to 7 are the ones inserted below, so once the table has
            // been reset the check passes and the templates are left as they are.
            string strsql = @"select ID from SmsTemplate where (ID=1 and TempName='消费短信') or (ID=2 and TempName='充值短信') or (ID=3 and TempName='充次短信') or (ID=4 and TempName='积分兑换') or (ID=5 and TempName='积分返现') or (ID=6 and TempName='计次消费') or (ID=7 and TempName='会员登记')";
            DataTable dt = DbHelperOleDb.Query(strsql).Tables[0];
            // All seven pairs must be found; a single renamed or missing default triggers a full
            // reset.
            if (dt.Rows.Count == 7)
            {
                return;
            }
            ArrayList list = new ArrayList();
            // The delete comes first in the list and removes every template, custom ones included,
            // so the fixed IDs inserted below cannot collide with existing rows. None of the
            // inserts sets the Type column.
            list.Add("delete from SmsTemplate");
            // These strings never pass through string.Format, so tokens such as {LCardID} and
            // {Time} are stored literally with their braces.
            list.Add("insert into SmsTemplate([ID],TempName,TempContent) values(1,'消费短信','您尾号为{LCardID}的会员卡,于{Time}在本店消费{TempMoney}元,余额{Money}元,感谢您的光临!【示例门店】')");
            list.Add("insert into SmsTemplate([ID],TempName,TempContent) values(2,'充值短信','您尾号为{LCardID}的会员卡,于{Time}在本店充值{TempMoney}元,余额{Money}元,感谢您的光临!【示例门店】')");
            list.Add("insert into SmsTemplate([ID],TempName,TempContent) values(3,'充次短信','您尾号为{LCardID}的计次卡,于{Time}在本店充次{TempMoney}元,剩余{Count}次,感谢您的光临!【示例门店】')");
            list.Add("insert into SmsTemplate([ID],TempName,TempContent) values(4,'积分兑换','您尾号为{LCardID}的会员卡,于{Time}在本店花费{TempPoint}分兑换礼品,剩余{Point}分,感谢您的光临!【示例门店】')");
            list.Add("insert into SmsTemplate([ID],TempName,TempContent) values(5,'积分返现','您尾号为{LCardID}的会员卡,于{Time}在本店花费{TempPoint}分兑换现金{Money}元,剩余{Point}分,余额{Money}元,感谢您的光临!【示例门店】')");
            list.Add("insert into SmsTemplate([ID],TempName,TempContent) values(6,'计次消费','您尾号为{LCardID}的会员卡,于{Time}在本店计次消费{TempCount}次,剩余{Count}次,感谢您的光临!【示例门店】')");
            list.Add("insert into SmsTemplate([ID],TempName,TempContent) values(7,'会员登记','恭喜您!您于{Time}成为本店会员,会员卡号为{CardID},感谢您的光临!【示例门店】')");
            list.Add("insert into SmsTemplate([ID],TempName,TempContent) values(8,'会员升级','恭喜您!您尾号为{LCardID}的会员卡,于{Time}等级上升为{LevelName},感谢您的光临!【示例门店】')");
            list.Add("insert into SmsTemplate([ID],TempName,TempContent) values(9,'会员转入','会员尾号为{LCardID}于{Time}向您{CardID}卡内转入{Money},感谢您的光临!【示例门店】')");
            list.Add("insert into SmsTemplate([ID],TempName,TempContent) values(10,'会员转出','您卡号为{CardID}的会员卡于{Time}转出{Money}到尾号为{LCardID}的会员卡中,感谢您的光临!【示例门店】')");
            list.Add("insert into SmsTemplate([ID],TempName,TempContent) values(11,'生日短信','您好,今天是您的生日,祝您生日快乐,心想事成!【示例门店】')");
            // The statements are handed over in list order. The check above covers only IDs 1 to
            // 7, so rows 8 to 11 are rewritten only during a reset.
            DbHelperOleDb.ExecuteSqlTran(list);
        }

        private static string SqlText(object value)
        {
            // A null name or content becomes an empty string; quotes need no doubling because
            // these values are bound as parameters.
            return Convert.ToString(value);
        }
    }

}
