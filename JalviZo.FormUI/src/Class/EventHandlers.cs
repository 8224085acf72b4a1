using System;
using System.Data;
using JalviZo.Common;
using JalviZo.Model;

// 窗口之间传递结果的委托, each in the namespace of the screens that name it.

namespace JalviZo.FormUI
{
    /// <summary>
    /// 跨线程绑定会员消费记录
    /// </summary>
    public delegate void MainFormHistoryHandler(DataTable dtHis);
}

namespace JalviZo.FormUI.Class
{
    /// <summary>
    /// IC卡读卡完成 (读到的卡号)
    /// </summary>
    public delegate void ICCardReadedHandler(string cardID);
}

namespace JalviZo.FormUI.FormsMember
{
    /// <summary>
    /// 刷新会员列表
    /// </summary>
    public delegate void RefreshHandler();

    /// <summary>
    /// 拍照完成 (相片相对程序目录的路径)
    /// </summary>
    public delegate void CameraPhotoSelectedHandler(string photoPath);

    /// <summary>
    /// 会员密码验证结果
    /// </summary>
    public delegate void EnterHandler(bool isValid);

    /// <summary>
    /// 选择充次项目
    /// </summary>
    public delegate void RechargeCountHandler(ModelCardByCount tempItem);
}

namespace JalviZo.FormUI.FormsConsume
{
    /// <summary>
    /// 消费窗口关闭
    /// </summary>
    public delegate void excloseHandler();

    /// <summary>
    /// 结算确认 (支付方式, 支付金额, 支付信息)
    /// </summary>
    public delegate void PayConfirmHandler(OrderPayType expType, decimal payMoney, string payinfo);

    /// <summary>
    /// 选择消费时间
    /// </summary>
    public delegate void ExpTimeSelectedHandler(DateTime time);
}

namespace JalviZo.FormUI.FormsProduct
{
    /// <summary>
    /// 查找商品选中
    /// </summary>
    public delegate void SearchGoodsSelectedHandler(ModelGoods goodsinfo);

    /// <summary>
    /// 选择商品 (商品编号)
    /// </summary>
    public delegate void SelectGoodsSelectedHandler(string goodsCode);
}

namespace JalviZo.FormUI.FormsSetup
{
    /// <summary>
    /// 提醒规则窗口关闭
    /// </summary>
    public delegate void RemindRuleClosedHandler();
}
