/*
 * Reads the Version column of the Version table as a DataSet through DbHelperOleDb.
 */
using System;
using System.Data;
using System.Data.OleDb;
using JalviZo.IDAL;
using JalviZo.DBUtility;
namespace JalviZo.OleDb
{
    /// <summary>
    /// 获取当前产品版本
    /// </summary>
	public class Version:IVersion  
	{
		public Version()
		{}

		#region  ExtensionMethod
		/// <summary>
		/// 获部获取当前版本信息
		/// </summary>
		/// <returns>返回版本数据</returns>
		public DataSet GetList()
		{
			// The column is qualified with the table name because both are called Version.
			string sql = "select Version.Version from Version" ;
			return DbHelperOleDb.Query(sql);
		}
		
		#endregion  ExtensionMethod
	}
}
