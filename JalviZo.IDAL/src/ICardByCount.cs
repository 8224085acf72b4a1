/*
 * Declares data access for count cards: existence and remaining-count queries, update and delete,
 * and listings by goods, class, card or member.
 */
using System.Data;
using JalviZo.Model;
namespace JalviZo.IDAL
{
    /// <summary>
    /// 接口层 计次卡 (JalviZo.OleDb.CardByCount)
    /// </summary>
    public interface ICardByCount
    {
        bool Exists(int ID);
        int GetCountNumber(string cardId);
        void Update(ModelCardByCount model);
        DataSet GetItem(int ID);
        void Delete(int ID);
        DataSet GetList();
        DataSet GetList(int goodsId, string cardId);
        /// <summary>
        /// Adds a class id and a mark to the card filter, beside the goods-and-card overload.
        /// </summary>
        DataSet GetList(int classId, string cardId, int mark);
        DataSet GetList(int goodsId);
        DataSet GetList(string cardId);
        DataSet GetMemPayPerList(string cardId);
        /// <summary>
        /// GetModelList is overloaded by a count code string or a member id.
        /// </summary>
        DataSet GetModelList(string countCode);
        DataSet GetModelList(int memID);
    }
}
