/*
 * Business layer for point log entries over an IPointLog data-access object from
 * DataAccess.CreateTypeObjectFactory("PointLog"). Most methods forward unchanged; GetModelList and
 * DataTableToList convert the first table of a query into ModelPointLog objects column by column.
 */
namespace JalviZo.BLL
{
    using JalviZo.DALFty;
    using JalviZo.IDAL;
    using JalviZo.Model;
    using System;
    using System.Collections.Generic;
    using System.Data;

    public class PointLog
    {
        private readonly IPointLog dal = (IPointLog)DataAccess.CreateTypeObjectFactory("PointLog");

        public bool Exists(int ID)
        {
            return this.dal.Exists(ID);
        }

        public void Add(ModelPointLog model)
        {
            this.dal.Add(model);
        }

        public bool Update(ModelPointLog model)
        {
            return this.dal.Update(model);
        }

        public bool Delete(int ID)
        {
            return this.dal.Delete(ID);
        }

        public bool DeleteList(string IDlist)
        {
            return this.dal.DeleteList(IDlist);
        }

        public ModelPointLog GetModel(int ID)
        {
            return this.dal.GetModel(ID);
        }

        public ModelPointLog GetModelByCache(int ID)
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
        public List<ModelPointLog> GetModelList(string strWhere)
        {
            DataSet list = this.dal.GetList(strWhere);
            return this.DataTableToList(list.Tables[0]);
        }

        /// <summary>
        /// Each listed column must be present in dt. ID, Point, CreateTime and MasterID are parsed
        /// only from non-empty text, so DBNull leaves their defaults. Text that fails int.Parse,
        /// decimal.Parse or DateTime.Parse throws, and no list is returned.
        /// </summary>
        public List<ModelPointLog> DataTableToList(DataTable dt)
        {
            List<ModelPointLog> list = new List<ModelPointLog>();
            int count = dt.Rows.Count;
            if (count > 0)
            {
                for (int i = 0; i < count; i++)
                {
                    ModelPointLog item = new ModelPointLog();
                    if (dt.Rows[i]["ID"].ToString() != "")
                    {
                        item.ID = int.Parse(dt.Rows[i]["ID"].ToString());
                    }
                    item.CardID = dt.Rows[i]["CardID"].ToString();
                    item.MemName = dt.Rows[i]["MemName"].ToString();
                    // decimal.Parse, like the DateTime.Parse call, reads the text with the current
                    // culture's number and date formats.
                    if (dt.Rows[i]["Point"].ToString() != "")
                    {
                        // Point keeps its default of zero when the column is empty.
                        item.Point = decimal.Parse(dt.Rows[i]["Point"].ToString());
                    }
                    item.Info = dt.Rows[i]["Info"].ToString();
                    if (dt.Rows[i]["CreateTime"].ToString() != "")
                    {
                        item.CreateTime = DateTime.Parse(dt.Rows[i]["CreateTime"].ToString());
                    }
                    if (dt.Rows[i]["MasterID"].ToString() != "")
                    {
                        item.MasterID = int.Parse(dt.Rows[i]["MasterID"].ToString());
                    }
                    item.MasterName = dt.Rows[i]["MasterName"].ToString();
                    list.Add(item);
                }
            }
            return list;
        }

        /// <summary>
        /// Passes an empty filter to GetList, so the data layer receives "" as strWhere.
        /// </summary>
        public DataSet GetAllList()
        {
            return this.GetList("");
        }
    }
}
