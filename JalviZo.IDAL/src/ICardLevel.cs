using System.Data;
using JalviZo.Model;
namespace JalviZo.IDAL
{
    /// <summary>
    /// 接口层 会员等级 (BLL CardLevel)
    /// </summary>
    public interface ICardLevel
    {
        bool Exists(int ID);
        /// <summary>
        /// 等级名称是否存在
        /// </summary>
        bool Exists(string name);
        bool ExistPoint(int Point);
        void Add(ModelCardLevel model);
        void Update(ModelCardLevel model);
        void Delete(int ID);
        DataSet GetItem(int ID);
        /// <summary>
        /// All levels; BLL maps ID, LevelName, NeedPoint, Point, Percent, IsIndate, BeginDate, EndDate.
        /// </summary>
        DataSet GetCardLevelList();
        DataSet GetList();
        /// <summary>
        /// Cards that still use this level.
        /// </summary>
        DataSet CheckCardLevelExistInCard(int id);
    }
}
