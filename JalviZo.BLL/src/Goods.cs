/*
 * Business layer for goods records over the DAL from DataAccess.CreateGoods, mapping result rows
 * into ModelGoods through DB2ModelConver with the shared fields array. Construction reads the
 * unfiltered goods list. When that list holds 100 or more rows, the constructor asks
 * INT.BelroBex.CheckKey.IsCheckKeyByAll, and a false answer clears isPass for the life of the
 * instance. Add, Update and both GetModel overloads consult isPass and return 0, false or null
 * when it is cleared; the other methods pass straight through to the DAL. GetModelCheckList
 * combines the cached class set from GoodsClass with a recursive walk to build a comma-separated
 * class ID list.
 */
using System;
using System.Data;
using System.Collections.Generic;
using JalviZo.DALFty;
using JalviZo.IDAL;
using JalviZo.Model;
using System.Collections;

namespace JalviZo.BLL
{
    /// <summary>
    /// 商品
    /// </summary>
    public class Goods
    {
        private readonly IGoods dal;
        /// <summary>
        /// Columns copied from each goods row into ModelGoods by every mapper here except
        /// GetCheckList, which uses its own list.
        /// </summary>
        private readonly string[] fields = { "ID", "GoodsCode", "ClassID", "Name", "Unit", "Number", "SaleNumber", "Price", "Point", "MinPercent", "GoodsType", "IsPoint", "CreateTime", "NameCode", "BuyPrice","SpecialEnble","SpecialPrice", "WarningNumber" };
        private INT.BelroBex.CheckKey checkKey;
        /// <summary>
        /// Starts true and is only set false in the constructor; nothing resets it on an existing
        /// instance.
        /// </summary>
        private bool isPass = true;//产品数目在100条以上必需激活，2014-08-05添加
        public Goods()
        {
            dal = DataAccess.CreateGoods();
            // Every new Goods runs an unfiltered goods query here, so constructing one costs a
            // full read through the DAL.
            DataTable dtGD = this.GetList("").Tables[0];
            // Threshold example: 99 rows skips the check and leaves isPass true; 100 rows runs it.
            if (dtGD.Rows.Count > 99)
            {
                INT.BelroBex.CheckKey cKey = new INT.BelroBex.CheckKey(null, null, null);
                if (!cKey.IsCheckKeyByAll())
                {
                    isPass = false;
                }
            }
        }

        /// <summary>
        /// 是否存在该记录
        /// </summary>
        /// <param name="goodsCode"></param>
        /// <returns></returns>
        public bool Exists(string goodsCode)
        {
            return dal.Exists(goodsCode);
        }

        /// <summary>
        /// 增加一条数据
        /// </summary>
        public int Add(ModelGoods model, Hashtable customHash)
        {
            // When isPass is false this returns 0, the same code as a failed insert, so callers
            // cannot tell the two apart.
            if (isPass)
            {
                // Return codes: -1 when the goods code already exists, 0 on DAL failure or when
                // blocked, 1 on success; customHash goes to the DAL with the model unchanged.
                if (Exists(model.GoodsCode))//编号已存在
                {
                    return -1;
                }
                if (!dal.Add(model, customHash))
                {
                    return 0;
                }
                else
                {
                    return 1;
                }
            }
            else
            {
                return 0;
            }
        }
        /// <summary>
        /// 更新一条数据
        /// </summary>
        public bool Update(ModelGoods model, Hashtable customHash)
        {
            if (isPass)
            {
                return dal.Update(model, customHash);
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// 删除和添加一条数据
        /// </summary>
        public int UpdateDelete(int ID, int isDelete)
        {
            return dal.UpdateDelete(ID, isDelete);
        }

        /// <summary>
        /// 删除一条数据
        /// </summary>
        public void Delete(string deleteLog)
        {
            dal.Delete(deleteLog);
        }

        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public ModelGoods GetModel(int ID)
        {
            if (isPass)
            {
                DataSet ds = dal.GetItem(ID);
                // Exactly one row is required; zero or duplicate matches return null, as does a
                // cleared isPass.
                if (ds.Tables[0].Rows.Count == 1)
                {
                    ModelGoods model = new ModelGoods();
                    DB2ModelConver.DataRow2Model(ds.Tables[0].Rows[0], model, fields);
                    return model;
                }
                else
                {
                    return null;
                }
            }
            else
            {
                return null;
            }
        }
        //得到商品详情
        public ModelGoods GetModelFull(int ID)
        {
            // Unlike GetModel, this lookup ignores isPass.
            DataSet ds = dal.GetItemFull(ID);
            if (ds.Tables[0].Rows.Count == 1)
            {
                ModelGoods model = new ModelGoods();
                DB2ModelConver.DataRow2Model(ds.Tables[0].Rows[0], model, fields);
                return model;
            }
            else
            {
                return null;
            }
        }
        //查看是否已删除
        public int GetIsDelete(int ID)
        {
            DataSet ds = dal.GetIsDelete(ID);
            // Reads the first cell of the first row and parses it as an int; an empty result or a
            // non-integer cell throws instead of returning a default.
            return int.Parse(ds.Tables[0].Rows[0][0].ToString());
        }
        /// <summary>
        /// 得到一个对象实体
        /// </summary>
        public ModelGoods GetModel(string goodsCode)
        {
            if (isPass)
            {
                DataSet ds = dal.GetItem(goodsCode);
                if (ds.Tables[0].Rows.Count == 1)
                {
                    ModelGoods model = new ModelGoods();
                    DB2ModelConver.DataRow2Model(ds.Tables[0].Rows[0], model, fields);
                    return model;
                }
                else
                {
                    return null;
                }
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// 获取商品的所有信息包括自定义字段
        /// </summary>
        /// <param name="ID"></param>
        /// <returns></returns>
        public DataSet GetItemAll(int ID)
        {
            return dal.GetItemAll(ID);
        }

        /// <summary>
        /// 获得数据列表
        /// </summary>
        public DataSet GetList(string strWhere)
        {
            return dal.GetList(strWhere);
        }

        public DataSet GetList(int classId)
        {
            return dal.GetList(classId);
        }

        /// <summary>
        /// 获得数据列表
        /// </summary>
        /// <returns></returns>
        public List<ModelGoods> GetGoods()
        {
            List<ModelGoods> mlist = null;
            DataSet ds = dal.GetGoods();
            // Returns null, not an empty list, when the DAL gives no DataSet or no rows.
            if (ds != null && ds.Tables[0].Rows.Count > 0)
            {
                mlist = new List<ModelGoods>();
                ModelGoods model;
                foreach (DataRow row in ds.Tables[0].Rows)
                {
                    model = new ModelGoods();
                    DB2ModelConver.DataRow2Model(row, model, fields);
                    mlist.Add(model);
                }
            }
            return mlist;
        }

        /// <summary>
        /// 获得前几行数据
        /// </summary>
        public DataSet GetList(int number, string sort, bool isAsc, string strWhere)
        {
            return dal.GetList(number, sort, isAsc, strWhere);
        }

        /// <summary>
        /// 根据助记码获得商品列表
        /// </summary>
        /// <param name="nameCode"></param>
        /// <returns></returns>
        public DataSet GetListByNameCode(string nameCode)
        {
            return dal.GetListByNameCode(nameCode);
        }

        /// <summary>
        /// 获得数据列表
        /// </summary>
        public List<ModelGoods> GetModelList(string strWhere)
        {
            // Always returns a list, which is empty when no rows match; the filter is handed to
            // the DAL as given.
            DataSet ds = dal.GetList(strWhere);
            List<ModelGoods> arrList = new List<ModelGoods>();

            ModelGoods model;
            foreach (DataRow row in ds.Tables[0].Rows)
            {
                model = new ModelGoods();
                DB2ModelConver.DataRow2Model(row, model, fields);
                arrList.Add(model);
            }
            return arrList;
        }

        /// <summary>
        /// 获取该分类及其所有子分类的ID
        /// </summary>
        /// <param name="classId"></param>
        private void GetClassFull(DataTable dt, string classId, ref string idStr)
        {
            // Appends this class ID, adding a comma only after the first entry, then recurses
            // depth first into each row whose parentID equals it. Example: class 1 with children 2
            // and 3, and class 4 under 2, yields "1,2,4,3".
            idStr += (idStr == "" ? "" : ",") + classId;

            // classId is concatenated into the DataTable filter, so it must be numeric text for
            // the expression to parse.
            DataRow[] rows = dt.Select("parentID=" + classId);
            for (int i = 0; i < rows.Length; i++)
            {
                GetClassFull(dt, rows[i]["ID"].ToString(), ref idStr);
            }
        }

        public List<ModelGoods> GetModelCheckList(string classId)
        {
            string idStr = "";
            // Uses the unfiltered class set from the GoodsClass cache, so once that cache is warm
            // the walk needs no further query.
            DataSet odsList = new GoodsClass().GetListByCache("");
            GetClassFull(odsList.Tables[0], classId, ref idStr);//获取该分类下的全分类
            // The DAL receives the comma-separated ID list, which includes the starting class
            // itself.
            DataSet ds = dal.GetCheckList(idStr);
            List<ModelGoods> mList = new List<ModelGoods>();
            ModelGoods model;
            foreach (DataRow row in ds.Tables[0].Rows)
            {
                model = new ModelGoods();
                DB2ModelConver.DataRow2Model(row, model, fields);
                mList.Add(model);
            }
            return mList;
        }

        /// <summary>
        /// 获得所有数据列表
        /// </summary>
        public DataSet GetAllList()
        {
            return GetList("");
        }
        /// <summary>
        /// 分页获得数据列表
        /// </summary>
        public DataSet GetList(int PageSize, int PageIndex, ref int resCount, params string[] strWhere)
        {
            // resCount goes to the DAL by reference, so any count the DAL assigns reaches the
            // caller; the DAL takes the filters before the count, the reverse of this signature.
            return dal.GetList(PageSize, PageIndex, strWhere, ref resCount);
        }

        /// <summary>
        /// 获取库存警告列表
        /// </summary>
        public ModelRemindLog GetWarningGoods()
        {
            // Selects goods whose Number is below WarningNumber and whose GoodsType is 0; when no
            // row qualifies this returns null rather than an empty reminder.
            DataTable dt = dal.GetList("[Number]<WarningNumber and GoodsType=0").Tables[0];
            if (dt.Rows.Count == 0)
            {
                return null;
            }
            ModelRemindLog remindModel = new ModelRemindLog();
            remindModel.Title = "产品库存报警自动提醒";
            string warning = string.Format("系统提醒:以下产品库存数量少于预警件数,请及时填充库存,以免影响销售:");
            System.Text.StringBuilder sXml = new System.Text.StringBuilder();
            // Content is built as an XML string: a root holding the message text, then one R
            // element per goods item with C children carrying a label in Text and the value in
            // Value.
            sXml.Append("<root><content>" + warning + "</content>");

            foreach (DataRow dr in dt.Rows)
            {
                sXml.Append("<R>");
                sXml.Append("<C Text=\"产品编号\" Value=\"" + dr["GoodsCode"].ToString() + "\" />");
                // Double quotes in the name become spaces so the Value attribute stays closed; a
                // name such as Box "L" is written as Box  L followed by a space.
                sXml.Append("<C Text=\"产品名称\" Value=\"" + dr["Name"].ToString().Replace("\"", " ") + "\" />");
                sXml.Append("<C Text=\"库存数量\" Value=\"" + dr["Number"].ToString() + "\" />");
                sXml.Append("<C Text=\"销售数量\" Value=\"" + dr["SaleNumber"].ToString() + "\" />");
                sXml.Append("</R>");
            }
            sXml.Append("</root>");
            remindModel.Content = sXml.ToString();
            return remindModel;
        }

        public DataTable GetWarningGoodsList()
        {
            // Same filter as GetWarningGoods, but returns the raw table, which may be empty rather
            // than null.
            DataTable dt = dal.GetList("[Number]<WarningNumber and GoodsType=0").Tables[0];
            return dt;
        }

        /// <summary>
        /// 商品综合报表
        /// </summary>
        public DataSet GetReportList(string[] condition)
        {
            return dal.GetReportList(condition);
        }

        /// <summary>
        /// 更新产品数量
        /// 代理商入库
        /// </summary> 
        public void UpdateNum(ModelGoods ginfo)
        {
            dal.UpdateNum(ginfo);
        }

        /// <summary>
        /// 更新产品预警数量
        /// </summary>
        public int UpdateWarningNum(ModelGoods ginfo)
        {
            return dal.UpdateWarningNum(ginfo);
        }

        /// <summary>
        /// 添加组合商品
        /// </summary> 
        public int AddCombo(ModelGoods model, List<ModelComboProduct> productList)
        {
            // Same -1/0/1 codes as Add, but not gated by isPass.
            if (Exists(model.GoodsCode))//编号已存在
            {
                return -1;
            }
            else if (!dal.AddCombo(model, productList))
            {
                return 0;
            }
            else
            {
                return 1;
            }
        }
        /// <summary>
        /// 编辑组合商品
        /// </summary> 
        public int UpdateCombo(ModelGoods model, List<ModelComboProduct> productList)
        {
            // Makes no goods-code existence check; returns only 0 for DAL failure or 1 for
            // success.
            if (!dal.UpdateCombo(model, productList))
            {
                return 0;
            }
            return 1;
        }

        /// <summary>
        /// 删除组合商品
        /// </summary> 
        public bool Delete(int ID, string ComboCode)
        {
            return dal.Delete(ID, ComboCode);
        }


        /// <summary>
        /// 按货号或名称查询
        /// </summary> 
        public DataSet GetListFromCodeOrName(string CodeOrName)
        {
            return dal.GetListFromCodeOrName(CodeOrName);
        }


        /// <summary>
        /// 产品盘点
        /// </summary>
        public bool GoodsCheck(ModelGoodsCheck productCheck)
        {
            return dal.GoodsCheck(productCheck);
        }

        /// <summary>
        /// 获取商品盘点列表
        /// </summary>
        /// <param name="goodsCode">商品编号，为空则查询所有商品的盘点情况</param>
        /// <param name="start">日期起始值</param>
        /// <param name="end">日期截至值</param>
        /// <param name="type">查询方式0为日期，1为月份</param>
        /// <returns></returns>
        public List<Model.Client.ModelGoodsCheck> GetCheckList(string goodsCode, DateTime start, DateTime end, int type)
        {

            DataSet ds = dal.GetCheckList(goodsCode, start, end, type);
            List<Model.Client.ModelGoodsCheck> ls = new List<Model.Client.ModelGoodsCheck>();
            ModelGoodsCheck temp;
            // Column list specific to check records, distinct from the goods fields array.
            string[] fields = new string[] { "ID", "GoodsCode", "GoodsName", "Number", "Price", "OldNumber", "CheckTime", "Remarks" };
            foreach (DataRow dr in ds.Tables[0].Rows)
            {
                temp = new ModelGoodsCheck();
                DB2ModelConver.DataRow2Model(dr, temp, fields);
                // Each mapped ModelGoodsCheck is wrapped in the client model through its
                // constructor before it is added.
                ls.Add(new Model.Client.ModelGoodsCheck(temp));
            }
            return ls;
        }



        #region 特价开关
        /// <summary>
        /// 更改特价值
        /// </summary>
        /// <param name="goodsID">商品ID</param>
        /// <param name="specialEnble">特价状态 0为下架 1为热卖</param>
        /// <returns>true成功 false失败></returns>
        public bool EnbleSpecial(int goodsID, int specialEnble)
        {
            return dal.EnbleSpecial(goodsID, specialEnble);
        }
        #endregion
    }
}
