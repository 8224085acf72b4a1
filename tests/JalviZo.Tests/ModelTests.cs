/*
 * Checks the display copy of an order log in the client models. It turns the order type, state and
 * pay type into their Chinese names and shows the total as a yuan amount with two decimals, 12.5
 * as ￥12.50. An unknown state or pay type shows as empty, but an unknown order type throws
 * KeyNotFoundException from the constructor.
 */
using JalviZo.Common;
using Xunit;

namespace JalviZo.Tests
{
    public class ModelTests
    {
        [Fact]
        public void OrderLogDisplayCopyPrintsTheNamesOfTypeStateAndPayType()
        {
            var order = new JalviZo.Model.ModelOrderLog { OrderType = OrderType.Return, State = OrderState.Unsettled, PayType = OrderPayType.Money, TotalMoney = 12.5m };
            var shown = new JalviZo.Model.Client.ModelOrderLog(order);
            Assert.Equal("商品退货", shown.OrderType);
            Assert.Equal("未结算", shown.State);
            Assert.Equal("现金", shown.PayType);
            Assert.Equal("￥12.50", shown.TotalMoney);
        }

        [Fact]
        public void UnknownStateAndPayTypeShowEmptyButUnknownOrderTypeThrows()
        {
            var order = new JalviZo.Model.ModelOrderLog { OrderType = OrderType.Return, State = (OrderState)99, PayType = (OrderPayType)99 };
            var shown = new JalviZo.Model.Client.ModelOrderLog(order);
            Assert.Equal("", shown.State);
            Assert.Equal("", shown.PayType);
            order.OrderType = (OrderType)99;
            Assert.Throws<System.Collections.Generic.KeyNotFoundException>(() => new JalviZo.Model.Client.ModelOrderLog(order));
        }
    }
}
