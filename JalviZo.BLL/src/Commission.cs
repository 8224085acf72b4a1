/*
 * Business layer over the Commission data-access object, which it obtains from the DataAccess
 * factory by name. Add, update and delete pass straight through and return the data layer's
 * result, while the lookups turn DataSet rows into ModelCommission objects using one shared column
 * list.
 */
using JalviZo.DALFty;
using JalviZo.IDAL;
using JalviZo.Model;
using System;
using System.Collections.Generic;
using System.Data;

namespace JalviZo.BLL
{
    public class Commission
    {
        private readonly ICommission dal = (ICommission)DataAccess.CreateTypeObjectFactory("Commission");
        /// <summary>
        /// These are the column names DB2ModelConver.DataRow2Model copies from each row into the
        /// model; every lookup in this class uses this same list.
        /// </summary>
        private readonly string[] fields = new string[]{
	    "ID",
            "GoodsID",
            "ClassID",
            "LevelID",
            "DepartmentID",
            "Type",
            "CommissionType",
            "CommissionLimit"
        };

        public Commission()
        {

        }

        public bool Add(ModelCommission model)
        {
            return dal.Add(model);
        }

        public bool Update(ModelCommission model)
        {
            return dal.Update(model);
        }

        public bool Delete(int ID)
        {
            return dal.Delete(ID);
        }

        public ModelCommission GetModel(int ID)
        {
            DataSet ds = dal.GetList(ID);
            // A model comes back only on exactly one matching row; zero rows and two or more rows
            // both return null.
            if (ds.Tables[0].Rows.Count == 1)
            {
                ModelCommission model = new ModelCommission();
                DB2ModelConver.DataRow2Model(ds.Tables[0].Rows[0], model, fields);
                return model;
            }
            else
            {
                return null;
            }
        }
        /// <summary>
        /// Follows the same single-row rule as the ID lookup, but matches on type, level, goods,
        /// class and department.
        /// </summary>
        public ModelCommission GetModel(int type, int LevelID, int goodsID, int classID, int departmetID)
        {
            DataSet ds = dal.GetList(type, LevelID, goodsID, classID, departmetID);
            if (ds.Tables[0].Rows.Count == 1)
            {
                ModelCommission model = new ModelCommission();
                DB2ModelConver.DataRow2Model(ds.Tables[0].Rows[0], model, fields);
                return model;
            }
            else
            {
                return null;
            }
        }

        public List<ModelCommission> GetModelList(int type, int LevelID, int goodsID, int classID)
        {

            List<ModelCommission> Commisionlist = new List<ModelCommission>();
            DataSet ds = dal.GetList(type, LevelID, goodsID, classID);
            // An empty result table gives an empty list, not null; otherwise there is one model
            // per row, in the order the rows came back.
            foreach (DataRow dr in ds.Tables[0].Rows)
            {
                ModelCommission model = new ModelCommission();
                DB2ModelConver.DataRow2Model(dr, model, fields);

                Commisionlist.Add(model);
            }
            return Commisionlist;

        }
    }
}
