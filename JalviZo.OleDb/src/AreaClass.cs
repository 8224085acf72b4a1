/*
 * Stores timing areas in the AreaClass table. Each area points to four rule IDs in the Rule table:
 * StandardRule, FestivalOne, FestivalTwo and Holiday. Methods find areas by name or ID, check for
 * duplicate names with or without the area itself, and list areas with their rule names filled in
 * from Rule. Deleting an area also removes its Festival rows in the same ExecuteSqlTranPara batch.
 * Parameters are built from values, so OLE DB infers their types. Because OLE DB binds them by
 * position, each array must follow the order of the placeholders in its SQL.
 */
using System;
using System.Data;
using System.Text;
using System.Data.OleDb;
using System.Collections;
using JalviZo.IDAL;
using JalviZo.Model;
using JalviZo.DBUtility;
using System.Globalization;
namespace JalviZo.OleDb
{
	/// <summary>
	/// 数据访问类:AreaClass
	/// </summary>
	public class AreaClass:IAreaClass
	{
		#region  BasicMethod

		/// <summary>
		/// 增加一条数据
		/// </summary>
		public int Add(JalviZo.Model.ModelAreaClass model)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("insert into AreaClass(");
			strSql.Append("AreaName,StandardRule,FestivalOne,FestivalTwo,Holiday,CreateTime)");
			strSql.Append(" values (");
			// CreateTime is written into the text as an Access #...# date literal in invariant
			// culture (month/day/year) rather than as a parameter. The other five columns are
			// parameters in the same order as the VALUES list.
			strSql.Append("@AreaName,@StandardRule,@FestivalOne,@FestivalTwo,@Holiday,#" + model.CreateTime.ToString(CultureInfo.InvariantCulture) + "#)");

			OleDbParameter[] parameters = {
					new OleDbParameter("@AreaName", model.AreaName),
					new OleDbParameter("@StandardRule", model.StandardRule),//标准
					new OleDbParameter("@FestivalOne", model.FestivalOne),
					new OleDbParameter("@FestivalTwo", model.FestivalTwo),
					new OleDbParameter("@Holiday", model.Holiday)};
            // Returns whatever DbHelperOleDb.ExecuteSql reports for the insert, not the new area
            // ID.
            return DbHelperOleDb.ExecuteSql(strSql.ToString(), parameters);
		}

        /// <summary>
        /// 根据计时区名字查询计时区id
        /// </summary>
        /// <param name="areaName"></param>
        /// <returns></returns>
        public int GetAreaClassIdByName(String areaName)
        {
            string sql = "select ID from AreaClass where AreaName =@areaName";
            OleDbParameter[] para ={
                                      new OleDbParameter("@areaName", areaName)
                                  };

            // The value from GetSingle is unboxed directly with an (int) cast.
            return (int)DbHelperOleDb.GetSingle(sql, para);
            
        }


        /// <summary>
        /// 根据计时区id查询计时区名字
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        public String GetAreaNameById(int id)
        {
            string sql = "select AreaName from AreaClass where ID =@id";
            OleDbParameter[] para = {
                                      new OleDbParameter("@id", id)
                                  };
            
            // The name comes back as text through ToString on the GetSingle result.
            return DbHelperOleDb.GetSingle(sql, para).ToString();
        }


        /// <summary>
        /// 查询所有区域的数据
        /// </summary>
        /// <returns></returns>
        public DataTable GetAreaClassAll()
        {
            string sql = "select ID,AreaName,StandardRule,FestivalOne,FestivalTwo,Holiday,CreateTime from AreaClass";
            return DbHelperOleDb.Query(sql).Tables[0];
        }



        /// <summary>
        /// 根据输入的的计时区名判断数据库是否存在
        /// </summary>
        /// <returns>存在时返回true,不存在时返回false</returns>
        public bool Exists(string aeraClassName)
        {
            //根据计时区名判断计时区是否存在
            StringBuilder sqlStrExists = new StringBuilder();
            // The name must match AreaName exactly as the database compares it.
            sqlStrExists.Append("SELECT ID from AreaClass WHERE AreaName=@aeraClassName ");

            OleDbParameter[] parameters = { 
                                          new OleDbParameter("@aeraClassName", aeraClassName)
                                      };

            return DbHelperOleDb.Exists(sqlStrExists.ToString(), parameters);
        }

        /// <summary>
        /// 判断除自身以外是否存在对应的计时区
        /// </summary>
        /// <param name="areaClassName">计时区名</param>
        /// <param name="areaClassId">计时区ID</param>
        /// <returns>存在时返回true,不存在时返回false</returns>
        public bool Exists(string areaClassName, int areaClassId)
        {
            StringBuilder sqlStr = new StringBuilder();
            // The area with areaClassId is left out, so saving an area under its own current name
            // is not reported as a duplicate. The name parameter comes before the id to match
            // their order in the SQL.
            sqlStr.Append("SELECT ID from AreaClass WHERE AreaName=@aeraClassName and ID<>@id ");
            OleDbParameter[] parameters = { 
                                            new OleDbParameter("@aeraClassName", areaClassName),
                                            new OleDbParameter("@id", areaClassId)
                                      };
            return DbHelperOleDb.Exists(sqlStr.ToString(), parameters);
        }


	
		/// <summary>
		/// 计时区界面填充区域修改
		/// </summary>
		public DataTable GetAreaClassModelById(int areaClassId)
		{
			// Returns the same columns as GetAreaClassAll, limited to one ID, for filling the edit
			// form.
			string sql = "select ID,AreaName,StandardRule,FestivalOne,FestivalTwo,Holiday,CreateTime from AreaClass where ID =@id";
			OleDbParameter[] para ={
									   new OleDbParameter("@id", areaClassId)
								   };
			
			return DbHelperOleDb.Query(sql, para).Tables[0];
		}
		/// <summary>
		/// 更新一条数据
		/// </summary>
		public int Update(JalviZo.Model.ModelAreaClass model)
		{
			StringBuilder strSql=new StringBuilder();
			strSql.Append("UPDATE AreaClass SET ");
			strSql.Append("AreaName=@AreaName,");
			strSql.Append("StandardRule=@StandardRule,");
			strSql.Append("FestivalOne=@FestivalOne,");
			strSql.Append("FestivalTwo=@FestivalTwo,");
			strSql.Append("Holiday=@Holiday");
			strSql.Append(" WHERE");
			// The id parameter is added last because ID=@id follows the SET list and OLE DB binds
			// by position. CreateTime is not changed.
			strSql.Append(" ID=@id");
			OleDbParameter[] parameters = {
					new OleDbParameter("@AreaName", model.AreaName),
					new OleDbParameter("@StandardRule", model.StandardRule),//标准
					new OleDbParameter("@FestivalOne", model.FestivalOne),
					new OleDbParameter("@FestivalTwo", model.FestivalTwo),
					new OleDbParameter("@Holiday", model.Holiday),
					new OleDbParameter("@id", model.Id)};

            return DbHelperOleDb.ExecuteSql(strSql.ToString(), parameters);
		}

		
		/// <summary>
		/// 删除一条数据
		/// </summary>
		public bool Delete(int areaClassId)
		{
			ArrayList list = new ArrayList();

			// The Festival rows of the area come first and the AreaClass row second. Both go as
			// sql/parameter pairs to ExecuteSqlTranPara in one call.
			string sql = "DELETE FROM Festival WHERE AreaClassId=@areaClassId";
            OleDbParameter[] para ={
                                       new OleDbParameter("@areaClassId", areaClassId)
                                   };
            DictionaryEntry deFestival = new DictionaryEntry(sql, para);
            list.Add(deFestival);


            string sql1 = "DELETE FROM AreaClass WHERE ID=@areaClassId";
            // A second parameter array is built instead of reusing para, because an OleDbParameter
            // can belong to only one parameter collection at a time.
            OleDbParameter[] para1 ={
                                       new OleDbParameter("@areaClassId", areaClassId)
                                   };
            DictionaryEntry deArea = new DictionaryEntry(sql1, para1);
            list.Add(deArea);
            return DbHelperOleDb.ExecuteSqlTranPara(list);
		}
		/// <summary>
		/// 遍历全部的计时区以及规则名称
		/// </summary>
		/// <returns></returns>
		public System.Data.DataTable GetAreaClassAllOrRuleName()
		{
			StringBuilder str = new StringBuilder();
			// Each of the four rule columns gets a correlated subquery that looks up its name in
			// Rule. An ID with no matching Rule row gives a null name, while the raw ID column is
			// still returned next to it.
			str.Append("select a.ID,a.AreaName,(select ruleName from Rule where ID=a.StandardRule) as StandardRuleName , ");
			str.Append("a.StandardRule,(select ruleName from Rule where ID=a.FestivalOne) as FestivalOneRuleName , ");
			str.Append("a.FestivalOne,(select ruleName from Rule where ID=a.FestivalTwo) as FestivalTwoRuleName , ");
			str.Append("a.FestivalTwo,(select ruleName from Rule where ID=a.Holiday) as HolidayRuleName , ");
			str.Append("a.Holiday from AreaClass a ");

			return DbHelperOleDb.Query(str.ToString()).Tables[0];
		}
        #endregion  BasicMethod
	}
}
