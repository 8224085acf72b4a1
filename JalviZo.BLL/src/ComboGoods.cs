/*
 * Business wrapper for the goods that make up a combo. Add, Update and Delete pass straight to the
 * IComboGoods object from DataAccess.CreateComboGoods, and Add turns its boolean result into 1 or
 * 0. The two list reads map each row of the first returned table into a ModelComboProduct through
 * DB2ModelConver. GetList returns the paged DataSet unmapped. Apart from the data-access object,
 * no state is kept between calls.
 */
using System.Data;
using System.Collections;
using System.Collections.Generic;
using JalviZo.Model;
using JalviZo.DALFty;

namespace JalviZo.BLL
{
    /// <summary>
    /// 组合商品明细
    /// </summary>
    public class ComboGoods
    {
        /// <summary>
        /// 组合商品类
        /// </summary>
        private readonly JalviZo.IDAL.IComboGoods dal = DataAccess.CreateComboGoods();

        private readonly string[] fields = new string[] { "ID", "ComboCode", "GoodsCode", "Name", "Number", "Price" };

        /// <summary>
        /// 构造函数
        /// </summary>
        public ComboGoods()
        { }

        /// <summary>
        /// 添加组合商品
        /// </summary>
        /// <param name="model"></param>
        /// <returns></returns>
        public int Add(JalviZo.Model.ModelGoods model, Hashtable customHash)
        {
            // A true result from the data layer becomes 1 and false becomes 0, so callers test a
            // number rather than a boolean.
            if (dal.Add(model, customHash))
            {
                return 1;
            }

            return 0;
        }

        /// <summary>
        /// 更新组合商品
        /// </summary>
        /// <param name="model"></param>
        /// <returns></returns>
        public bool Update(ModelGoods model, Hashtable customHash)
        {
            return dal.Update(model, customHash);
        }

        /// <summary>
        /// 删除组合
        /// </summary>
        /// <param name="ID"></param>
        /// <returns></returns>
        public int Delete(int ID)
        {
            return dal.Delete(ID);
        }

        /// <summary>
        /// 根据组合编码获取列表
        /// </summary>
        /// <param name="comboCode">组合编码</param>
        /// <returns></returns>
        public List<ModelComboProduct> GetItemAll(string comboCode)
        {
            DataSet ds = dal.GetItemAll(comboCode);

            List<ModelComboProduct> itemList = new List<ModelComboProduct>();

            ModelComboProduct item;

            foreach (DataRow row in ds.Tables[0].Rows)
            {
                item = new ModelComboProduct();
                // This inline column list matches the fields array and the list in GetModelList,
                // so changing the mapped columns means editing each of them.
                DB2ModelConver.DataRow2Model(row, item, new string[] { "ID", "ComboCode", "GoodsCode", "Name", "Number", "Price" });
                itemList.Add(item);
            }
            return itemList;
        }

        /// <summary>
        /// Uses the same mapping as GetItemAll, but the rows are selected by goods code instead of
        /// combo code.
        /// </summary>
        public List<ModelComboProduct> GetModelList(string goodsCode)
        {
            DataSet ds = dal.GetModelList(goodsCode);

            List<ModelComboProduct> itemList = new List<ModelComboProduct>();

            ModelComboProduct item;

            foreach (DataRow row in ds.Tables[0].Rows)
            {
                item = new ModelComboProduct();
                DB2ModelConver.DataRow2Model(row, item, new string[] { "ID", "ComboCode", "GoodsCode", "Name", "Number", "Price" });
                itemList.Add(item);
            }
            return itemList;
        }

        public DataSet GetList(int PageSize, int PageIndex, ref int resCount, params string[] strWhere)
        {
            // The arguments are reordered for the data layer: strWhere moves ahead of resCount,
            // which is passed by ref so the data layer can set it.
            return dal.GetList(PageSize, PageIndex, strWhere, ref resCount);
        }
    }
}
