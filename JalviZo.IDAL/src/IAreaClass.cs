/*
 * Declares data access for area classes: add, update, delete, name and id lookups, listings, and
 * name existence checks.
 */
using System.Data;
using JalviZo.Model;
namespace JalviZo.IDAL
{
    /// <summary>
    /// 接口层 场所类别 (JalviZo.OleDb.AreaClass)
    /// </summary>
    public interface IAreaClass
    {
        int Add(ModelAreaClass model);
        int GetAreaClassIdByName(string areaName);
        string GetAreaNameById(int id);
        DataTable GetAreaClassAll();
        bool Exists(string aeraClassName);
        /// <summary>
        /// This Exists overload also takes a class id, beside the name-only form above.
        /// </summary>
        bool Exists(string areaClassName, int areaClassId);
        DataTable GetAreaClassModelById(int areaClassId);
        int Update(ModelAreaClass model);
        bool Delete(int areaClassId);
        DataTable GetAreaClassAllOrRuleName();
    }
}
