/*
 * Reads and writes rows of the Area table through the static DbHelperOleDb helper, each method
 * building one SQL statement, or a small batch, and handing it over with OleDbParameter values.
 * Lookups return the first DataTable of the helper's DataSet, count queries unbox the scalar from
 * GetSingle to int, and writes return the helper's result. Two paths send several statements at
 * once: ForceUpdateStatus resets an area and removes its AreaInfo rows in one parameterised batch,
 * and the list overload of Add inserts many areas as literal SQL through ExecuteSqlTran. UpdateSql
 * only builds a status-update string for a caller to run.
 */
using System;
using System.Data;
using System.Text;
using System.Collections;
using System.Collections.Generic;
using System.Data.OleDb;
using JalviZo.IDAL;
using JalviZo.DBUtility;
using JalviZo.Model;
using JalviZo.Common;
using System.Globalization;
namespace JalviZo.OleDb
{
    /// <summary>
    /// 数据访问类:Area
    /// </summary>
    public class Area : IArea
    {
        /// <summary>
        /// 更新场所状态的Sql语句
        /// </summary>
        public static string UpdateSql(int id, int state)
        {
            // Values are formatted straight into the text rather than bound; both are ints, so id
            // 7 and state 1 give update Area set AreaStatus=1 where ID=7.
            string strSql = "update Area set AreaStatus={0} where ID={1}";
            strSql = string.Format(strSql, state, id);
            return strSql;
        }

        #region  BasicMethod
        /// <summary>
        /// 增加一条数据
        /// </summary>
        public int Add(JalviZo.Model.ModelArea model)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("insert into Area(AreaCode,AreaClassId,AreaStatus,IsExistRent,CreateTime) ");
            strSql.Append("values ( @AreaCode,@AreaClassId,@AreaStatus,@IsExistRent,#");
            // CreateTime goes in as an Access date literal between # marks; the invariant culture
            // writes it month/day/year with a 24-hour time, the order Jet reads in # literals, so
            // the text does not depend on the machine's regional settings.
            strSql.Append(model.CreateTime.ToString(CultureInfo.InvariantCulture) + "#)");
            // OLE DB binds these by position, not by name, so the array order must follow the
            // placeholders in the VALUES list.
            OleDbParameter[] parameters = {
					new OleDbParameter("@AreaCode",model.AreaCode),
					new OleDbParameter("@AreaClassId",model.AreaClassId),
					new OleDbParameter("@AreaStatus",model.AreaStatus),
					new OleDbParameter("@IsExistRent",model.IsExistRent)};


            return DbHelperOleDb.ExecuteSql(strSql.ToString(), parameters);
        }
        /// <summary>
        /// 是否存在该记录
        /// </summary>
        public bool Exists(string areaCode, int areaClassId)
        {
            StringBuilder strSql = new StringBuilder();
            // Matches on code and class together, so the same code may exist under a different
            // AreaClassId.
            strSql.Append("SELECT ID from Area WHERE AreaCode=@areaCode and AreaClassId=@areaClassId");
            OleDbParameter[] parameters = {
					new OleDbParameter("@areaCode", areaCode), 
					new OleDbParameter("@areaClassId", areaClassId) 
                                          };

            return DbHelperOleDb.Exists(strSql.ToString(), parameters);
        }

        /// <summary>
        /// 是否存在该记录 除去当前编辑的ID
        /// </summary>
        public bool Exists(string areaCode, int areaClassId, int ID)
        {
            StringBuilder strSql = new StringBuilder();
            // The extra ID<>@id term leaves out the row being edited, so a record keeping its own
            // code is not counted as its own duplicate.
            strSql.Append("SELECT ID from Area WHERE AreaCode=@areaCode and AreaClassId=@areaClassId and ID<>@id");
            OleDbParameter[] parameters = {
					new OleDbParameter("@areaCode", areaCode), 
					new OleDbParameter("@areaClassId", areaClassId) 
                    ,new OleDbParameter("@id",ID)
                                          };

            return DbHelperOleDb.Exists(strSql.ToString(), parameters);
        }

        /// <summary>
        /// 是否存在该场所
        /// </summary>
        public bool Exists(int areaId, int status)
        {
            StringBuilder strSql = new StringBuilder();
            // True only when the area exists and currently holds the given status.
            strSql.Append("SELECT ID from Area WHERE ID=@areaId AND AreaStatus=@AreaStatus");
            OleDbParameter[] parameters = {
					new OleDbParameter("@areaId", areaId), 
					new OleDbParameter("@AreaStatus", status) 
                                          };

            return DbHelperOleDb.Exists(strSql.ToString(), parameters);
        }
        /// <summary>
        /// 是否已存在该数据
        /// </summary>
        public bool Exists(int id)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("SELECT ID from  Area WHERE ID = @id ");
            OleDbParameter[] parameters = {
					new OleDbParameter("@id", id) 
            };
            return DbHelperOleDb.Exists(strSql.ToString(), parameters);
        }
        /// <summary>
        /// 该场所分类下的
        /// </summary>
        public bool ExistsInAreaClass(string areaCode, int areaClassId)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("SELECT ID from  Area WHERE AreaCode=@areaCode and AreaClassId = @areaClassId ");
            // Bound by position, so the second value fills @areaClassId whatever name it carries.
            OleDbParameter[] parameters = {
					new OleDbParameter("@areaCode", areaCode), 
					new OleDbParameter("@id", areaClassId) 
            };

            return DbHelperOleDb.Exists(strSql.ToString(), parameters);
        }

        /// <summary>
        /// 删除一条数据
        /// </summary>
        public int Delete(int id)
        {

            string strSql = "DELETE FROM Area WHERE ID=@id ";
            // The single value fills the @id placeholder by position; the difference in name case
            // has no effect.
            OleDbParameter[] parameters = {
					new OleDbParameter("@ID", id)			};

            return DbHelperOleDb.ExecuteSql(strSql.ToString(), parameters);
        }


        /// <summary>
        /// 获得数据列表
        /// </summary>
        public DataTable GetAreaModel(int id)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("SELECT ID,AreaCode,AreaClassId,AreaStatus,IsExistRent,CreateTime from Area WHERE ID=@id ");
            OleDbParameter[] parameters = {
					new OleDbParameter("@id", id) 
            };
            // Zero or one row comes back, read from the first table of the helper's DataSet.
            return DbHelperOleDb.Query(strSql.ToString(), parameters).Tables[0];
        }

        /// <summary>
        /// 获得所有场所
        /// </summary>
        /// <returns></returns>
        public DataTable GetAreaAll()
        {
            string strSql = "SELECT ID,AreaCode,AreaClassId,AreaStatus,IsExistRent,CreateTime FROM Area";
            return DbHelperOleDb.Query(strSql).Tables[0];
        }

        /// <summary>
        /// 更新一条数据
        /// </summary>
        public int Update(JalviZo.Model.ModelArea model)
        {
            // Writes code, class and rent flag only; AreaStatus and CreateTime keep their stored
            // values, status being changed through UpdateStatus or ForceUpdateStatus.
            StringBuilder strSql = new StringBuilder();
            strSql.Append("update Area set ");
            strSql.Append("AreaCode=@AreaCode,");
            strSql.Append("AreaClassId=@AreaClassId,");
            strSql.Append("IsExistRent=@IsExistRent");
            strSql.Append(" where ID=@ID");
            // Order must match the SET list followed by the WHERE key.
            OleDbParameter[] parameters = {
					new OleDbParameter("@AreaCode",model.AreaCode),
					new OleDbParameter("@AreaClassId",model.AreaClassId),
					new OleDbParameter("@IsExistRent",model.IsExistRent),
					new OleDbParameter("@ID",model.Id)			};

            return DbHelperOleDb.ExecuteSql(strSql.ToString(), parameters);
        }

        /// <summary>
        /// 更新场所状态
        /// </summary>
        /// <param name="id"></param>
        /// <param name="status"></param>
        /// <returns></returns>
        public int UpdateStatus(int id, int status)
        {
            StringBuilder strSql = new StringBuilder();
            strSql.Append("update Area set ");
            strSql.Append("AreaStatus=@AreaStatus");
            strSql.Append(" where ID=@id");
            // AreaStatus comes before ID here because that is the order of the placeholders in the
            // statement.
            OleDbParameter[] parameters = {
                new OleDbParameter("@AreaStatus",status),					
                new OleDbParameter("@ID",id)			
                                          };

            return DbHelperOleDb.ExecuteSql(strSql.ToString(), parameters);
        }

        /// <summary>
        /// 强制置状态
        /// </summary>
        /// <param name="areaId"></param>
        /// <param name="status"></param>
        public bool ForceUpdateStatus(int areaId, int status)
        {
            // Each entry pairs SQL text (Key) with its parameter array (Value); ExecuteSqlTranPara
            // receives both statements as one batch and its bool result is returned.
            ArrayList lstSql = new ArrayList();

            // The area is reset to status 0, the value GetLeisureAreaByAreaClassId and
            // DeleteAreaInAreaClassId treat as idle.
            string sqlUpdate = "update Area set AreaStatus=0 where ID=@areaId";
            OleDbParameter[] parametersUpdate = {
                new OleDbParameter("@areaId",areaId)	
                                                };
            lstSql.Add(new DictionaryEntry(sqlUpdate, parametersUpdate));

            // AreaInfo rows pointing at this area are removed as the second step of the same
            // batch.
            string sqlExec = "DELETE FROM AreaInfo where AreaId=@areaId ";
            OleDbParameter[] parametersExec = {
                new OleDbParameter("@areaId",areaId)		
                                                };

            lstSql.Add(new DictionaryEntry(sqlExec, parametersExec));

            return DbHelperOleDb.ExecuteSqlTranPara(lstSql);
        }

        /// <summary>
        /// 获取场所数量
        /// </summary>
        /// <returns></returns>
        public int GetAreaCounts(int areaClass)
        {
            // COUNT yields one row even when no area matches, so the scalar can be unboxed
            // straight to int; an empty class gives 0.
            string sql = "SELECT COUNT(ID) FROM Area WHERE AreaClassId=@areaClassId";
            OleDbParameter[] paras = {
                 new OleDbParameter("@areaClassId",areaClass)
                 };
            return (int)DbHelperOleDb.GetSingle(sql, paras);
        }

        /// <summary>
        /// 获取场所数量
        /// </summary>
        /// <returns></returns>
        public int GetCount()
        {
            string sql = "SELECT COUNT(ID) FROM Area";
            return (int)DbHelperOleDb.GetSingle(sql);
        }


        /// <summary>
        /// 按场所状态获取场所数量
        /// </summary>
        /// <returns></returns>
        public int GetCount(int status)
        {
            string sql = "SELECT COUNT(ID) FROM Area WHERE AreaStatus=@status";

            OleDbParameter[] paras = {
                 new OleDbParameter("@status",status)
                 };
            return (int)DbHelperOleDb.GetSingle(sql, paras);
        }

        /// <summary>
        /// 根据区域类型以及状态获取数量
        /// </summary>
        /// <param name="areaClassId"></param>
        /// <param name="status"></param>
        /// <returns></returns>
        public int GetCountByType(int areaClassId, int status)
        {
            string sql = "SELECT COUNT(ID) FROM Area WHERE AreaClassId=@AreaClassId AND AreaStatus=@status ";
            OleDbParameter[] paras = {
                 new OleDbParameter("@AreaClassId",areaClassId),
                 new OleDbParameter("@status",status)
                 };
            return (int)DbHelperOleDb.GetSingle(sql, paras);

        }

        /// <summary>
        /// 根据区域ID获取区域
        /// </summary>
        /// <param name="areaClassId"></param>
        /// <returns></returns>
        public DataTable GetAreaByAreaClassId(int areaClassId)
        {
            StringBuilder strSql = new StringBuilder();
            // Ordered by ID, unlike GetLeisureAreaByAreaClassId, which sets no order.
            strSql.Append("SELECT ID,AreaCode,AreaClassId,AreaStatus,IsExistRent,CreateTime from Area WHERE AreaClassId=@areaClassId order by ID");
            OleDbParameter[] parameters = {
					new OleDbParameter("@areaClassId", areaClassId) 
            };
            return DbHelperOleDb.Query(strSql.ToString(), parameters).Tables[0];
        }

        /// <summary>
        /// 获取当前区域下的可使用的区域（未开台）
        /// </summary>
        /// <param name="areaClassId"></param>
        /// <returns></returns>
        public DataTable GetLeisureAreaByAreaClassId(int areaClassId)
        {
            StringBuilder strSql = new StringBuilder();
            // Status 0 is the idle (not opened) state, the same value ForceUpdateStatus writes.
            strSql.Append("SELECT ID,AreaCode,AreaClassId,AreaStatus,IsExistRent,CreateTime from Area WHERE AreaClassId=@areaClassId and AreaStatus =0 ");
            OleDbParameter[] parameters = {
					new OleDbParameter("@areaClassId",areaClassId) 
            };
            return DbHelperOleDb.Query(strSql.ToString(), parameters).Tables[0];
        }

        /// <summary>
        /// 获取场所编号及所属分类
        /// </summary>
        public DataTable GetAreaCodeAndAreaClassName()
        {
            // The join lives in the WHERE clause, so areas whose AreaClassId has no AreaClass row
            // are left out; the two ID columns are aliased areaId and areaClassId to keep them
            // apart.
            string sql = "SELECT a.ID as areaId,a.AreaCode,c.AreaName,c.ID as areaClassId FROM Area a ,AreaClass c where a.AreaClassId=c.ID";
            return DbHelperOleDb.Query(sql).Tables[0];
        }

        /// <summary>
        /// 获取场所状态
        /// </summary>
        /// <param name="areaId"></param>
        /// <returns></returns>
        public AreaStatus GetAreaStatus(int areaId)
        {
            string sql = "SELECT AreaStatus FROM Area WHERE ID=@id";
            OleDbParameter paras = new OleDbParameter("@id", areaId);
            object obj = DbHelperOleDb.GetSingle(sql, paras);
            // A null scalar maps to AreaStatus.未知; otherwise the stored integer is cast to the
            // enum, and a number with no enum member passes through unnamed.
            if (null == obj)
            {
                return AreaStatus.未知;

            }
            return (AreaStatus)((int)obj);
        }

        /// <summary>
        /// 获取场所及费用信息
        /// </summary>
        public DataTable GetAreaListByOrderCode(string orderCode)
        {
            // Finds areas referenced by AreaInfoDetail rows for this order; IN collapses repeats,
            // so an area listed twice in the order appears once.
            string sql = "select * from Area Where ID in (SELECT AreaID from AreaInfoDetail where OrderCode=@OrderCode)";
            OleDbParameter paras = new OleDbParameter("@OrderCode", orderCode);
            DataSet ds = DbHelperOleDb.Query(sql, paras);
            return ds.Tables[0];
        }

        /// <summary>
        /// 删除类型下的所有闲置区域
        /// </summary>
        /// <param name="areaClassId"></param>
        public int DeleteAreaInAreaClassId(int areaClassId)
        {
            // Only idle areas (status 0) are deleted; areas in any other status stay in the class.
            // The value fills @id by position.
            string strSql = "DELETE FROM Area WHERE AreaClassId=@id AND AreaStatus=0 ";

            OleDbParameter[] parameters = {
					    new OleDbParameter("@AreaClassId", areaClassId)			
                                          };
            return DbHelperOleDb.ExecuteSql(strSql, parameters);
        }


        /// <summary>
        /// 批量新增场所
        /// </summary>
        /// <param name="areaList"></param>
        /// <param name="transDele"></param>
        /// <returns></returns>
        public bool Add(List<ModelArea> areaList, TransProcess transDele)
        {
            ///添加事务连接事件　
            DbHelperOleDb.EventTransExecut += transDele;
            // The callback is attached to the helper's static event before the batch runs; with a
            // null or empty list, ls stays null and is passed on as null.
            ArrayList ls = null;
            if (areaList != null && areaList.Count > 0)
            {
                ls = new ArrayList();

                foreach (ModelArea model in areaList)
                {
                    StringBuilder strSql = new StringBuilder();
                    strSql.Append("insert into Area(AreaCode,AreaClassId,AreaStatus,IsExistRent,CreateTime) ");
                    strSql.Append("values ( ");
                    // Text is built as literals, not parameters: a null AreaCode becomes '' and
                    // single quotes are doubled, so A'1 is written as 'A''1'.
                    strSql.Append("'" + (model.AreaCode ?? "").Replace("'", "''") + "', ");
                    strSql.Append(model.AreaClassId + ", ");
                    strSql.Append(model.AreaStatus + ", ");
                    strSql.Append(model.IsExistRent + ", ");
                    // Same invariant-culture # date literal as the single-row Add.
                    strSql.Append("#" + model.CreateTime.ToString(CultureInfo.InvariantCulture) + "#)");
                    ls.Add(strSql);
                }
            }

            return DbHelperOleDb.ExecuteSqlTran(ls);
        }

        #endregion  BasicMethod

        public DataTable GetAreaTablePage(int areaClassId, int PageSize, int PageIndex, ref int resCount)
        {
            // totalCount receives the pager's total but stays local; only resCount flows back to
            // the caller.
            int totalCount = -1;
            string strWhere = "";

            // areaClassId 0 means every class; otherwise 5 gives the filter  WHERE AreaClassId=5,
            // passed apart from the base query for ExecutePager to combine.
            if (areaClassId != 0)
            {
                strWhere = " WHERE AreaClassId=" + areaClassId;
            }

            // The base query joins AreaClass for the class name and aliases a.ID as ID, the column
            // named in the ID desc sort.
            return DbHelperOleDb.ExecutePager(PageIndex, PageSize,
                "*", "SELECT a.ID as ID,a.AreaCode,c.AreaName,c.ID as areaClassId,a.AreaStatus,a.IsExistRent,a.CreateTime FROM Area a ,AreaClass c where a.AreaClassId=c.ID ",
                strWhere, "ID desc", ref totalCount, ref resCount).Tables[0];

        }

        /// <summary>
        /// 根据区域编号获取区域
        /// </summary>
        /// <param name="areaCode"></param>
        /// <returns></returns>
        public DataTable GetAreaListByAreaCode(string areaCode)
        {
            string sql = "select ID,AreaCode,AreaClassId,AreaStatus,IsExistRent,CreateTime from Area Where AreaCode=@areaCode";
            // Bound by position, so the value fills @areaCode despite the parameter's name.
            OleDbParameter paras = new OleDbParameter("@orderCode", areaCode);
            DataSet ds = DbHelperOleDb.Query(sql, paras);
            return ds.Tables[0];
        }
    }
}
