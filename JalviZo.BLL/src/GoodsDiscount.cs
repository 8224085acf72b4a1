/*
 * Business wrapper for per-goods, per-level discounts built on an IGoodsDiscount object from
 * DataAccess.CreateGoodsDiscount. GetModel maps the rows for one goods and level pair onto a
 * ModelGoodsDiscount, and the list methods return DataSet results. Add, Update and Delete return
 * nothing, so callers receive no result from the data layer's writes.
 */
using System.Data;
using JalviZo.Common;
using JalviZo.IDAL;
using JalviZo.DBUtility;
using JalviZo.Model;
using JalviZo.DALFty;
namespace JalviZo.BLL
{
	/// <summary>
	/// GoodsDiscount 的摘要说明。
	/// </summary>
	public class GoodsDiscount
	{
        private readonly IGoodsDiscount dal = DataAccess.CreateGoodsDiscount();

		public GoodsDiscount()
		{}
		#region  BasicMethod

        public ModelGoodsDiscount GetModel(int GoodsID, int LevelID)
        {
            // Any row count above zero builds one model. Each row overwrites the same object, so
            // with several rows the last one wins. No rows gives null.
            DataSet ds = dal.GetItem(GoodsID, LevelID);
            if (ds.Tables[0].Rows.Count > 0)
            {
                ModelGoodsDiscount model = new ModelGoodsDiscount();

                string[] fields = new string[] { "ID", "GoodsID", "LevelID", "Discount" };
                //遍历所有数据行
                foreach (DataRow dr in ds.Tables[0].Rows)
                {
                    DB2ModelConver.DataRow2Model(dr, model,fields);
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
		/// strWhere is passed to the data layer unchanged.
		/// </summary>
		public DataSet GetList(string strWhere)
		{
            return dal.GetList(strWhere);
		}
        public DataSet GetListC(int GoodsID)
        {
            return dal.GetListC(GoodsID);
        }
        public void Add(ModelGoodsDiscount model)
		{
           dal.Add(model);
		}

        public void Update(ModelGoodsDiscount model)
		{
            dal.Update(model);
		}

		public void Delete(int ID)
		{
            dal.Delete(ID);
		}
		#endregion  BasicMethod
	}
}
