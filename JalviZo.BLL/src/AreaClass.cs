/*
 * Business layer for area classes and the festival rows that belong to them. It is built on an
 * IAreaClass data-access object, plus new Festival instances for the festival writes. Add and
 * Update return -1 for missing input, -2 for a name clash and 0 when a write fails. On success Add
 * returns 1, and Update returns the result of its last festival write. Add inserts the class
 * first, then looks up its id by the just-inserted name before the festivals can be saved. Queries
 * either pass DataTable results through or map rows onto ModelAreaClass with the fields array.
 */
using System;
using System.Data;
using System.Collections.Generic;
using JalviZo.Common;
using JalviZo.IDAL;
using JalviZo.DBUtility;
using JalviZo.Model;
using JalviZo.DALFty;
namespace JalviZo.BLL
{
    /// <summary>
    /// AreaClass 的摘要说明。
    /// </summary>
    public class AreaClass
    {
        private readonly IAreaClass dal = (IAreaClass)DataAccess.CreateTypeObjectFactory("AreaClass");
        /// <summary>
        /// Column names copied from each DataRow onto a ModelAreaClass by DataRow2Model.
        /// </summary>
        private readonly string[] fields = new string[] { "Id", "AreaName", "StandardRule", "FestivalOne", "FestivalTwo", "Holiday", "CreateTime" };    

        #region  方法

    /// <summary>
        /// 获取全部区域
        /// </summary>
        /// <returns></returns>
        public DataTable GetAreaClassAll()
        {
            return dal.GetAreaClassAll();
        }

        /// <summary>
        /// 通过标识id，获取区域名
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        public string GetAreaNameById(int id)
        {
            return dal.GetAreaNameById(id);
        }

        /// <summary>
        /// 通过名字获取唯一标识
        /// </summary>
        /// <param name="areaName"></param>
        /// <returns></returns>
        public int GetAreaIdByName(string areaName)
        {
            return dal.GetAreaClassIdByName(areaName);
        }
        /// <summary>
        /// 编辑节假日
        /// </summary>
        /// <param name="model"></param>
        /// <param name="festivalList"></param>
        /// <returns></returns>
        public int Add(JalviZo.Model.ModelAreaClass model, List<ModelFestival> festivalList)
        {
            // A null model, a null list or an empty festival list all return -1 before any
            // database call. As a result, a class cannot be created without at least one festival
            // entry.
            if (model == null || festivalList == null || festivalList.Count == 0)
            {
                return -1;
            }

            // Returns -2 when the name already exists. This uniqueness is also what lets the id
            // lookup below find the new row by name.
            if (dal.Exists(model.AreaName))
            {
                return -2;
            }

            int addAreaClass = dal.Add(model);
            if (addAreaClass == 0)
            {
                return 0;
            }

            // The id is read back by name because dal.Add returns only a count. It is then written
            // into every festival so the batch insert links them to the new class.
            int id = dal.GetAreaClassIdByName(model.AreaName);

            foreach (var f in festivalList)
            {
                f.AreaClassId = id;
            }

            // The festival batch is inserted only after the class row. A false result returns 0.
            if (new Festival().Add(festivalList) == false)
            {
                return 0;
            }

            return 1;
        }

        
        /// <summary>
        /// 编辑节假日
        /// </summary>
        /// <param name="model"></param>
        /// <returns></returns>
        public int Update(JalviZo.Model.ModelAreaClass model, List<ModelFestival> festivalList)
        {
            if (model == null || festivalList == null || festivalList.Count == 0)
            {
                // Same input rule as Add: a null model or a null or empty festival list returns -1
                // before any database call.
                return -1;
            }
            // 数据验证
            if (dal.Exists(model.AreaName, model.Id))
            {
                return -2;
            }
            // The class row is updated before any festival entry, and 0 is returned at once if
            // that update reports no rows.
            int addAreaClass = dal.Update(model);
            if (addAreaClass == 0)
            {
                return 0;
            }
            int resAreaClass = 0;
            bool festivalFailed = false;
            
            // Each entry's action is chosen by its fields. A non-zero Id with non-empty
            // FestivalInfo is updated, and a non-zero Id with empty FestivalInfo is deleted. Id 0
            // is added under model.Id whatever its FestivalInfo holds. Example: entries {Id 5,
            // "x"}, {Id 6, ""}, {Id 0} give an update of 5, a delete of 6 and one new row.
            foreach (var f in festivalList)
            {
                if (f.Id != 0 && !f.FestivalInfo.Equals(""))
                {
                    resAreaClass = new Festival().Update(f);
                }
                else if (f.Id != 0 && f.FestivalInfo.Equals(""))
                {
                    resAreaClass = new Festival().Delete(f.Id);
                }
                else
                {
                    f.AreaClassId = model.Id;
                    resAreaClass = new Festival().Add(f);
                }
                // A failed entry only sets the flag. The loop goes on, and later entries are still
                // written.
                if (resAreaClass == 0)
                {
                    festivalFailed = true;
                }
            }
            
            // Returns 0 if any festival entry failed; otherwise the result of the last entry.
            return festivalFailed ? 0 : resAreaClass;

        }

        /// <summary>
        /// 根据区域标识，获取区域类型信息
        /// </summary>
        /// <param name="areaClassId"></param>
        /// <returns></returns>
        public ModelAreaClass GetAreaClassModelById(int areaClassId)
        {
            // Any row count above zero builds a model. Each row overwrites the same object, so
            // with several rows the last row wins. Zero rows gives null.
            DataTable dtGoods = dal.GetAreaClassModelById(areaClassId);
            // 判断是否有记录
            if (dtGoods.Rows.Count > 0)
            {
                ModelAreaClass model = new ModelAreaClass();
                //遍历所有数据行
                foreach (DataRow dr in dtGoods.Rows)
                {
                    DB2ModelConver.DataRow2Model(dr, model, fields);
                }
                //变量赋值完成，返回model
                return model;
            }
            else
            {
                //表数据有误返回null
                return null;
            }
        }

        /// <summary>
        /// 根据区域名查询，区域是否存在
        /// </summary>
        /// <param name="areaClassName"></param>
        /// <returns></returns>
        public bool Exists(string areaClassName)
        {
            return dal.Exists(areaClassName);
        }


        /// <summary>
        /// 编辑查询，是否有重名
        /// </summary>
        /// <param name="areaClassName"></param>
        /// <param name="areaClassId"></param>
        /// <returns></returns>
        public bool Exists(string areaClassName,int areaClassId)
        {
            return dal.Exists(areaClassName,areaClassId);
        }

        /// <summary>
        /// 删除区域
        /// </summary>
        /// <param name="areaClassId"></param>
        /// <returns></returns>
        public bool Delete(int areaClassId)
        {
            return dal.Delete(areaClassId);
        }
        
        /// <summary>
        /// 获取全部区域选项
        /// </summary>
        /// <returns></returns>
        public List<ModelAreaClass> GetAreaClassList()
        {
            List<ModelAreaClass> areaClassList = new List<ModelAreaClass>();
            DataTable dt = dal.GetAreaClassAll();
            // Each row of the full area class table becomes one ModelAreaClass, in table order.
            foreach (DataRow dr in dt.Rows)
            {
                ModelAreaClass areaClass = new ModelAreaClass();

                DB2ModelConver.DataRow2Model(dr, areaClass, fields);

                areaClassList.Add(areaClass);
            }
            return areaClassList;


        }
        /// <summary>
        /// 获取全部区域选项,包括区域名和默认规则
        /// </summary>
        /// <returns></returns>
        public DataTable GetAreaClassAllOrRuleName()
        {
            return dal.GetAreaClassAllOrRuleName();
        }
        #endregion  方法

    }
}
