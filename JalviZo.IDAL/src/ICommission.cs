/*
 * Declares data access for commission settings: add, update, delete, and lookups by id or by type,
 * level, goods and class.
 */
using System.Data;
using JalviZo.Model;
namespace JalviZo.IDAL
{
    /// <summary>
    /// 接口层 提成设置 (JalviZo.OleDb.Commission)
    /// </summary>
    public interface ICommission
    {
        bool Add(ModelCommission model);
        bool Update(ModelCommission model);
        bool Delete(int ID);
        DataSet GetList(int ID);
        /// <summary>
        /// This overload also filters by department, beside the four-argument form below.
        /// </summary>
        DataSet GetList(int type, int LevelID, int goodsID, int classID, int departmetID);
        DataSet GetList(int type, int LevelID, int goodsID, int classID);
    }
}
