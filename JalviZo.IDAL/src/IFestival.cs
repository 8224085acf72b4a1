using System.Data;
using System.Collections.Generic;
using JalviZo.Model;
namespace JalviZo.IDAL
{
    /// <summary>
    /// 接口层 节假日 (BLL Festival)
    /// </summary>
    public interface IFestival
    {
        int Add(ModelFestival model);
        bool Add(List<ModelFestival> modelList);
        /// <summary>
        /// Festivals of an area class, every Type; BLL filters on "Type=" and maps Id, Type, Name, AreaClassId, FestivalInfo.
        /// </summary>
        DataTable GetFestivalByAreaClassId(int areaClassId);
        int Delete(int id);
        int Update(ModelFestival festival);
    }
}
