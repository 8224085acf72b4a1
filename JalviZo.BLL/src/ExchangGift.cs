/*
 * Thin business wrapper for exchange gift records. Each method forwards its argument to an
 * IExchangGift object built by name through DataAccess.CreateTypeObjectFactory and returns that
 * result unchanged, with no checks of its own.
 */
using System.Data;
using JalviZo.Common;
using JalviZo.IDAL;
using JalviZo.DBUtility;
using JalviZo.Model;
using JalviZo.DALFty;

namespace JalviZo.BLL
{
    public class ExchangGift
    {
        private readonly IExchangGift dal = (IExchangGift)DataAccess.CreateTypeObjectFactory("ExchangGift");

        public ExchangGift()
        { }

        public bool Exists(string giftCode)
        {
            return dal.Exists(giftCode);
        }

        public bool Add(ModelExchangGift model)
        {
            return dal.Add(model);
        }
        public bool Update(ModelExchangGift model)
        {
            return dal.Update(model);
        }

        public bool Delete(int id)
        {
            return dal.Delete(id);
        }
        public DataSet GetList()
        {
            return dal.GetList();
        }
    }
}
