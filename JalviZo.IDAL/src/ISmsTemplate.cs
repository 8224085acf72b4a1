/*
 * Data-access contract for SMS templates: add, update and delete that report success, lists of all
 * templates or one by id, and a parameterless UpdateSmsTemp.
 */
using System.Data;
using JalviZo.Model;
namespace JalviZo.IDAL
{
    /// <summary>
    /// 接口层 短信模板 (JalviZo.OleDb.SmsTemplate)
    /// </summary>
    public interface ISmsTemplate
    {
        bool Add(ModelSmsTemplate model);
        bool Update(ModelSmsTemplate model);
        bool Delete(int id);
        DataSet GetList();
        DataSet GetList(int id);
        void UpdateSmsTemp();
    }
}
