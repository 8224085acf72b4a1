/*
 * Data-access contract for operators: existence by account, by class id, or by account together
 * with an id, plus add, update, delete, password and shortcut changes that report success, and
 * DataSet lookups by id, by account or for all.
 */
using System.Data;
using JalviZo.Model;
namespace JalviZo.IDAL
{
    /// <summary>
    /// 接口层 操作员 (JalviZo.OleDb.Master)
    /// </summary>
    public interface IMaster
    {
        bool Exists(string account);
        bool Exists(int classID);
        bool Exists(string account, int ID);
        void Add(ModelMaster model);
        void Update(ModelMaster model);
        void Delete(int ID);
        bool ChangePwd(int ID, string newPwd);
        bool ChangeShortcutFunction(int ID, string shortcutFunction);
        DataSet GetItem(int ID);
        DataSet GetItem(string account);
        DataSet GetList();
    }
}
