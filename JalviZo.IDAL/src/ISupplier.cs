/*
 * Data-access contract for suppliers: list all, existence by supplier code, one by id, delete, and
 * add or update that report success.
 */
using System.Data;
using JalviZo.Model;
namespace JalviZo.IDAL
{
    /// <summary>
    /// 接口层 供应商 (JalviZo.OleDb.Supplier)
    /// </summary>
    public interface ISupplier
    {
        DataSet GetList();
        bool Exists(string supplierCode);
        DataSet GetModel(int id);
        void Delete(int id);
        bool Add(ModelSupplier sup);
        bool Update(ModelSupplier sup);
    }
}
