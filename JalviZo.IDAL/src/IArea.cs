/*
 * Declares data access for areas (场所): single and bulk add, existence checks by code and class, id
 * or status, status updates, counts, lookups by class, order code or area code, and a paged
 * listing.
 */
using System.Data;
using System.Collections.Generic;
using JalviZo.Model;
using JalviZo.Common;
namespace JalviZo.IDAL
{
    /// <summary>
    /// 接口层 场所 (JalviZo.OleDb.Area)
    /// </summary>
    public interface IArea
    {
        int Add(ModelArea model);
        /// <summary>
        /// Bulk add takes a TransProcess argument alongside the list and reports the whole batch as
        /// one bool.
        /// </summary>
        bool Add(List<ModelArea> areaList, TransProcess transDele);
        bool Exists(string areaCode, int areaClassId);
        bool Exists(string areaCode, int areaClassId, int ID);
        bool Exists(int areaId, int status);
        bool Exists(int id);
        bool ExistsInAreaClass(string areaCode, int areaClassId);
        int Delete(int id);
        DataTable GetAreaModel(int id);
        DataTable GetAreaAll();
        int Update(ModelArea model);
        int UpdateStatus(int id, int status);
        /// <summary>
        /// Unlike UpdateStatus, which returns an int, this returns a bool.
        /// </summary>
        bool ForceUpdateStatus(int areaId, int status);
        int GetAreaCounts(int areaClass);
        int GetCount();
        int GetCount(int status);
        DataTable GetAreaByAreaClassId(int areaClassId);
        DataTable GetLeisureAreaByAreaClassId(int areaClassId);
        DataTable GetAreaCodeAndAreaClassName();
        DataTable GetAreaListByOrderCode(string orderCode);
        int DeleteAreaInAreaClassId(int areaClassId);
        /// <summary>
        /// The ref parameter lets the implementation hand a count back to the caller beside the
        /// page of rows.
        /// </summary>
        DataTable GetAreaTablePage(int areaClassId, int PageSize, int PageIndex, ref int resCount);
        DataTable GetAreaListByAreaCode(string areaCode);
    }
}
