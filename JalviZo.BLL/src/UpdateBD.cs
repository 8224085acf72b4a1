/*
 * Passes a SQL string to DbHelperOleDb.Exists and returns its Boolean result.
 */
using JalviZo.DBUtility;
using System;

namespace JalviZo.BLL
{
    public class UpdateBD
    {
        public UpdateBD()
        {

        }

        public Boolean ExecuteSql(string sqlString)
        {
            return DbHelperOleDb.Exists(sqlString);
        }
    }
}
