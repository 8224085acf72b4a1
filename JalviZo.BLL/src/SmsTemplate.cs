/*
 * Business wrapper for SMS templates. It forwards adds, updates, deletes and list reads to an
 * ISmsTemplate made by DataAccess's factory. GetModel reads one template by id and maps its row
 * onto ModelSmsTemplate through DB2ModelConver.DataRow2Model with four columns.
 */
using System;
using System.Data;
using JalviZo.DALFty;
using JalviZo.IDAL;
using JalviZo.Common;
using JalviZo.Model;
namespace JalviZo.BLL
{
    /// <summary>
    /// 短信模板
    /// </summary>
    public class SmsTemplate
    {
        /// <summary>
        /// The factory result is cast to ISmsTemplate, so construction fails if the factory returns
        /// a different type.
        /// </summary>
        private readonly ISmsTemplate dal = (ISmsTemplate)DataAccess.CreateTypeObjectFactory("SmsTemplate");
        private readonly string cacheKey_dataSet = "SmsTemplateDataSetCache";

        public SmsTemplate()
        {
        }

        /// <summary>
        /// 添加模板
        /// </summary>
        /// <param name="model"></param>
        /// <returns></returns>
        public bool Add(ModelSmsTemplate model)
        {
            return dal.Add(model);
        }

        /// <summary>
        /// 修改模板信息
        /// </summary>
        /// <param name="model"></param>
        /// <returns></returns>
        public bool Update(ModelSmsTemplate model)
        {
            return dal.Update(model);
        }

        /// <summary>
        /// 删除指定ID的短信模板
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        public bool Delete(int id)
        {
            return dal.Delete(id);
        }

        /// <summary>
        /// 获得数据列表
        /// </summary>
        public DataSet GetList()
        {
            return dal.GetList();
        }

        /// <summary>
        /// 获得模板模型
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        public ModelSmsTemplate GetModel(int id)
        {
            DataSet ds = dal.GetList(id);
            // Exactly one row is required. No rows and several rows both give null, so callers
            // cannot tell a missing id from a duplicate.
            if (ds.Tables[0].Rows.Count == 1)
            {
                ModelSmsTemplate model = new ModelSmsTemplate();
                DB2ModelConver.DataRow2Model(ds.Tables[0].Rows[0],
                    model, new string[]{"ID",
                        "TempName",
                        "TempContent",
                        "Type"});
                return model;
            }
            return null;
        }


        /// <summary>
        /// Forwards to the DAL's UpdateSmsTemp with no arguments and passes no result back.
        /// </summary>
        public void UpdateSmsTemp()
        {
            this.dal.UpdateSmsTemp();
        }
    }
}
