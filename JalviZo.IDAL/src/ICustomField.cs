/*
 * Declares data access for custom fields: existence by field and type, add, update, delete, and
 * lookups by field, id, condition string or type.
 */
using System.Data;
using JalviZo.Model;
namespace JalviZo.IDAL
{
    /// <summary>
    /// 接口层 自定义字段 (JalviZo.OleDb.CustomField)
    /// </summary>
    public interface ICustomField
    {
        bool Exists(string field, int type);
        bool Add(ModelCustomField model);
        void Update(ModelCustomField model);
        /// <summary>
        /// Delete works either on one model or on every field of a given type through the int
        /// overload.
        /// </summary>
        bool Delete(ModelCustomField model);
        bool Delete(int fieldType);
        DataSet GetItem(string field);
        DataSet GetItem(int id);
        DataSet GetList(string strWhere);
        DataTable GetList(int type);
        DataTable GetCustomFieldListByType(int type);
    }
}
