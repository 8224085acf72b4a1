/*
 * Turns report query results into lists of ModelReport. Each method asks the IReport data object
 * for a DataSet and walks the rows of its first table in order. It parses one value column,
 * TotalNumber or TotalMoney, with decimal.Parse. The time-based reports pair that value with the
 * row's Time column reduced to its date. GetMem8Report and GetProduct8Report pair it with a member
 * name or goods name instead. No rows give an empty list.
 */
using System;
using System.Collections.Generic;
using JalviZo.Model;
using System.Data;
using JalviZo.DALFty;
using JalviZo.IDAL;

namespace JalviZo.BLL
{
    /// <summary>
    /// 报表类
    /// </summary>
    public class Report
    {
        /// <summary>
        /// 报表类
        /// </summary>
        private readonly IReport dal = ((IReport)(DataAccess.CreateTypeObjectFactory("Report")));
        
        public Report()
        { }
        
        /// <summary>
        /// 产品销售报表
        /// </summary>
        /// <param name="star"></param>
        /// <param name="end"></param>
        /// <param name="productName"></param>
        /// <returns></returns>
        public List<ModelReport> GetProductReport(DateTime star, DateTime end, string productName)
        {
            // The productName filter is only passed through; the data layer does the matching.
            List<ModelReport> mModels= new List<ModelReport>();
            DataSet ds = dal.GetProductReport(star, end, productName);
            foreach (DataRow row in ds.Tables[0].Rows)
            {
                // Each value goes through ToString before parsing, so it is read with the current
                // culture, and a DBNull column becomes an empty string that makes decimal.Parse
                // throw. The .Date call drops the time of day, so a value at 18:30 becomes
                // midnight of the same day.
                mModels.Add(new ModelReport(decimal.Parse(row["TotalNumber"].ToString()), DateTime.Parse(row["Time"].ToString()).Date));
            }
            return mModels;
        }

        /// <summary>
        /// 充值报表
        /// </summary>
        /// <param name="star"></param>
        /// <param name="end"></param>
        /// <returns></returns>
        public List<ModelReport> GetRecReport(DateTime star, DateTime end)
        {
            List<ModelReport> mModels = new List<ModelReport>();
            DataSet ds = dal.GetRecReport(star, end);
            foreach (DataRow row in ds.Tables[0].Rows)
            {
                // Recharge rows carry TotalMoney, not TotalNumber; asking a DataRow for a column
                // it lacks throws an ArgumentException.
                mModels.Add(new ModelReport(decimal.Parse(row["TotalMoney"].ToString()), DateTime.Parse(row["Time"].ToString()).Date));
            }
            return mModels;
        }

        /// <summary>
        /// 会员消费报表
        /// </summary>
        /// <param name="star"></param>
        /// <param name="end"></param>
        /// <returns></returns>
        public List<ModelReport> GetMemReport(DateTime star, DateTime end)
        {
            List<ModelReport> mModels = new List<ModelReport>();
            DataSet ds = dal.GetMemReport(star, end);
            foreach (DataRow row in ds.Tables[0].Rows)
            {
                // Reads TotalNumber like the product report, although it comes from a different
                // data-layer call.
                mModels.Add(new ModelReport(decimal.Parse(row["TotalNumber"].ToString()), DateTime.Parse(row["Time"].ToString()).Date));
            }
            return mModels;
        }

        /// <summary>
        /// 消费报表
        /// </summary>
        /// <param name="star"></param>
        /// <param name="end"></param>
        /// <returns></returns>
        public List<ModelReport> GetConSumeReport(DateTime star, DateTime end)
        {
            List<ModelReport> mModels = new List<ModelReport>();
            DataSet ds = dal.GetConSumeReport(star, end);
            foreach (DataRow row in ds.Tables[0].Rows)
            {
                mModels.Add(new ModelReport(decimal.Parse(row["TotalMoney"].ToString()), DateTime.Parse(row["Time"].ToString()).Date));
            }
            return mModels;
        }

        /// <summary>
        /// 会员消费报表
        /// </summary>
        /// <param name="star"></param>
        /// <param name="end"></param>
        /// <returns></returns>
        public List<ModelReport> GetMem8Report(DateTime star, DateTime end)
        {
            List<ModelReport> mModels = new List<ModelReport>();
            DataSet ds = dal.GetMem8Report(star, end);
            foreach (DataRow row in ds.Tables[0].Rows)
            {
                // This uses the name-based ModelReport constructor, so these entries carry a
                // member name in place of a date.
                mModels.Add(new ModelReport(decimal.Parse(row["TotalMoney"].ToString()), row["MemName"].ToString()));
            }
            return mModels;
        }

        /// <summary>
        /// 商品销售报表
        /// </summary>
        /// <param name="star"></param>
        /// <param name="end"></param>
        /// <returns></returns>
        public List<ModelReport> GetProduct8Report(DateTime star, DateTime end)
        {
            List<ModelReport> mModels = new List<ModelReport>();
            DataSet ds = dal.GetProduct8Report(star, end);
            foreach (DataRow row in ds.Tables[0].Rows)
            {
                // Goods ranking rows carry TotalNumber and GoodsName.
                mModels.Add(new ModelReport(decimal.Parse(row["TotalNumber"].ToString()), row["GoodsName"].ToString()));
            }
            return mModels;
        }
    }
}
