/*
 * Business layer for per-count card records. Each method forwards to an ICardByCount data-access
 * object from DataAccess.CreateCardByCount. The model readers copy named columns of each returned
 * row into ModelCardByCount through DB2ModelConver.DataRow2Model. Lookups are offered by record
 * id, member id, count code, card id, goods id and class id, and the DataSet overloads hand the
 * raw query result straight back.
 */
namespace JalviZo.BLL
{
    using JalviZo.DALFty;
    using JalviZo.IDAL;
    using JalviZo.Model;
    using System.Collections.Generic;
    using System.Data;

    public class CardByCount
    {
        private readonly ICardByCount dal = DataAccess.CreateCardByCount();

        public bool Exists(int ID)
        {
            return this.dal.Exists(ID);
        }

        public int GetCountNumber(string cardID)
        {
            return this.dal.GetCountNumber(cardID);
        }

        public void Update(ModelCardByCount model)
        {
            this.dal.Update(model);
        }

        public void Delete(int ID)
        {
            this.dal.Delete(ID);
        }

        /// <summary>
        /// Every returned row is mapped onto the one instance; a query with no rows gives null.
        /// </summary>
        public ModelCardByCount GetModel(int ID)
        {
            DataSet item = this.dal.GetItem(ID);
            if (item.Tables[0].Rows.Count > 0)
            {
                ModelCardByCount count = new ModelCardByCount();
                foreach (DataRow row in item.Tables[0].Rows)
                {
                    DB2ModelConver.DataRow2Model(row, count, new string[] { 
                        "ID", "CardID", "GoodsID", "ClassID", "GoodsName", "Money", "StartTime", "EndTime", "TotalCount", "OverCount", 
                        "CreateTime"
                     });
                }
                return count;
            }
            return null;
        }

        public DataSet GetList()
        {
            return this.dal.GetList();
        }

        /// <summary>
        /// One model is built per row of the first table, so a member with no matching rows gets an
        /// empty list.
        /// </summary>
        public List<ModelCardByCount> GetModelList(int memID)
        {
            DataSet modelList = this.dal.GetModelList(memID);
            List<ModelCardByCount> list = new List<ModelCardByCount>();
            foreach (DataRow row in modelList.Tables[0].Rows)
            {
                ModelCardByCount item = new ModelCardByCount();
                DB2ModelConver.DataRow2Model(row, item, new string[] { 
                    "ID", "CardID", "GoodsID", "ClassID", "GoodsName", "Money", "StartTime", "EndTime", "TotalCount", "OverCount", 
                    "CreateTime"
                 });
                list.Add(item);
            }
            return list;
        }

        public List<ModelCardByCount> GetModelList(string countCode)
        {
            DataSet modelList = this.dal.GetModelList(countCode);
            List<ModelCardByCount> list = new List<ModelCardByCount>();
            foreach (DataRow row in modelList.Tables[0].Rows)
            {
                ModelCardByCount item = new ModelCardByCount();
                // Unlike the other readers, this column list leaves out OverCount, so that
                // property keeps its default in these models.
                DB2ModelConver.DataRow2Model(row, item, new string[] { "ID", "CardID", "GoodsID", "ClassID", "GoodsName", "Money", "StartTime", "EndTime", "TotalCount", "CreateTime" });
                list.Add(item);
            }
            return list;
        }

        /// <summary>
        /// These overloads differ only in which filters reach the data layer; goodsId, classId,
        /// cardId and mark are passed through as given.
        /// </summary>
        public DataSet GetList(int goodsId, string cardId)
        {
            return this.dal.GetList(goodsId, cardId);
        }

        public DataSet GetList(int classId, string cardId, int mark)
        {
            return this.dal.GetList(classId, cardId, mark);
        }

        public DataSet GetList(string cardId)
        {
            return this.dal.GetList(cardId);
        }

        public DataSet GetList(int goodsId)
        {
            return this.dal.GetList(goodsId);
        }

        /// <summary>
        /// Only the first table of the returned DataSet is passed on; a DataSet with no tables
        /// would make the Tables[0] indexer throw.
        /// </summary>
        public DataTable GetMemPayPerList(string cardId)
        {
            return this.dal.GetMemPayPerList(cardId).Tables[0];
        }
    }
}
