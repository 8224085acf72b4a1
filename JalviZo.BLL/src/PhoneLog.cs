/*
 * Business layer for phone log entries that forwards add, delete and filtered list calls to an
 * IPhoneLog object from DataAccess.CreateTypeObjectFactory("PhoneLog"), without changing arguments
 * or results.
 */
namespace JalviZo.BLL
{
    using JalviZo.DALFty;
    using JalviZo.IDAL;
    using JalviZo.Model;
    using System.Data;

    public class PhoneLog
    {
        private readonly IPhoneLog dal = (IPhoneLog)DataAccess.CreateTypeObjectFactory("PhoneLog");

        public void Add(ModelPhoneLog model)
        {
            this.dal.Add(model);
        }

        public void Delete(int ID)
        {
            this.dal.Delete(ID);
        }

        public DataSet GetList(string strWhere)
        {
            return this.dal.GetList(strWhere);
        }
    }
}
