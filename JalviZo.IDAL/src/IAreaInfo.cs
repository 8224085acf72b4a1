/*
 * Declares data access for opening and reserving areas: opening with detail rows, moving an order
 * between areas, state updates, and listings by area, order code, order type or reservation
 * criteria.
 */
using System;
using System.Data;
using System.Collections.Generic;
using JalviZo.Model;
namespace JalviZo.IDAL
{
    /// <summary>
    /// 接口层 开台/预订信息 (JalviZo.OleDb.AreaInfo)
    /// </summary>
    public interface IAreaInfo
    {
        /// <summary>
        /// Opening takes the header and its list of area details together and returns one bool.
        /// </summary>
        bool OpenArea(ModelAreaInfo info, List<ModelAreaInfoDetail> areaArr);
        bool ChangeArea(int parAreaId, int areaId, string orderCode);
        bool Update(string orderCode, int state);
        DataSet GetItem(int areaId);
        DataSet GetList();
        DataSet GetList(string orderCode);
        DataSet GetList(int orderType);
        DataSet GetReservationList(int remindType, int remindTime);
        /// <summary>
        /// The reservation search filters by order code, phone and two separate date ranges.
        /// </summary>
        DataSet GetReservationList(string orderCode, string phone, DateTime startR, DateTime endR, DateTime startC, DateTime endC);
        DataSet GetArea(string orderCode);
        DataTable GetAreaInfoByAreaIdAndOrderCode(int areaId, string orderCode);
    }
}
