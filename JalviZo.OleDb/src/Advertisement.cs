/*
 * Stores and reads advertisement rows in one Advertisement table, where the IsPic column separates
 * text ads from image ads. AddText replaces every text row with the given list, while both AddImg
 * overloads append image rows with IsPic set true. ClearADImagList removes all image rows, so
 * calling it before AddImg replaces the stored images instead of adding to them. The read methods
 * keep only rows whose AD_EndTime is after the Access Date() value. They pick image rows either by
 * AD_Position or by a non-empty IsActivate value.
 */
using System.Data;
using System.Text;
using System.Data.OleDb;
using JalviZo.IDAL;
using JalviZo.DBUtility;
using System.Collections.Generic;
using Drasavan.CTMoney.Entity.ApiResult;
namespace JalviZo.OleDb
{
    /// <summary>
    /// 广告策划
    /// </summary>
    public class Advertisement : IAdvertisement
    {

        /// <summary>
        /// 添加文字广告列表
        /// </summary>
        /// <param name="adList"></param>
        /// <returns></returns>
        public int AddText(List<Api_AdverText> adList)
        {
            // Running total of what ExecuteSql returns for each insert. The delete's count is not
            // included, so three ads that each insert one row give 3.
            int sum = 0;
            // All existing text ads are removed first, so the list becomes the whole stored set.
            // The delete and each insert are separate calls outside any transaction, so an insert
            // that throws leaves the old rows already gone and only the earlier new rows stored.
            DbHelperOleDb.ExecuteSql("delete  from Advertisement where IsPic = false");
            foreach (Api_AdverText ad in adList)
            {
                StringBuilder strSql = new StringBuilder();
                strSql.Append("insert into Advertisement(GID,AD_Text,AD_Link,AD_Link_Color,AD_CreateTime,AD_EndTime) ");
                strSql.Append("values ( @GID,@AD_Text,@AD_Link,@AD_Link_Color,@AD_CreateTime,@AD_EndTime)");
                // OLE DB binds these by position, so the array order must follow the placeholder
                // order in the values clause.
                OleDbParameter[] parameters = {
					new OleDbParameter("@GID", ad.GID),
					new OleDbParameter("@AD_Text", ad.AD_Text),
					new OleDbParameter("@AD_Link", ad.AD_Link),
					new OleDbParameter("@AD_Link_Color", ad.AD_Link_Color),
					new OleDbParameter("@AD_CreateTime", ad.AD_CreateTime),
					new OleDbParameter("@AD_EndTime", ad.AD_EndTime)
                    
					};
                sum += DbHelperOleDb.ExecuteSql(strSql.ToString(), parameters);
            }



            return sum;
        }
        /// <summary>
        /// 广告图片升级,添加图片广告列表
        /// </summary>
        /// <param name="adList"></param>
        /// <returns></returns>
        public int AddImg(List<Api_AdverImg> adList)
        {
            // Nothing is deleted here; calling this without ClearADImagList first appends to any
            // image rows already stored.
            int sum = 0;
            foreach (Api_AdverImg ad in adList)
            {
                StringBuilder strSql = new StringBuilder();
                strSql.Append("insert into Advertisement(GID,AD_Text,AD_Link,AD_CreateTime,AD_EndTime,AD_ImgUrl,AD_Position,IsPic) ");
                strSql.Append("values ( @GID,@AD_Text,@AD_Link,@AD_CreateTime,@AD_EndTime,@AD_ImgUrl,@AD_Position,@IsPic)");
                // IsPic is written as true so that the image queries, which all filter on IsPic =
                // true, can find these rows.
                OleDbParameter[] parameters = {
					new OleDbParameter("@GID", ad.GID),
					new OleDbParameter("@AD_Text", ad.AD_Text),
					new OleDbParameter("@AD_Link", ad.AD_Link),
					new OleDbParameter("@AD_CreateTime", ad.AD_CreateTime),
					new OleDbParameter("@AD_EndTime", ad.AD_EndTime),
					new OleDbParameter("@AD_ImgUrl", ad.AD_ImgUrl),
					new OleDbParameter("@AD_Position", ad.AD_Position),
                    new OleDbParameter("@IsPic", true)
                    
					};
                sum += DbHelperOleDb.ExecuteSql(strSql.ToString(), parameters);
            }



            return sum;
        }

        /// <summary>
        /// 添加弹出的图片广告列表
        /// </summary>
        /// <param name="adList"></param>
        /// <returns></returns>
        public int AddImg(List<Api_AdverPop> adList)
        {
            int sum = 0;
            foreach (Api_AdverPop ad in adList)
            {
                StringBuilder strSql = new StringBuilder();
                // Like the other image overload, but it also fills IsActivate from
                // AD_CustomerType. GetAllImgPop selects pop-up rows by that column being
                // non-empty.
                strSql.Append("insert into Advertisement(GID,AD_Text,AD_Link,AD_CreateTime,AD_EndTime,AD_ImgUrl,AD_Position,IsPic,IsActivate) ");
                strSql.Append("values ( @GID,@AD_Text,@AD_Link,@AD_CreateTime,@AD_EndTime,@AD_ImgUrl,@AD_Position,@IsPic,@IsActivate)");
                OleDbParameter[] parameters = {
					new OleDbParameter("@GID", ad.GID),
					new OleDbParameter("@AD_Text", ad.AD_Text),
					new OleDbParameter("@AD_Link", ad.AD_Link),
					new OleDbParameter("@AD_CreateTime", ad.AD_CreateTime),
					new OleDbParameter("@AD_EndTime", ad.AD_EndTime),
					new OleDbParameter("@AD_ImgUrl", ad.AD_ImgUrl),
					new OleDbParameter("@AD_Position", ad.AD_Position),
                    new OleDbParameter("@IsPic", true),
                    new OleDbParameter("@IsActivate", ad.AD_CustomerType)
					};
                sum += DbHelperOleDb.ExecuteSql(strSql.ToString(), parameters);
            }
            return sum;
        }

        /// <summary>
        /// 获取生效的文字广告
        /// </summary>
        /// <returns></returns>
        public DataTable GetAll()
        {
            // Date() is today at midnight, so a row counts as live while its AD_EndTime is later
            // than the start of the current day.
            string s = "SELECT * FROM Advertisement where AD_EndTime>Date() and IsPic = false";
            DataTable dt = DbHelperOleDb.Query(s.ToString()).Tables[0];
            return dt;
        }

        /// <summary>
        /// 获取登录页的图片推广
        /// </summary>
        /// <returns></returns>
        public DataTable GetAllImgLogin()
        {
            string s = "SELECT * FROM Advertisement where AD_EndTime>Date() and IsPic = true and AD_Position='登录页'";
            DataTable dt = DbHelperOleDb.Query(s.ToString()).Tables[0];
            return dt;
        }
        /// <summary>
        /// 获取软件首页的图片推广
        /// </summary>
        /// <returns></returns>
        public DataTable GetAllImgHome()
        {
            string s = "SELECT * FROM Advertisement where AD_EndTime>Date() and IsPic = true and AD_Position='软件首页'";
            DataTable dt = DbHelperOleDb.Query(s.ToString()).Tables[0];
            return dt;
        }
        public DataTable GetAllImgPop()
        {
            // Newest first by AD_CreateTime. A row with a null IsActivate also drops out, because
            // a <> comparison with null never yields true.
            string s = "SELECT  * FROM Advertisement where AD_EndTime>Date() and IsPic = true and IsActivate<>'' order by AD_CreateTime desc";
            DataTable dt = DbHelperOleDb.Query(s.ToString()).Tables[0];
            return dt;
        }

        /// <summary>
        /// 获取屏幕中央弹出的广告
        /// </summary>
        /// <returns></returns>
        public DataTable GetAllImgPopMid()
        {
            // Top 1 returns at most one row. Without an order by, the database decides which row
            // comes back when several match.
            string s = "SELECT Top 1 * FROM Advertisement where AD_EndTime>Date() and IsPic = true and AD_Position='屏幕中央'";
            DataTable dt = DbHelperOleDb.Query(s.ToString()).Tables[0];
            return dt;
        }

        /// <summary>
        /// 清空图片列表
        /// </summary>
        /// <returns></returns>
        public int ClearADImagList()
        {
          // Deletes every image row, pop-up ones included, and returns the count ExecuteSql
          // reports; text ads are untouched.
          return DbHelperOleDb.ExecuteSql("delete  from Advertisement where IsPic = true ");
        }
    }
}
