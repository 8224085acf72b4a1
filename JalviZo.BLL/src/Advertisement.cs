/*
 * Forwards advertisement work to a data-access object that is built by name through
 * DataAccess.CreateTypeObjectFactory and cast to IAdvertisement. It adds no checks of its own. Ad
 * lists fetched from the API (text, carousel images and pop-up images) are written to the local
 * database through the Add methods. The Get methods return one DataTable per display spot, and
 * ClearADImagList empties the image table. Each method returns whatever the data-access call
 * returns.
 */
using System.Data;
using System.Collections.Generic;
using Drasavan.CTMoney.Entity.ApiResult;
using JalviZo.DALFty;
namespace JalviZo.BLL
{
	/// <summary>
	/// Advertisement 的摘要说明。
	/// </summary>
	public class Advertisement
	{
        /// <summary>
        /// Created once per Advertisement instance. The cast throws InvalidCastException if the
        /// factory returns an object that does not implement IAdvertisement.
        /// </summary>
        private readonly JalviZo.IDAL.IAdvertisement dal = (JalviZo.IDAL.IAdvertisement)DataAccess.CreateTypeObjectFactory("Advertisement");
        private readonly string[] fields = new string[]{"Id","GID","AD_Text","AD_Link","AD_Link_Color","AD_CreateTime","AD_EndTime","AD_ImgUrl","AD_Position","IsPic"};

        #region 广告信息
        #region 从API获取广告相关信息
        /// <summary>
        /// 添加APL文字广告信息到本地DB
        /// </summary>
        /// <param name="adList"></param>
        /// <returns></returns>
        public int AddText(List<Api_AdverText> adList)
        {
            return dal.AddText(adList);
        }
        
        /// <summary>
        /// 添加APL轮播广告图片到本地DB
        /// </summary>
        /// <param name="adList"></param>
        /// <returns></returns>
        public int AddImg(List<Api_AdverImg> adList)
        {
            // The carousel overload. It is chosen by the compiler when the argument is a
            // List<Api_AdverImg>.
            return dal.AddImg(adList);
        }
        
        /// <summary>
        /// 添加APL弹出广告图到本地DB
        /// </summary>
        /// <param name="adList"></param>
        /// <returns></returns>
        public int AddImg(List<Api_AdverPop> adList)
        {
            // Shares its name with the carousel overload, and the compiler picks between them by
            // the list's element type. This one passes the pop-up list to the data-access AddImg
            // overload that takes Api_AdverPop items.
            return dal.AddImg(adList);
        }
        #endregion

        #region 获取广告相关信息

        /// <summary>
        /// 获取所有广告
        /// </summary>
        /// <returns></returns>
        public DataTable GetAll()
        {
            return dal.GetAll();
        }

        /// <summary>
        /// 获取所有要显示在首页的广告
        /// </summary>
        /// <returns></returns>
        public DataTable GetAllImgHome()
        {
            return dal.GetAllImgHome();
        }

        /// <summary>
        /// 获取所有要显示于登录界面的广告
        /// </summary>
        /// <returns></returns>
        public DataTable GetAllImgLogin()
        {
            return dal.GetAllImgLogin();
        }

        /// <summary>
        /// 获取所有要显示于首页大弹出窗体的广告
        /// </summary>
        /// <returns></returns>
        public DataTable GetAllImgPop()
        {
            return dal.GetAllImgPop();
        }

        /// <summary>
        /// 获取所有要显示于首页mid弹出窗体的广告
        /// </summary>
        /// <returns></returns>
        public DataTable GetAllImgPopMid()
        {
            return dal.GetAllImgPopMid();
        }
        #endregion

        /// <summary>
        /// 清除ADImag表中数据
        /// </summary>
        /// <returns></returns>
        public int ClearADImagList()
        {
            // The number returned is whatever the data layer reports. This class neither checks
            // nor changes it.
            return dal.ClearADImagList();
        }
        #endregion
	}
}
