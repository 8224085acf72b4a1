using System.Data;
namespace JalviZo.IDAL
{
    /// <summary>
    /// 接口层 组合商品单据明细 (BLL OrderComboDetailLog)
    /// </summary>
    public interface IOrderComboDetailLog
    {
        /// <summary>
        /// 订单里的组合商品和产品明细 (ComboCode, GoodsCode, Name, Number, Price)
        /// </summary>
        DataSet GetOrderComboDetail(string orderCode, string comboCode);
    }
}
