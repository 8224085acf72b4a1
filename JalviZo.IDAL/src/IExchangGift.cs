/*
 * Declares data access for exchange gifts: existence by gift code, add, update, delete by id, and
 * a full listing.
 */
using System.Data;
using JalviZo.Model;
namespace JalviZo.IDAL
{
    /// <summary>
    /// 接口层 兑换礼品 (BLL ExchangGift)
    /// </summary>
    public interface IExchangGift
    {
        bool Exists(string giftCode);
        bool Add(ModelExchangGift model);
        bool Update(ModelExchangGift model);
        bool Delete(int id);
        DataSet GetList();
    }
}
