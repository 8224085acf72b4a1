/*
 * Reads the Version column of the first row returned by the factory-created IVersion data object.
 */
using JalviZo.DALFty;
using JalviZo.IDAL;
using System;
using System.Data;

namespace JalviZo.BLL
{
    public class Version
    {
        readonly IVersion dal = (IVersion)DataAccess.CreateTypeObjectFactory("Version");

        public Version()
        {

        }
        public string GetVersion()
        {
            // Any exception, and an empty first table, both yield an empty string, so callers
            // cannot tell a failure from a missing row.
            try
            {
                DataSet ds = dal.GetList();
                if (ds.Tables[0].Rows.Count > 0)
                { return ds.Tables[0].Rows[0]["Version"].ToString(); }
                else
                { return ""; }
            }
            catch
            {
                return "";
            }
        }
    }
}
