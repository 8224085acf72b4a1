/*
 * Business layer for order time records, which passes calls to an IOrderTime data-access object
 * built by DataAccess.CreateTypeObjectFactory("OrderTime"). Most methods forward unchanged.
 * GetModelList and DataTableToList turn the first table of a query into ModelOrderTime objects by
 * reading each column by name and parsing the numeric and date columns.
 */
namespace JalviZo.BLL
{
    using JalviZo.DALFty;
    using JalviZo.IDAL;
    using JalviZo.Model;
    using System;
    using System.Collections.Generic;
    using System.Data;

    public class OrderTime
    {
        /// <summary>
        /// The factory result is cast to IOrderTime, so if the factory returns an object of another
        /// type, constructing OrderTime fails with InvalidCastException.
        /// </summary>
        private readonly IOrderTime dal = (IOrderTime)DataAccess.CreateTypeObjectFactory("OrderTime");

        public bool Exists(int ID)
        {
            return this.dal.Exists(ID);
        }

        public void Add(ModelOrderTime model)
        {
            this.dal.Add(model);
        }

        public bool Update(ModelOrderTime model)
        {
            return this.dal.Update(model);
        }

        public int Exists(string cardId)
        {
            return this.dal.Exists(cardId);
        }

        public bool Delete(int ID)
        {
            return this.dal.Delete(ID);
        }

        public bool DeleteList(string IDlist)
        {
            return this.dal.DeleteList(IDlist);
        }

        public ModelOrderTime GetModel(int ID)
        {
            return this.dal.GetModel(ID);
        }

        public ModelOrderTime GetModelByCache(int ID)
        {
            return null;
        }

        public DataSet GetList(string strWhere)
        {
            return this.dal.GetList(strWhere);
        }

        /// <summary>
        /// strWhere goes to the data layer as given, and only the first table of the result is
        /// converted.
        /// </summary>
        public List<ModelOrderTime> GetModelList(string strWhere)
        {
            DataSet list = this.dal.GetList(strWhere);
            return this.DataTableToList(list.Tables[0]);
        }

        /// <summary>
        /// Each named column must exist in dt, or the indexer throws. Numeric and date columns are
        /// parsed only when their text is non-empty, and DBNull converts to an empty string, so
        /// null columns leave the model's defaults. Non-empty text that does not parse makes
        /// int.Parse or DateTime.Parse throw, which stops the whole conversion. String columns are
        /// copied as text, with DBNull becoming "".
        /// </summary>
        public List<ModelOrderTime> DataTableToList(DataTable dt)
        {
            List<ModelOrderTime> list = new List<ModelOrderTime>();
            int count = dt.Rows.Count;
            if (count > 0)
            {
                for (int i = 0; i < count; i++)
                {
                    ModelOrderTime item = new ModelOrderTime();
                    if (dt.Rows[i]["ID"].ToString() != "")
                    {
                        item.ID = int.Parse(dt.Rows[i]["ID"].ToString());
                    }
                    item.OrderCode = dt.Rows[i]["OrderCode"].ToString();
                    item.CardID = dt.Rows[i]["CardID"].ToString();
                    item.CardName = dt.Rows[i]["CardName"].ToString();
                    if (dt.Rows[i]["CardType"].ToString() != "")
                    {
                        item.CardType = int.Parse(dt.Rows[i]["CardType"].ToString());
                    }
                    if (dt.Rows[i]["MarchTime"].ToString() != "")
                    {
                        // The date fields keep their default value when the column is empty.
                        item.MarchTime = DateTime.Parse(dt.Rows[i]["MarchTime"].ToString());
                    }
                    if (dt.Rows[i]["State"].ToString() != "")
                    {
                        item.State = int.Parse(dt.Rows[i]["State"].ToString());
                    }
                    if (dt.Rows[i]["OutTime"].ToString() != "")
                    {
                        item.OutTime = DateTime.Parse(dt.Rows[i]["OutTime"].ToString());
                    }
                    if (dt.Rows[i]["StartID"].ToString() != "")
                    {
                        item.StartID = int.Parse(dt.Rows[i]["StartID"].ToString());
                    }
                    item.StartName = dt.Rows[i]["StartName"].ToString();
                    if (dt.Rows[i]["OutID"].ToString() != "")
                    {
                        item.OutID = int.Parse(dt.Rows[i]["OutID"].ToString());
                    }
                    item.OutName = dt.Rows[i]["OutName"].ToString();
                    item.Remark = dt.Rows[i]["Remark"].ToString();
                    if (dt.Rows[i]["CreateTime"].ToString() != "")
                    {
                        item.CreateTime = DateTime.Parse(dt.Rows[i]["CreateTime"].ToString());
                    }
                    list.Add(item);
                }
            }
            return list;
        }

        public DataSet GetAllList()
        {
            // The empty string is handed to the data layer as strWhere to fetch the whole list.
            return this.GetList("");
        }

        /// <summary>
        /// The arguments are reordered for the data layer, with the where-clauses as an array
        /// before resCount. Because resCount is passed by ref, any value the data layer writes to
        /// it reaches the caller.
        /// </summary>
        public DataSet GetList(int PageSize, int PageIndex, ref int resCount, params string[] strWhere)
        {
            return this.dal.GetList(PageSize, PageIndex, strWhere, ref resCount);
        }
    }
}
