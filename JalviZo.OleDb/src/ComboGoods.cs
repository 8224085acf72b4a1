/*
 * Writes and reads Goods rows and reads ComboProduct rows through DbHelperOleDb. Add and Update
 * each queue a parameterised Goods statement and, when CustomField lists Type=2 fields, a second
 * statement that writes those custom columns from a Hashtable; both go to ExecuteSqlTranPara as
 * one list, and its bool result is returned. The combo lookups filter ComboProduct by combo code
 * or goods code, and GetList pages Goods with caller-supplied conditions joined by and.
 */
using System;
using System.Data;
using System.Text;
using System.Data.OleDb;
using System.Collections;
using JalviZo.IDAL;
using JalviZo.DBUtility;
namespace JalviZo.OleDb
{
    /// <summary>
    /// 数据访问类:Goods
    /// </summary>
    public class ComboGoods : IComboGoods
    {
        #region  BasicMethod

        public ComboGoods()
        { }
        /// <summary>
        /// 增加一条数据
        /// </summary>
        public bool Add(JalviZo.Model.ModelGoods model, Hashtable customHash)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("insert into Goods(");
            strSql.Append("GoodsCode,ClassID,[Name],[NameCode],[Unit],[Number],SaleNumber,Price,Point,MinPercent,GoodsType,IsPoint,CreateTime,BuyPrice)");
            strSql.Append(" values (");
            strSql.Append("@GoodsCode,@ClassID,@Name,@NameCode,@Unit,@Number,@SaleNumber,@Price,@Point,@MinPercent,@GoodsType,@IsPoint,@CreateTime,@BuyPrice)");
            // Types and sizes are declared first and values set by index below; OLE DB binds by
            // position, so index order, declaration order and placeholder order must all agree.
            OleDbParameter[] parameters = {
					new OleDbParameter("@GoodsCode", OleDbType.VarChar,50),
					new OleDbParameter("@ClassID", OleDbType.Integer,4),
					new OleDbParameter("@Name", OleDbType.VarChar,50),
					new OleDbParameter("@NameCode", OleDbType.VarChar,50),
					new OleDbParameter("@Unit", OleDbType.VarChar,10),
					new OleDbParameter("@Number", OleDbType.Decimal),
                    new OleDbParameter("@SaleNumber", OleDbType.Decimal),
					new OleDbParameter("@Price", OleDbType.Decimal),
					new OleDbParameter("@Point", OleDbType.Integer,4),
					new OleDbParameter("@MinPercent", OleDbType.Decimal),
					new OleDbParameter("@GoodsType", OleDbType.TinyInt,1),
					new OleDbParameter("@IsPoint", OleDbType.TinyInt,1),
					new OleDbParameter("@CreateTime", OleDbType.Date),
                    new OleDbParameter("@BuyPrice",OleDbType.Decimal)    
                                          };
            parameters[0].Value = model.GoodsCode;
            parameters[1].Value = model.ClassID;
            parameters[2].Value = model.Name;
            parameters[3].Value = model.NameCode;
            parameters[4].Value = model.Unit;
            parameters[5].Value = model.Number;
            parameters[6].Value = model.SaleNumber;
            parameters[7].Value = model.Price;
            parameters[8].Value = model.Point;
            parameters[9].Value = model.MinPercent;
            parameters[10].Value = model.GoodsType;
            parameters[11].Value = model.IsPoint;
            parameters[12].Value = model.CreateTime;
            parameters[13].Value = model.BuyPrice;

            ArrayList ls = new ArrayList();
            // The insert is queued first so the custom-field update that follows finds the new row
            // by GoodsCode.
            ls.Add(new DictionaryEntry(strSql.ToString(), parameters));

            CustomField CF = new CustomField();
            // Rows with Type=2 in CustomField name the extra Goods columns; the filter is raw SQL
            // handed to GetList.
            DataSet cfDataSet = CF.GetList("Type=2");
            if (cfDataSet.Tables[0].Rows.Count > 0)
            {
                StringBuilder updateSql = new StringBuilder();
                updateSql.Append("update Goods set ");

                int i = 1;
                foreach (DataRow row in cfDataSet.Tables[0].Rows)
                {
                    // Each custom value is inlined as a quoted literal with single quotes doubled,
                    // and the column name is taken from Field unquoted. Every Field must be a key
                    // in customHash: a missing key yields null and the ToString call throws.
                    updateSql.AppendFormat("{0}='{1}'", row["Field"].ToString(), customHash[row["Field"].ToString()].ToString().Replace("'", "''"));

                    // i counts rows from 1, so a comma follows every assignment but the last;
                    // fields F1 and F2 give update Goods set F1='a',F2='b'.
                    if (i != cfDataSet.Tables[0].Rows.Count)
                    {
                        updateSql.Append(",");
                    }

                    i++;
                }
                // The custom update is keyed by GoodsCode because the new row's ID is not fetched
                // here.
                updateSql.Append(" where GoodsCode=@GoodsCode");


                //更新自定义字段
                OleDbParameter[] updatecfParameter ={
                    new OleDbParameter("@GoodsCode", OleDbType.VarChar,50),
					};

                updatecfParameter[0].Value = model.GoodsCode;

                ls.Add(new DictionaryEntry(updateSql.ToString(), updatecfParameter));
            }

            return DbHelperOleDb.ExecuteSqlTranPara(ls);

        }
        /// <summary>
        /// 更新一条数据
        /// </summary>
        public bool Update(JalviZo.Model.ModelGoods model, Hashtable customHash)
        {
            // SaleNumber is not part of this update, so its stored value is kept.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("update Goods set ");
            strSql.Append("GoodsCode=@GoodsCode,");
            strSql.Append("ClassID=@ClassID,");
            strSql.Append("[Name]=@Name,");
            strSql.Append("NameCode=@NameCode,");
            strSql.Append("Unit=@Unit,");
            strSql.Append("[Number]=@Number,");
            strSql.Append("Price=@Price,");
            strSql.Append("Point=@Point,");
            strSql.Append("MinPercent=@MinPercent,");
            strSql.Append("GoodsType=@GoodsType,");
            strSql.Append("IsPoint=@IsPoint,");
            strSql.Append("CreateTime=@CreateTime,");
            strSql.Append("BuyPrice=@BuyPrice");
            strSql.Append(" where ID=@ID");
            OleDbParameter[] parameters = {
					new OleDbParameter("@GoodsCode", OleDbType.VarChar,50),
					new OleDbParameter("@ClassID", OleDbType.Integer,4),
					new OleDbParameter("@Name", OleDbType.VarChar,50),
					new OleDbParameter("@NameCode", OleDbType.VarChar,50),
					new OleDbParameter("@Unit", OleDbType.VarChar,10),
					new OleDbParameter("@Number", OleDbType.Decimal),
					new OleDbParameter("@Price", OleDbType.Decimal),
					new OleDbParameter("@Point", OleDbType.Integer,4),
					new OleDbParameter("@MinPercent", OleDbType.Decimal),
					new OleDbParameter("@GoodsType", OleDbType.TinyInt,1),
					new OleDbParameter("@IsPoint", OleDbType.TinyInt,1),
					new OleDbParameter("@CreateTime", OleDbType.Date),
                    new OleDbParameter("@BuyPrice",OleDbType.Decimal),
					new OleDbParameter("@ID", OleDbType.Integer,4)};
            // Without SaleNumber the indexes differ from Add: Number is 5, Price 6, and ID, last
            // because it sits in the WHERE clause, is 13.
            parameters[0].Value = model.GoodsCode;
            parameters[1].Value = model.ClassID;
            parameters[2].Value = model.Name;
            parameters[3].Value = model.NameCode;
            parameters[4].Value = model.Unit;
            parameters[5].Value = model.Number;
            parameters[6].Value = model.Price;
            parameters[7].Value = model.Point;
            parameters[8].Value = model.MinPercent;
            parameters[9].Value = model.GoodsType;
            parameters[10].Value = model.IsPoint;
            parameters[11].Value = model.CreateTime;
            parameters[12].Value = model.BuyPrice;
            parameters[13].Value = model.ID;


            ArrayList ls = new ArrayList();
            ls.Add(new DictionaryEntry(strSql.ToString(), parameters));

            // Same custom-field step as Add, keyed by ID since the row already exists.
            CustomField CF = new CustomField();
            DataSet cfDataSet = CF.GetList("Type=2");
            if (cfDataSet.Tables[0].Rows.Count > 0)
            {
                StringBuilder updateSql = new StringBuilder();
                updateSql.Append("update Goods set ");

                int i = 1;
                foreach (DataRow row in cfDataSet.Tables[0].Rows)
                {
                    updateSql.AppendFormat("{0}='{1}'", row["Field"].ToString(), customHash[row["Field"].ToString()].ToString().Replace("'", "''"));

                    if (i != cfDataSet.Tables[0].Rows.Count)
                    {
                        updateSql.Append(",");
                    }

                    i++;
                }
                updateSql.Append(" where ID=@ID");


                //更新自定义字段
                OleDbParameter[] updatecfParameter ={
                    new OleDbParameter("@ID", OleDbType.Integer,4)
					};

                updatecfParameter[0].Value = model.ID;

                ls.Add(new DictionaryEntry(updateSql.ToString(), updatecfParameter));
            }

            return DbHelperOleDb.ExecuteSqlTranPara(ls);
        }

        /// <summary>
        /// 删除一条数据
        /// </summary>
        public int Delete(int ID)
        {

            // Issues a statement against Goods only; no ComboProduct rows are touched by this
            // method.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("delete from Goods ");
            strSql.Append(" where ID=@ID ");
            OleDbParameter[] parameters = {
					new OleDbParameter("@ID", OleDbType.Integer,4)			};
            parameters[0].Value = ID;

            int rows = DbHelperOleDb.ExecuteSql(strSql.ToString(), parameters);

            return rows;
        }

        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public DataSet GetItemAll(string comboCode)
        {

            string strSql = "select * from ComboProduct where ComboCode = @ComboCode";
            // A null code is sent as DBNull; under SQL comparison rules = NULL matches no row, so
            // the result is empty.
            OleDbParameter paras = new OleDbParameter("@ComboCode", (object)comboCode ?? DBNull.Value);
            DataSet ds = DbHelperOleDb.Query(strSql, paras);
            return ds;
        }

        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public DataSet GetModelList(string goodsCode)
        {
            string strSql = "select * from ComboProduct where GoodsCode = @GoodsCode";
            // Same lookup keyed by GoodsCode, returning every ComboProduct row for one goods code.
            OleDbParameter paras = new OleDbParameter("@GoodsCode", (object)goodsCode ?? DBNull.Value);
            DataSet ds = DbHelperOleDb.Query(strSql, paras);
            return ds;
        }

        /// <summary>
        /// 获得数据列表
        /// </summary>
        public DataSet GetList(int PageSize, int PageIndex, string[] strWhere, ref int resCount)
        {
            string strWhere1 = "";
            if (strWhere != null)
            {
                // Conditions are raw SQL joined with and: {"ClassID=3","Price>0"} becomes  where
                // ClassID=3 and Price>0, while a null or empty array gives no filter.
                foreach (string str in strWhere)
                {
                    strWhere1 += (strWhere1 == "") ? "" : " and ";
                    strWhere1 += str;
                }
            }
            strWhere1 = (strWhere1 == "") ? "" : " where " + strWhere1;
            int totalCount = -1;
            // totalCount stays local; the row count reaches the caller through resCount.
            DataSet ds = DbHelperOleDb.ExecutePager(PageIndex, PageSize, "*", "select * from Goods", strWhere1, "ID desc", ref totalCount, ref resCount);

            return ds;
        }
        #endregion  BasicMethod
    }
}
