/*
 * Declares storage for advertisements: batch inserts of text, image and pop-up entries from API
 * result lists, each returning an int, reads per display place, and clearing of image ads.
 */
using System.Data;
using System.Collections.Generic;
using Drasavan.CTMoney.Entity.ApiResult;
namespace JalviZo.IDAL
{
    /// <summary>
    /// 接口层 广告策划 (JalviZo.OleDb.Advertisement)
    /// </summary>
    public interface IAdvertisement
    {
        int AddText(List<Api_AdverText> adList);
        int AddImg(List<Api_AdverImg> adList);
        /// <summary>
        /// This AddImg overload is chosen by its list of pop-up entries.
        /// </summary>
        int AddImg(List<Api_AdverPop> adList);
        DataTable GetAll();
        DataTable GetAllImgLogin();
        DataTable GetAllImgHome();
        DataTable GetAllImgPop();
        DataTable GetAllImgPopMid();
        int ClearADImagList();
    }
}
