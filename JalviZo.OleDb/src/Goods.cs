/*
 * Reads and writes the Goods table through OLE DB for the IGoods interface, along with the
 * ComboProduct, GoodsCheck and GoodsClass tables and the extra goods columns listed by CustomField
 * rows of Type=2. Each method builds a SQL string, fills OleDbParameter arrays by position, and
 * hands the work to the static DbHelperOleDb helper. Writes made of several statements collect
 * (SQL, parameters) DictionaryEntry pairs in an ArrayList, in the order they must run, and pass
 * the list to ExecuteSqlTranPara in one call. Deletion only sets the IsDelete flag to 1, and most
 * reads filter on IsDelete=0. The class keeps no fields, so its methods share no state and can be
 * called in any order.
 */
using System;
using System.Data;
using System.Text;
using System.Data.OleDb;
using System.Collections;
using System.Collections.Generic;
using JalviZo.IDAL;
using JalviZo.DBUtility;
using System.Globalization;

namespace JalviZo.OleDb
{
    /// <summary>
    /// 数据访问类:Goods
    /// </summary>
    public class Goods : IGoods
    {
        public Goods()
        { }

        /// <summary>
        /// 是否存在该记录
        /// </summary>
        public bool Exists(string goodsCode)
        {
            // Returns whether any row has this GoodsCode. There is no IsDelete filter, so a
            // soft-deleted row still counts as existing.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select count(1) from Goods");
            strSql.Append(" where GoodsCode=@GoodsCode ");
            // OleDb binds parameters by their position in the array, not by name, so this array
            // must follow the order of the placeholders in the SQL. Every method below relies on
            // the same rule.
            OleDbParameter[] parameters = {
					new OleDbParameter("@GoodsCode", OleDbType.VarChar,50)			};
            parameters[0].Value = goodsCode;

            return DbHelperOleDb.Exists(strSql.ToString(), parameters);
        }


        /// <summary>
        /// 增加一条数据
        /// </summary>
        public bool Add(JalviZo.Model.ModelGoods model,Hashtable customHash)
        {
            // Inserts a goods row and then, if custom fields exist, writes their values. Both
            // statements are queued in one list and passed to ExecuteSqlTranPara together. ID is
            // not in the column list, so the database assigns it.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("insert into Goods(");
            strSql.Append("GoodsCode,ClassID,[Name],[NameCode],[Unit],[Number],SaleNumber,Price,Point,MinPercent,GoodsType,IsPoint,CreateTime,EndTime,BuyPrice,SpecialEnble,SpecialPrice,WarningNumber)");
            strSql.Append(" values (");
            strSql.Append("@GoodsCode,@ClassID,@Name,@NameCode,@Unit,@Number,@SaleNumber,@Price,@Point,@MinPercent,@GoodsType,@IsPoint,@CreateTime,@EndTime,@BuyPrice,@SpecialEnble,@SpecialPrice,@WarningNumber)");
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
					new OleDbParameter("@GoodsType", OleDbType.TinyInt),
					new OleDbParameter("@IsPoint", OleDbType.TinyInt),
					new OleDbParameter("@CreateTime", OleDbType.Date),
					new OleDbParameter("@EndTime", OleDbType.Date),
					new OleDbParameter("@BuyPrice", OleDbType.Decimal),
                    new OleDbParameter("@SpecialEnble",OleDbType.Integer,4),
                    new OleDbParameter("@SpecialPrice",OleDbType.Decimal),
                    new OleDbParameter("@WarningNumber",OleDbType.Decimal)
                    };
            // The indexes here must follow the order of the parameter array and of the VALUES
            // list: SpecialEnble is 15, SpecialPrice 16 and WarningNumber 17.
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
            parameters[13].Value = model.EndTime;
            parameters[14].Value = model.BuyPrice;
            parameters[15].Value = model.SpecialEnble;
            parameters[16].Value = model.SpecialPrice;
            parameters[17].Value = model.WarningNumber;
            // Each entry pairs the SQL text (Key) with its parameter array (Value). The entries
            // are kept in the order the statements must run.
            ArrayList list = new ArrayList();
            list.Add(new DictionaryEntry(strSql.ToString(),parameters));

            CustomField bll = new CustomField();
            // Loads the custom field definitions for goods. Each row names, in its Field column,
            // an extra Goods column that is filled from customHash.
            DataSet ds = bll.GetList("Type=2");

            // When no Type=2 field is defined, only the insert is queued and customHash is never
            // read.
            if (ds.Tables[0].Rows.Count > 0)
            {
                StringBuilder strCustomSql = new StringBuilder();
                strCustomSql.Append("update Goods set ");
                List<OleDbParameter> customParameters = new List<OleDbParameter>();
                // j counts rows from 1 so the last field gets no trailing comma. For fields A and
                // B the result is "update Goods set A=@A,B=@B where GoodsCode=@GoodsCode".
                int j = 1;
                foreach (DataRow dr in ds.Tables[0].Rows)
                {
                    strCustomSql.AppendFormat("{0}=@{0}", dr["Field"].ToString());
                    OleDbParameter customParameter = new OleDbParameter("@" + dr["Field"].ToString(), OleDbType.VarChar);
                    // customHash must have a non-null entry for every defined field, because
                    // ToString is called on the lookup result. Values are always stored as VarChar
                    // text.
                    customParameter.Value = customHash[dr["Field"].ToString()].ToString();
                    customParameters.Add(customParameter);
                    if (j != ds.Tables[0].Rows.Count) { strCustomSql.Append(","); }
                    j++;
                }
                // The new row's ID is not known at this point, so the second statement finds the
                // row by the GoodsCode just inserted.
                strCustomSql.Append(" where GoodsCode=@GoodsCode");

                OleDbParameter[] parameters2 = {
					new OleDbParameter("@GoodsCode", OleDbType.VarChar,50)
                    };
                parameters2[0].Value = model.GoodsCode;
                // The key parameter goes after all the custom parameters because the WHERE
                // placeholder comes last in the SQL.
                customParameters.AddRange(parameters2);
                list.Add(new DictionaryEntry(strCustomSql.ToString(),customParameters.ToArray()));
            }
            // The result is whatever ExecuteSqlTranPara returns for the whole list.
            return DbHelperOleDb.ExecuteSqlTranPara(list);
        }
        /// <summary>
        /// 更新一条数据
        /// </summary>
        public bool Update(JalviZo.Model.ModelGoods model, Hashtable customHash)
        {
            // Updates a goods row by ID, then its custom fields. SaleNumber and EndTime are not in
            // the SET list, so they keep their stored values, and GoodsCode itself can be changed
            // here.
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
            strSql.Append("BuyPrice=@BuyPrice,");
            strSql.Append("SpecialEnble=@SpecialEnble,");
            strSql.Append("SpecialPrice=@SpecialPrice,");
            strSql.Append("WarningNumber=@WarningNumber");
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
					new OleDbParameter("@GoodsType", OleDbType.TinyInt),
					new OleDbParameter("@IsPoint", OleDbType.TinyInt),
					new OleDbParameter("@CreateTime", OleDbType.Date),
					new OleDbParameter("@BuyPrice", OleDbType.Decimal),
					new OleDbParameter("@SpecialEnble", OleDbType.Integer,4),
					new OleDbParameter("@SpecialPrice", OleDbType.Decimal),
					new OleDbParameter("@WarningNumber", OleDbType.Decimal),
					new OleDbParameter("@ID", OleDbType.Integer,4)};
            // This array has no SaleNumber or EndTime entry, so indexes shift compared with Add:
            // Price is 6 here, not 7, and ID is last at 16 to match "where ID=@ID".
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
            parameters[13].Value = model.SpecialEnble;
            parameters[14].Value = model.SpecialPrice;
            parameters[15].Value = model.WarningNumber;
            parameters[16].Value = model.ID;
            ArrayList list = new ArrayList();
            list.Add(new DictionaryEntry(strSql.ToString(), parameters));

            CustomField bll = new CustomField();
            // Builds the custom field SET list the same way Add does, including the same rule
            // about customHash keys.
            DataSet ds = bll.GetList("Type=2");

            if (ds.Tables[0].Rows.Count > 0)
            {
                StringBuilder strCustomSql = new StringBuilder();
                strCustomSql.Append("update Goods set ");
                List<OleDbParameter> customParameters = new List<OleDbParameter>();
                int j = 1;
                foreach (DataRow dr in ds.Tables[0].Rows)
                {
                    strCustomSql.AppendFormat("{0}=@{0}", dr["Field"].ToString());
                    OleDbParameter customParameter = new OleDbParameter("@" + dr["Field"].ToString(), OleDbType.VarChar);
                    customParameter.Value = customHash[dr["Field"].ToString()].ToString();
                    customParameters.Add(customParameter);
                    if (j != ds.Tables[0].Rows.Count) { strCustomSql.Append(","); }
                    j++;
                }
                // The custom update is keyed by ID, not GoodsCode, so it still finds the row when
                // the first statement has just changed the code.
                strCustomSql.Append(" where ID=@ID");

                OleDbParameter[] parameters2 = {
					new OleDbParameter("@ID", OleDbType.Integer,4)
                    };
                parameters2[0].Value = model.ID;
                customParameters.AddRange(parameters2);
                list.Add(new DictionaryEntry(strCustomSql.ToString(), customParameters.ToArray()));
            }

            return DbHelperOleDb.ExecuteSqlTranPara(list);
        }
        /// <summary>
        /// Sets IsDelete to the value given, so the same call can move a row into the recycle state
        /// or restore it. It returns ExecuteSql's integer result unchanged.
        /// </summary>
        public int UpdateDelete(int ID,int isDelete)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("update Goods set IsDelete =@IsDelete where ID=@ID");
            OleDbParameter[] parameters = {
					new OleDbParameter("@IsDelete", OleDbType.Integer,4),
					new OleDbParameter("@ID", OleDbType.Integer,4)
                    };
            parameters[0].Value = isDelete;
            parameters[1].Value = ID;
            return DbHelperOleDb.ExecuteSql(strSql.ToString(), parameters);
        }


        /// <summary>
        /// 删除一条数据
        /// </summary>
        public bool Delete(int ID, string ComboCode)
        {

            // A soft delete: the row stays in the table with IsDelete=1 and drops out of every
            // query that filters on IsDelete=0.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("update Goods set IsDelete =1 where ID=@ID");
            OleDbParameter[] parameters = {
					new OleDbParameter("@ID", OleDbType.Integer,4)			};
            parameters[0].Value = ID;

            // Returns true only when ExecuteSql reports exactly 1.
            return DbHelperOleDb.ExecuteSql(strSql.ToString(), parameters) == 1;
        }

        /// <summary>
        /// 删除一批数据
        /// </summary>
        public void Delete(string deleteLog)
        {
            // deleteLog is a comma-separated ID list copied directly into the IN clause, e.g.
            // "3,7,9" gives "where ID in (3,7,9)". It must contain at least one ID, or the IN list
            // is empty.
            string strSql = "update Goods set IsDelete =1 where ID in (" + deleteLog + ")";
            DbHelperOleDb.ExecuteSql(strSql);
        }

        public DataSet GetItem(int ID)
        {
            // Returns one undeleted row by ID with the same columns that Add writes, plus ID. The
            // table is empty when the ID is missing or soft-deleted.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select ID,GoodsCode,ClassID,[Name],Unit,[Number],SaleNumber,Price,Point,MinPercent,GoodsType,IsPoint,CreateTime,EndTime,BuyPrice,NameCode ,SpecialEnble, SpecialPrice,WarningNumber from Goods ");
            strSql.Append(" where IsDelete =0 and ID=@ID ");
            OleDbParameter[] parameters = {
					new OleDbParameter("@ID", OleDbType.Integer,4)			};
            parameters[0].Value = ID;
            return DbHelperOleDb.Query(strSql.ToString(), parameters);
        }


        /// <summary>
        /// 是否在回收站
        /// </summary>
        /// <param name="ID"></param>
        /// <returns></returns>
        public DataSet GetIsDelete(int ID)
        {
            // Returns the IsDelete flag for an ID without filtering on it, so callers can tell a
            // row in the recycle state (1) from a live one (0). An unknown ID gives an empty
            // table.
            string strSql = "select IsDelete from Goods where ID =" + ID;
            return DbHelperOleDb.Query(strSql);
        }

        /// <summary>
        /// 完整的产品数据
        /// </summary>
        public DataSet GetItemFull(int ID)
        {
            // Same columns as GetItem(int), but without the IsDelete filter, so soft-deleted rows
            // are returned too.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select ID,GoodsCode,ClassID,[Name],Unit,[Number],SaleNumber,Price,Point,MinPercent,GoodsType,IsPoint,CreateTime,EndTime,BuyPrice,NameCode ,SpecialEnble, SpecialPrice,WarningNumber from Goods ");
            strSql.Append(" where ID=@ID ");
            OleDbParameter[] parameters = {
					new OleDbParameter("@ID", OleDbType.Integer,4)			};
            parameters[0].Value = ID;
            return DbHelperOleDb.Query(strSql.ToString(), parameters);
        }

        public DataSet GetItem(string goodsCode)
        {
            StringBuilder strSql = new StringBuilder();
            // Unlike GetItem(int), this column list has no EndTime. Callers reading this result
            // must not expect that column.
            strSql.Append("select ID,GoodsCode,ClassID,[Name],Unit,[Number],SaleNumber,Price,Point,MinPercent,GoodsType,IsPoint,CreateTime,BuyPrice,NameCode ,SpecialEnble, SpecialPrice,WarningNumber from Goods ");
            strSql.Append(" where  IsDelete =0 and GoodsCode=@GoodsCode ");
            OleDbParameter[] parameters = {
					new OleDbParameter("@GoodsCode", OleDbType.VarChar,50)			};
            parameters[0].Value = goodsCode;
            return DbHelperOleDb.Query(strSql.ToString(), parameters);
        }
        public DataSet GetItemAll(int ID)
        {
            // Returns every column of the row, whether deleted or not.
            string strSql = "select * from Goods where ID = " + ID;
            return DbHelperOleDb.Query(strSql);
        }



        /// <summary>
        /// 获得数据列表
        /// </summary>
        public DataSet GetList(string strWhere)
        {
            // strWhere is appended after " and " as raw SQL, e.g. "ClassID=3" gives "... where
            // IsDelete =0 and ClassID=3". It must not be null, since Trim is called on it; an
            // empty or blank string adds no condition.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select *");
            strSql.Append(" FROM Goods  where IsDelete =0");
            if (strWhere.Trim() != "")
            {
                strSql.Append(" and " + strWhere);
            }
            return DbHelperOleDb.Query(strSql.ToString());
        }


        public DataSet GetGoods()
        {

            // All undeleted goods with every column. This is the same as GetList("").
            return DbHelperOleDb.Query("SELECT * FROM Goods  where IsDelete =0");
        }

        /// <summary>
        /// 获得数据列表
        /// </summary>
        public DataSet GetList(int number, string sort, bool isAsc, string strWhere)
        {
            // Returns at most number rows. For number=10, sort="Price" and isAsc=false the SQL
            // ends "order by Price desc ". sort is inserted as raw SQL and must name a valid
            // column or expression.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("select top " + number + " ID,GoodsCode,[Name],ClassID,[Number],Price,MinPercent,BuyPrice"
            );
            strSql.Append(" from Goods where IsDelete =0");
            if (strWhere.Trim() != "")
            {
                strSql.Append(" and " + strWhere + " ");
            }
            strSql.Append(" order by " + sort + (isAsc ? "" : " desc "));
            return DbHelperOleDb.Query(strSql.ToString());
        }

        /// <summary>
        /// 获得前几行数据
        /// </summary>
        public DataSet GetList(int PageSize, int PageIndex, string[] strWhere, ref int resCount)
        {
            // Joins the conditions with " and ". For ["IsDelete=0","ClassID=3"] the result is
            // "IsDelete=0 and ClassID=3". A null or empty array gives no WHERE clause.
            string tempStrWhere = "";
            if (strWhere != null)
            {
                foreach (string strItem in strWhere)
                {
                    tempStrWhere += tempStrWhere == "" ? "" : " and ";

                    tempStrWhere += strItem;
                }
            }
            // Unlike the other list queries, no IsDelete=0 is added here. Callers that want to
            // hide deleted goods must pass that condition themselves.
            string strWhereTmp = tempStrWhere == "" ? "" : " where " + tempStrWhere;

            // totalCount is required by ExecutePager's signature but is not used after the call.
            // The count reaches the caller only through resCount.
            int totalCount = -1;

            // Fetches page PageIndex of size PageSize from the Goods select, newest ID first.
            DataSet StuSet = DbHelperOleDb.ExecutePager(PageIndex, PageSize, "*", "select * from Goods ", strWhereTmp, "ID desc", ref totalCount, ref resCount);

            return StuSet;
        }

        public DataSet GetListByNameCode(string nameCode)
        {
            // Matches an exact GoodsCode, or any NameCode that contains the input, among undeleted
            // goods.
            string strSql = "select * from Goods where IsDelete=0 and (GoodsCode=@GoodsCode or NameCode like @NameCode)";
            OleDbParameter[] parameters = {
					new OleDbParameter("@GoodsCode", OleDbType.VarChar,50),
					new OleDbParameter("@NameCode", OleDbType.VarChar)};
            // A null input gives "" for the exact match and "%%" for the LIKE, which matches every
            // non-null NameCode.
            parameters[0].Value = nameCode ?? "";
            // Wraps the input in % wildcards, e.g. "ab" gives "%ab%".
            parameters[1].Value = "%" + nameCode + "%";

            return DbHelperOleDb.Query(strSql, parameters);
        }

        public DataSet GetWarningGoods(int WarningNumber)
        {
            // Lists undeleted goods of GoodsType 0 whose stock is below one threshold for all
            // rows. For WarningNumber=5 the condition is "[Number] < 5".
            string strSql = "select ID,GoodsCode,[Name],[Number],SaleNumber, Price,BuyPrice from Goods where IsDelete=0 and [Number] < {0} and GoodsType = 0";
            strSql = string.Format(strSql, WarningNumber.ToString());
            return DbHelperOleDb.Query(strSql);
        }

        public DataSet GetWarningGoods()
        {
            // Uses each row's own WarningNumber column as its threshold instead of a single value.
            // Format is called without arguments and the string has no braces, so the text is
            // unchanged.
            string strSql = "select ID,GoodsCode,[Name],[Number],SaleNumber, Price,BuyPrice from Goods where IsDelete=0 and [Number] < [WarningNumber] and GoodsType = 0";
            strSql = string.Format(strSql);
            return DbHelperOleDb.Query(strSql);
        }

        public DataSet GetReportList(string[] condition)
        {
            StringBuilder reportSql = new StringBuilder();
            // Returns undeleted goods with their class name attached. The INNER JOIN drops any
            // goods whose ClassID has no matching GoodsClass row.
            reportSql.Append("SELECT   Goods.*, GoodsClass.ClassName");
            reportSql.Append(" FROM      (Goods INNER JOIN");
            reportSql.Append("    GoodsClass ON Goods.ClassID = GoodsClass.ID) where Goods.IsDelete=0");
            if (condition != null && condition.Length > 0)
            {
                // Each condition is appended as raw SQL after " and ", so each must be a complete
                // boolean expression such as "Goods.Price > 10". Column names should carry the
                // table prefix, because both tables are in scope.
                foreach (string str in condition)
                {
                    reportSql.Append(" and " + str);
                }
            }
            reportSql.Append(" Order By Goods.ID desc");
            return DbHelperOleDb.Query(reportSql.ToString());
        }
        /// <summary>
        /// 消费修改产品数量和自销售量
        /// </summary>
        public void UpdateNum(JalviZo.Model.ModelGoods ginfo)
        {
            // Writes absolute values: the caller must compute the new stock and sale totals first,
            // because this does not add to the stored numbers. It updates every row with that
            // GoodsCode.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("update Goods set [Number]=@Number, SaleNumber=@SaleNumber where GoodsCode=@GoodsCode");
            OleDbParameter[] parameters = {
					new OleDbParameter("@Number", OleDbType.Decimal),
					new OleDbParameter("@SaleNumber", OleDbType.Decimal),
					new OleDbParameter("@GoodsCode", OleDbType.VarChar,50)};
            parameters[0].Value = ginfo.Number;
            parameters[1].Value = ginfo.SaleNumber;
            // A null code is sent as "", which matches only rows whose GoodsCode is empty.
            parameters[2].Value = (object)ginfo.GoodsCode ?? "";
            DbHelperOleDb.Query(strSql.ToString(), parameters);
        }

        public int UpdateWarningNum(JalviZo.Model.ModelGoods ginfo)
        {
            StringBuilder strSql = new StringBuilder();
            // Sets the per-goods warning threshold that GetWarningGoods() compares against. It
            // returns ExecuteSql's result.
            strSql.Append("update Goods set WarningNumber=@WarningNumber where GoodsCode=@GoodsCode");
            OleDbParameter[] parameters = {
					new OleDbParameter("@WarningNumber", OleDbType.Decimal),
					new OleDbParameter("@GoodsCode", OleDbType.VarChar,50)};
            parameters[0].Value = ginfo.WarningNumber;
            parameters[1].Value = (object)ginfo.GoodsCode ?? "";
            return DbHelperOleDb.ExecuteSql(strSql.ToString(), parameters);
        }

        /// <summary>
        /// Walks the GoodsClass tree depth-first and appends classID and all its descendants to
        /// classIDC. The return value is always null; the result is only in classIDC. Example:
        /// class 1 with children 4 and 5, where 4 has child 9, gives "1,4,9,5". The ParentID links
        /// must not form a cycle, or the recursion never ends.
        /// </summary>
        string GetClassParentID(string classID, ref string classIDC)
        {
            DataSet ds = DbHelperOleDb.Query("select * FROM GoodsClass WHERE ParentID = " + classID);
            // Adds a comma only before entries after the first, so the list never starts with a
            // comma.
            classIDC += (classIDC == "" ? "" : ",") + classID;
            for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
            {
                GetClassParentID(ds.Tables[0].Rows[i]["ID"].ToString(), ref classIDC);
            }
            return null;
        }

        public DataSet GetList(int classID)
        {
            // classIDC always contains at least classID itself, so the IN list is never empty.
            string classIDC = "";
            GetClassParentID(classID.ToString(), ref classIDC);
            // Returns the undeleted goods in the given class or any of its subclasses.
            return DbHelperOleDb.Query("select * FROM Goods WHERE IsDelete=0 and ClassId in (" + classIDC + ")");
        }
        public bool AddCombo(JalviZo.Model.ModelGoods model, List<JalviZo.Model.ModelComboProduct> productList)
        {
            // Inserts a combo goods row and one ComboProduct row per component. The goods insert
            // is queued first. This insert has no SpecialEnble or SpecialPrice columns, so those
            // are left to the database.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("insert into Goods(");
            strSql.Append("GoodsCode,ClassID,[Name],[NameCode],[Unit],[Number],SaleNumber,Price,Point,MinPercent,GoodsType,IsPoint,CreateTime,EndTime,BuyPrice,WarningNumber)");
            strSql.Append(" values (");
            strSql.Append("@GoodsCode,@ClassID,@Name,@NameCode,@Unit,@Number,@SaleNumber,@Price,@Point,@MinPercent,@GoodsType,@IsPoint,@CreateTime,@EndTime,@BuyPrice,@WarningNumber)");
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
					new OleDbParameter("@GoodsType", OleDbType.TinyInt),
					new OleDbParameter("@IsPoint", OleDbType.TinyInt),
					new OleDbParameter("@CreateTime", OleDbType.Date),
					new OleDbParameter("@EndTime", OleDbType.Date),
					new OleDbParameter("@BuyPrice", OleDbType.Decimal),
                    new OleDbParameter("@WarningNumber",OleDbType.Decimal)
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
            parameters[13].Value = model.EndTime;
            parameters[14].Value = model.BuyPrice;
            parameters[15].Value = model.WarningNumber;
            ArrayList list = new ArrayList();
            list.Add(new DictionaryEntry(strSql.ToString(), parameters));

            // Each component row is linked to the combo through ComboCode, which is set to the
            // combo's GoodsCode. An empty productList queues only the goods insert.
            foreach (JalviZo.Model.ModelComboProduct productInfo in productList)
            {
                StringBuilder strInputDetSql = new StringBuilder();
                strInputDetSql.Append("insert into ComboProduct(");
                strInputDetSql.Append("ComboCode,GoodsCode,[Name],[Number],[Price])");
                strInputDetSql.Append(" values (");
                strInputDetSql.Append("@ComboCode,@GoodsCode,@Name,@Number,@Price)");
                // A new parameter array is built on each pass because the list keeps every array
                // until ExecuteSqlTranPara runs. Sharing one array would leave every entry with
                // the last component's values.
                OleDbParameter[] inputDetParameters = {
					new OleDbParameter("@ComboCode", OleDbType.VarChar,50),
					new OleDbParameter("@GoodsCode", OleDbType.VarChar,50),
					new OleDbParameter("@Name", OleDbType.VarChar,50),
                    new OleDbParameter("@Number",OleDbType.Decimal),
                    new OleDbParameter("@Price",OleDbType.Decimal)};
                inputDetParameters[0].Value = model.GoodsCode;
                inputDetParameters[1].Value = productInfo.GoodsCode;
                inputDetParameters[2].Value = productInfo.Name;
                inputDetParameters[3].Value = productInfo.Number;
                inputDetParameters[4].Value = productInfo.Price;
                list.Add(new DictionaryEntry(strInputDetSql.ToString(), inputDetParameters));

            }

            return DbHelperOleDb.ExecuteSqlTranPara(list);
        }

        public bool UpdateCombo(JalviZo.Model.ModelGoods model, List<JalviZo.Model.ModelComboProduct> productList)
        {
            // Updates the combo row by ID and then replaces its component list. SaleNumber,
            // SpecialEnble and SpecialPrice are not written. Unlike Update, EndTime is written
            // here.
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
            strSql.Append("EndTime=@EndTime,");
            strSql.Append("BuyPrice=@BuyPrice,");
            strSql.Append("WarningNumber=@WarningNumber");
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
					new OleDbParameter("@GoodsType", OleDbType.TinyInt),
					new OleDbParameter("@IsPoint", OleDbType.TinyInt),
					new OleDbParameter("@CreateTime", OleDbType.Date),
					new OleDbParameter("@EndTime", OleDbType.Date),
					new OleDbParameter("@BuyPrice", OleDbType.Decimal), 
                    new OleDbParameter("@WarningNumber",OleDbType.Decimal),
					new OleDbParameter("@ID", OleDbType.Integer,4)};
            // ID is at index 15, the last position, to match the trailing "where ID=@ID".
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
            parameters[12].Value = model.EndTime;
            parameters[13].Value = model.BuyPrice;
            parameters[14].Value = model.WarningNumber;
            parameters[15].Value = model.ID;
            ArrayList list = new ArrayList();
            list.Add(new DictionaryEntry(strSql.ToString(), parameters));

            // Deletes all component rows for the combo before the inserts below. The order
            // matters: if the delete came after the inserts, it would also remove the rows just
            // added.
            string strDelDetSql = "delete from ComboProduct where ComboCode=@ComboCode";
            OleDbParameter[] delDetParameters = {
					new OleDbParameter("@ComboCode", OleDbType.VarChar,50)};
            // The delete uses the GoodsCode from the model, which is the same value the component
            // inserts below write as ComboCode.
            delDetParameters[0].Value = (object)model.GoodsCode ?? "";
            list.Add(new DictionaryEntry(strDelDetSql, delDetParameters));

            // Adds the components again exactly as AddCombo does. An empty productList leaves the
            // combo with no component rows.
            foreach (JalviZo.Model.ModelComboProduct productInfo in productList)
            {
                StringBuilder strInputDetSql = new StringBuilder();
                strInputDetSql.Append("insert into ComboProduct(");
                strInputDetSql.Append("ComboCode,GoodsCode,[Name],[Number],[Price])");
                strInputDetSql.Append(" values (");
                strInputDetSql.Append("@ComboCode,@GoodsCode,@Name,@Number,@Price)");
                OleDbParameter[] inputDetParameters = {
					new OleDbParameter("@ComboCode", OleDbType.VarChar,50),
					new OleDbParameter("@GoodsCode", OleDbType.VarChar,50),
					new OleDbParameter("@Name", OleDbType.VarChar,50),
                    new OleDbParameter("@Number",OleDbType.Decimal),
                    new OleDbParameter("@Price",OleDbType.Decimal)};
                inputDetParameters[0].Value = model.GoodsCode;
                inputDetParameters[1].Value = productInfo.GoodsCode;
                inputDetParameters[2].Value = productInfo.Name;
                inputDetParameters[3].Value = productInfo.Number;
                inputDetParameters[4].Value = productInfo.Price;
                list.Add(new DictionaryEntry(strInputDetSql.ToString(), inputDetParameters));

            }

            return DbHelperOleDb.ExecuteSqlTranPara(list);
        }



        /// <summary>
        /// 获得盘点产品列表
        /// </summary>
        public DataSet GetCheckList(string classStr)
        {

            // classStr is a comma-separated list of class IDs inserted into IN, e.g. "1,4,9". Only
            // GoodsType 0 and 2 are listed for stock checks.
            return DbHelperOleDb.Query("select * FROM Goods WHERE  IsDelete=0 and ClassId in (" + classStr + ") and GoodsType in (0,2)");
        }

        /// <summary>
        /// 模糊查询
        /// </summary>
        /// <param name="CodeOrName"></param>
        /// <returns></returns>
        public DataSet GetListFromCodeOrName(string CodeOrName)
        {
            // Finds undeleted goods whose code, name or name code contains the input.
            string sql = "select * from Goods where  IsDelete=0 and (GoodsCode like @GoodsCode or Name like @Name or NameCode like @NameCode)";
            OleDbParameter[] parameters = {
					new OleDbParameter("@GoodsCode", OleDbType.VarChar),
					new OleDbParameter("@Name", OleDbType.VarChar),
					new OleDbParameter("@NameCode", OleDbType.VarChar)};
            // The same pattern is set on three separate parameters because OleDb binds by
            // position, so each placeholder needs its own entry even when the values match.
            parameters[0].Value = "%" + CodeOrName + "%";
            parameters[1].Value = "%" + CodeOrName + "%";
            parameters[2].Value = "%" + CodeOrName + "%";
            return DbHelperOleDb.Query(sql, parameters);
        }

        /// <summary>
        /// 盘点数据保存
        /// </summary>
        /// <param name="productCheck"></param>
        /// <returns></returns>
        public bool GoodsCheck(JalviZo.Model.ModelGoodsCheck productCheck)
        {
            // Records a stock check: it overwrites the stored stock with the counted number, then
            // logs the check. Both statements are queued for one ExecuteSqlTranPara call.
            ArrayList list = new ArrayList();

            // The Goods update writes the counted number directly. The earlier value survives only
            // in the OldNumber column of the log row.
            string strSqlGoods = "update Goods set [Number] = @Number where GoodsCode = @GoodsCode";
            OleDbParameter[] goodsParameters = {
					new OleDbParameter("@Number", OleDbType.Decimal),
					new OleDbParameter("@GoodsCode", OleDbType.VarChar,50)};
            goodsParameters[0].Value = productCheck.Number;
            goodsParameters[1].Value = (object)productCheck.GoodsCode ?? "";
            list.Add(new DictionaryEntry(strSqlGoods, goodsParameters));

            // Each log row keeps both OldNumber and the counted Number. GetCheckList compares the
            // two to classify a check as loss, gain or normal.
            string strCheck = "insert into GoodsCheck(GoodsCode,GoodsName,[Number],Price,OldNumber,CheckTime,Remarks) values (@GoodsCode,@GoodsName,@Number,@Price,@OldNumber,@CheckTime,@Remarks)";
            OleDbParameter[] checkParameters = {
					new OleDbParameter("@GoodsCode", OleDbType.VarChar,50),
					new OleDbParameter("@GoodsName", OleDbType.VarChar,50),
					new OleDbParameter("@Number", OleDbType.Decimal),
					new OleDbParameter("@Price", OleDbType.Decimal),
					new OleDbParameter("@OldNumber", OleDbType.Decimal),
					new OleDbParameter("@CheckTime", OleDbType.Date),
					new OleDbParameter("@Remarks", OleDbType.VarChar)};
            checkParameters[0].Value = (object)productCheck.GoodsCode ?? "";
            checkParameters[1].Value = (object)productCheck.GoodsName ?? "";
            checkParameters[2].Value = productCheck.Number;
            checkParameters[3].Value = productCheck.Price;
            checkParameters[4].Value = productCheck.OldNumber;
            checkParameters[5].Value = productCheck.CheckTime;
            // Null text fields are stored as "" instead of being left unset.
            checkParameters[6].Value = (object)productCheck.Remarks ?? "";
            list.Add(new DictionaryEntry(strCheck, checkParameters));
            return DbHelperOleDb.ExecuteSqlTranPara(list);


        }

        /// <summary>
        /// 根据条件查询产品盘点
        /// </summary>
        /// <param name="goodsCode"></param>
        /// <param name="start"></param>
        /// <param name="end"></param>
        /// <param name="type">0所有  1盘亏  2盘盈 3正常</param>
        /// <returns></returns>
        public DataSet GetCheckList(string goodsCode, DateTime start, DateTime end, int type)
        {
            // The dates go into #...# literals instead of parameters. BETWEEN includes both ends,
            // so checks at exactly start or end are returned.
            string strSql = "select * from GoodsCheck where CheckTime BETWEEN #{0}# AND  #{1}# ";
            // With InvariantCulture a DateTime is written as month/day/year followed by a 24-hour
            // time, so the text does not depend on the machine's regional settings.
            strSql = string.Format(CultureInfo.InvariantCulture, strSql, start, end);
            List<OleDbParameter> parameters = new List<OleDbParameter>();
            // Only an empty string skips the code filter. A null code still adds the condition,
            // with "" as its value.
            if (goodsCode != "")
            {
                strSql += " and GoodsCode =@GoodsCode ";
                OleDbParameter goodsCodeParameter = new OleDbParameter("@GoodsCode", OleDbType.VarChar, 50);
                goodsCodeParameter.Value = goodsCode ?? "";
                parameters.Add(goodsCodeParameter);
            }
            // Type 1 keeps losses (counted below old), 2 keeps gains, 3 keeps unchanged counts.
            // Any other value, including 0, applies no filter.
            if (type == 1)
            {
                strSql += " and [Number] < OldNumber ";
            }
            else if (type == 2)
            {
                strSql += " and [Number] > OldNumber ";
            }
            else if (type == 3)
            {
                strSql += " and [Number] = OldNumber ";
            }
            strSql += " Order By CheckTime desc";
            // Newest checks come first. The parameter list is empty unless a goods code was given.
            return DbHelperOleDb.Query(strSql, parameters.ToArray());
        }

        /// <summary>
        /// 启用特价
        /// </summary>
        /// <param name="goodsID"></param>
        /// <param name="specialEnble">0未启用  1启用</param>
        /// <returns></returns>
        public bool EnbleSpecial(int goodsID, int specialEnble)
        {
            // Both integers are put into the SQL as text. specialEnble is 0 to turn the special
            // price off and 1 to turn it on.
            string strSql = "Update Goods set SpecialEnble =" + specialEnble + " where ID=" + goodsID;
            // Returns true only when ExecuteSql reports exactly 1, so an unknown goodsID gives
            // false.
            return DbHelperOleDb.ExecuteSql(strSql) == 1;
        }

    }
}
