/*
 * Runs whole business jobs through JalviZo.BLL and then checks balances, points, stock, counts and
 * log rows. The jobs are a sale from the balance, a cash recharge with a gift, a count-card top-up
 * and its use, a partial return, staff commission, settling a pending order, refused
 * cancellations, lookups of unknown keys and duplicate codes. The constructor signs in as admin
 * and adds one card level, so every member made here shares a discount of 0.9 and a point rate of
 * 10. The private helpers build models field by field as the screens do, assert that the BLL
 * accepted them, and hand back the saved model.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using JalviZo.BLL;
using JalviZo.Common;
using JalviZo.Model;
using Xunit;

namespace JalviZo.Tests
{
    // One test a job of the business layer, made as the screens of JalviZo.FormUI make it: the same JalviZo.BLL
    // calls in the same order with the models the screen builds, then the rows read back.
    // Each test has its own fresh database. Order codes are given: the models take them from the
    // clock (yyMMddhhssmmff), so two built in the same 10 ms would share one.

    [Collection("Database")]
    public class BusinessTests : IDisposable
    {
        /// <summary>
        /// Built per test instance, because xUnit constructs the class for each test; Dispose
        /// releases it afterwards.
        /// </summary>
        private readonly FreshDatabase db = new FreshDatabase();
        private readonly ModelMaster master;

        public BusinessTests()
        {
            db.Use();
            // The admin account's ID and name go on every order, recharge and log built in these
            // tests.
            master = new Master().GetModel("admin");                    // Logon: INTConfig.CurrentMaster
            // Member gives every card the first level from GetCardLevelList, which is this one. So
            // GoodsOrder's discount uses Percent 0.9 and its points divide by Point 10.
            new CardLevel().Add(new ModelCardLevel("金卡", "0", 10m, 0.9m)); // 9 折, 10 元 1 分
        }

        public void Dispose()
        {
            db.Dispose();
        }

        #region 会员、商品和各个界面的操作

        /// <summary>
        /// Adds a card with the given balance and points, a birthday and an expiry a year away. It
        /// then reads the card back by CardID, so the caller gets the database ID and the CardLevel
        /// that GoodsOrder reads.
        /// </summary>
        private ModelMemCard Member(string cardID, decimal money, int point)
        {
            ModelMemCard mem = new ModelMemCard();
            mem.CardID = cardID;
            mem.Name = "会员" + cardID;
            mem.LevelID = new CardLevel().GetCardLevelList()[0].ID;
            mem.Money = money;
            mem.Point = point;
            mem.State = CardState.Normal;
            mem.PastTime = DateTime.Now.AddYears(1);
            mem.Birthday = new DateTime(1990, 1, 1);
            // Add returns 1 on success; for a CardID already in use it returns -1, as
            // DuplicateCodesAreRefused shows.
            Assert.Equal(1, new MemCard().Add(mem));
            return new MemCard().GetMemCardInfo(cardID);
        }

        /// <summary>
        /// goodsType 0 产品 (有库存), 1 服务项目
        /// </summary>
        private static ModelGoods Goods(string code, decimal number, int goodsType)
        {
            // Type 0 goes under class 1 and anything else under class 3. The price is always 20,
            // so one unit costs a member 18 at 90%.
            Assert.Equal(1, new Goods().Add(new ModelGoods(code, goodsType == 0 ? 1 : 3, "商品" + code, "", "个", number, 0m, 12m, 20m, 0, 0m, goodsType, 1,
                DateTime.Now, DateTime.Now.AddYears(1), 0m), new Hashtable()));
            // The goods are read back by code to get the ID and the stored fields that orders
            // copy.
            return new Goods().GetModel(code);
        }

        private static ModelMemCard Reload(ModelMemCard mem)
        {
            // Reads the card again by ID, because the model held by a test still has the values
            // from before the BLL call.
            return new MemCard().GetModel(mem.ID);
        }

        /// <summary>
        /// 商品消费: one line of the sales screen's temp table (ConsumeProductTempOrde: number, the
        /// level's percent, goods) as an order; state Consume pays from the balance (PayInfo slot 1).
        /// </summary>
        private ModelOrderLog GoodsOrder(string code, ModelMemCard mem, ModelGoods goods, decimal number, OrderState state)
        {
            // The discounted total, for example 3 x 20 x 0.9 = 54. Points are its floor divided by
            // the level's Point, so 54 gives 5 and anything under 10 gives 0.
            decimal disPrice = number * goods.Price * mem.CardLevel.Percent;
            int point = (int)Math.Floor(disPrice / mem.CardLevel.Point);
            // Only a Consume order puts the discounted sum in the first pay slot. An Unsettled
            // order carries empty pay info until it is settled.
            ModelOrderLog order = new ModelOrderLog((OrderType)0, mem.ID, mem.CardID, mem.Name, number, number * goods.Price, disPrice,
                state == OrderState.Consume ? disPrice + "|0|0|0|0|0|0|0" : "", point, DateTime.Now, master.ID, master.Name, (OrderPayType)1, state, "");
            // Set before the detail line is built, so the line carries the same code as the order.
            order.OrderCode = code;
            order.OrderDetailList.Add(new ModelOrderDetail(order.OrderCode, goods.ID, goods.GoodsType, goods.GoodsCode, goods.Name,
                goods.Price, mem.CardLevel.Percent, point, disPrice, number, 0));
            order.SysLog = new ModelSysLog(master, "商品消费", ManageType.MemberConsume, "会员编号:" + mem.CardID + "消费" + disPrice + "元", DateTime.Now);
            Assert.True(new OrderLog().Add(order));
            return order;
        }

        /// <summary>
        /// FormRechargeMoney.exp_ExpenseResultSelected: cash paid, the gift appended to the pay info.
        /// </summary>
        private ModelRechargeLog RechargeMoney(ModelMemCard memInfo, decimal money1, decimal giveMoney)
        {
            // The cash goes in the second of eight slots and the gift is appended as a ninth. For
            // example, 100 and 20 give 0|100|0|0|0|0|0|0|20.
            string payinfo = "0|" + money1 + "|0|0|0|0|0|0";
            payinfo += "|" + giveMoney;
            ModelRechargeLog recInfo = new ModelRechargeLog(DateTime.Now.ToString("yyMMddhhssmmff"), memInfo.ID, memInfo.CardID, memInfo.Name, RechargeType.Money,
                OrderPayType.Money, money1, giveMoney, payinfo, "", master.ID, master.Name, "");
            recInfo.Syslog = new ModelSysLog(master, "储值卡充值", ManageType.CardManage, "储值卡充值成功,卡号:" + memInfo.CardID, DateTime.Now);
            // The card gets cash plus gift: in RechargeCreditsMoneyAndGiftAndKeepsTheGiftInItsLog,
            // 200 + 100 + 20 = 320.
            Assert.True(new Recharge().Add(recInfo));
            return recInfo;
        }

        /// <summary>
        /// Member.MemBatchPayPerRecharge: bgWork_Add_DoWork and SaveTempData for one member.
        /// </summary>
        private ModelRechargeLog TopUpCounts(string cardID, ModelGoods service, int count)
        {
            List<ModelCardByCount> listCount = new List<ModelCardByCount>();
            // Both count arguments get the same number, so the row starts with every count left.
            // The row is paid at 300 and runs for a year.
            listCount.Add(new ModelCardByCount(service.ID, 0, service.Name, 300m, DateTime.Now, DateTime.Now.AddYears(1), count, count, ""));
            ModelRechargeLog rec = new ModelRechargeLog("", RechargeType.批量会员充次, OrderPayType.计次, 300m, 0, "0|0|0|0|0|0|0|0", count.ToString(),
                master.ID, master.Name, service.Name + count + "次");
            ModelMemCard modMem = new MemCard().GetMemCardInfo(cardID);
            // One code goes on the recharge and on every count row, so the rows and their recharge
            // carry the same code.
            string code = DateTime.Now.ToString("yyMMddhhssmmff");
            foreach (ModelCardByCount item in listCount)
            {
                item.CountCode = code;
                item.CardID = modMem.CardID;
            }
            rec.Code = code;
            rec.MemID = modMem.ID;
            rec.CardID = modMem.CardID;
            rec.MemName = modMem.Name;
            // This overload of Add writes the recharge together with its list of count rows.
            Assert.True(new Recharge().Add(rec, listCount));
            return rec;
        }

        /// <summary>
        /// ConsumePayPerViewQuick: the service's count row on the card (Exist), then one count order.
        /// </summary>
        private ModelCardByCount UseCount(string cardID, ModelGoods goodsinfo)
        {
            ModelMemCard selectedMemInfo = new MemCard().GetMemCardInfo(cardID);
            // Assert.Single needs exactly one count row for this service on the card; a second
            // top-up of the same service would fail here.
            DataRow row = (DataRow)Assert.Single(new CardByCount().GetList(goodsinfo.ID, selectedMemInfo.CardID).Tables[0].Rows);
            ModelCardByCount modelCardByCount = new CardByCount().GetModel(int.Parse(row["ID"].ToString()));
            // Zero money and all-zero pay slots leave the balance alone. The pay type and state
            // are their enums' default values.
            ModelOrderLog order = new ModelOrderLog(OrderType.PayPerView, selectedMemInfo.ID, selectedMemInfo.CardID, selectedMemInfo.Name, 1m, 0m, 0m,
                "0|0|0|0|0|0|0|0", (decimal)selectedMemInfo.Point, DateTime.Now, master.ID, master.Name, default(OrderPayType), default(OrderState), "");
            // The last argument is the count row's ID, the row from which one count is taken (10
            // to 9).
            order.OrderDetailList.Add(new ModelOrderDetail(order.OrderCode, goodsinfo.ID, goodsinfo.GoodsType, goodsinfo.GoodsCode, goodsinfo.Name,
                goodsinfo.Price, 0m, 1m, modelCardByCount.ID));
            Assert.True(new OrderLog().Add(order));
            // The row is read again so the caller sees OverCount after the order.
            return new CardByCount().GetModel(modelCardByCount.ID);
        }

        #endregion

        [Fact]
        public void SaleTakesTheBalanceAddsPointsAndTakesTheGoodsFromStock()
        {
            ModelMemCard mem = Member("C1", 200m, 5);
            ModelGoods goods = Goods("6901", 10m, 0);
            GoodsOrder("S1", mem, goods, 3m, OrderState.Consume);     // 3 x 20 x 0.9 = 54, 5 points

            mem = Reload(mem);
            // 200 - 54 = 146. Points are 5 + floor(54 / 10) = 10. TotalMoney adds up what was
            // spent.
            Assert.Equal(146m, mem.Money);
            Assert.Equal(10, mem.Point);
            Assert.Equal(54m, mem.TotalMoney);
            goods = new Goods().GetModel("6901");
            // Stock falls from 10 to 7, and SaleNumber grows by the 3 sold.
            Assert.Equal(7m, goods.Number);
            Assert.Equal(3m, goods.SaleNumber);
            // GetModelFull loads the order together with its detail lines.
            ModelOrderLog order = new OrderLog().GetModelFull("S1");
            Assert.Equal(54m, order.DiscountMoney);
            ModelOrderDetail detail = Assert.Single(order.OrderDetailList);
            Assert.Equal(3m, detail.Number);
            Assert.Equal(goods.ID, detail.GoodsID);
        }

        [Fact]
        public void RechargeCreditsMoneyAndGiftAndKeepsTheGiftInItsLog()
        {
            ModelMemCard memInfo = Member("C1", 200m, 0);
            RechargeMoney(memInfo, 100m, 20m);

            Assert.Equal(320m, Reload(memInfo).Money);
            // GetModelList takes a where clause. The one row found is then loaded again by ID
            // through GetModel.
            ModelRechargeLog row = Assert.Single(new Recharge().GetModelList("CardID='C1'"));
            ModelRechargeLog rec = new Recharge().GetModel(row.ID);
            Assert.Equal(100m, rec.Money);
            Assert.Equal(20m, rec.GiveMoney);
            Assert.Equal(RechargeType.Money, rec.Type);
        }

        [Fact]
        public void CountCardTopUpAddsCountsAndACountOrderUsesOneWithoutMoneyOrPoints()
        {
            ModelMemCard mem = Member("C1", 200m, 7);
            ModelGoods service = Goods("8001", 0m, 1);
            TopUpCounts("C1", service, 10);
            // The card's OverCount shows the 10 on its single count row.
            Assert.Equal(10, Reload(mem).OverCount);

            ModelCardByCount card = UseCount("C1", service);

            Assert.Equal(9, card.OverCount);
            mem = Reload(mem);
            Assert.Equal(9, mem.OverCount);
            // The count order moved neither the balance nor the points.
            Assert.Equal(200m, mem.Money);
            Assert.Equal(7, mem.Point);     // the order carries the member's points as GavePoint
            Assert.Single(new OrderLog().GetList("OrderType=4 and CardID='C1'").Tables[0].Rows);
        }

        [Fact]
        public void PartReturnPutsStockAndMoneyBackAndMarksTheOrderPartlyReturned()
        {
            ModelMemCard mem = Member("C1", 200m, 5);
            ModelGoods goods = Goods("G001", 10m, 0);
            GoodsOrder("S1", mem, goods, 3m, OrderState.Consume);

            // FormsReturn: 退货 on the order, the lines with what was returned before, 2 of 3 back
            ModelOrderLog orderOld = new OrderLog().GetModelFull("S1");
            // Before any return, the sold line shows a ReturnNumber of 0.
            Assert.Equal(0m, Assert.Single(new OrderDetail().GetRetrunOrderDetailByOrderCode(orderOld.OrderDetailList, orderOld.OrderCode)).ReturnNumber);
            ModelOrderLog order = new ModelOrderLog("R1");
            ModelOrderDetail orderDetail = orderOld.OrderDetailList[0];
            decimal returnNum = 2m;
            // dataGridViewRetrunDetail_CellEndEdit fills the money and points boxes
            decimal textMoney = -orderDetail.DiscountPrice * returnNum / orderDetail.Number;
            // 5 x -2 / 3 = -3.33, which Convert.ToInt32 rounds to -3.
            int textPoint = Convert.ToInt32(orderDetail.GavePoint * -returnNum / orderDetail.Number);
            // BindOrder
            order.MemID = orderOld.MemID;
            order.MemName = orderOld.MemName;
            order.CardID = orderOld.CardID;
            order.DiscountMoney = textMoney;
            // -(-3) gives the return order a GavePoint of 3.
            order.GavePoint = -textPoint;
            // 5 x 2 / 3 = 3.33, which rounds to 3.
            orderDetail.GavePoint = Convert.ToInt32(orderDetail.GavePoint * returnNum / orderDetail.Number);
            orderDetail.ConsumeTime = order.CreateTime;
            orderDetail.Number = -returnNum;
            // -2 x 20 x 0.9 = -36, the same as the refund box.
            orderDetail.DiscountPrice = orderDetail.Number * orderDetail.Price * orderDetail.Percent;
            orderDetail.OrderCode = order.OrderCode;
            // The return order totals become -2 units and -40 before the discount.
            order.TotalNumber += orderDetail.Number;
            order.TotalMoney += -returnNum * orderDetail.Price;
            order.OrderDetailList.Add(orderDetail);
            // exp_ExpenseResultSelected: the refund goes back to the balance
            order.DiscountMoney = textMoney;
            order.CreateTime = DateTime.Now;
            order.MasterID = master.ID;
            order.MasterName = master.Name;
            order.OrderType = OrderType.Return;
            order.State = OrderState.Consume;
            // The negative refund in the first slot puts 36 back on the balance.
            order.PayInfo = textMoney + "|0|0|0|0|0|0|0";
            // FOrderCode points the return at S1, which lets S1's state and return list change.
            order.FOrderCode = orderOld.OrderCode;
            order.PayType = (OrderPayType)1;
            // GavePoint is 3 here, so a point log of type Return is added.
            if (order.GavePoint != 0)
            {
                order.PointLogList.Add(new ModelPointLog(order.CardID, order.MemName, order.GavePoint, PointLogType.Return, "会员退货减少积分,订单号:" + order.OrderCode, DateTime.Now, master.ID, master.Name));
            }
            order.SysLog = new ModelSysLog(master, "会员消费", ManageType.OrderAdd, "退货成功,订单号:" + order.OrderCode, DateTime.Now);
            Assert.True(new OrderLog().Add(order));

            ModelGoods stock = new Goods().GetModel("G001");
            // Stock goes back up from 7 to 9, and SaleNumber drops from 3 to 1.
            Assert.Equal(9m, stock.Number);
            Assert.Equal(1m, stock.SaleNumber);
            // 146 + 36 = 182.
            Assert.Equal(200m - 54m + 36m, Reload(mem).Money);
            Assert.Equal((OrderState)4, new OrderLog().GetModelFull("S1").State);
            Assert.Single(new OrderLog().GetModelAllReturnList("S1"));
            ModelOrderLog again = new OrderLog().GetModelFull("S1");
            // The return line of -2 now shows as S1's ReturnNumber.
            Assert.Equal(-2m, Assert.Single(new OrderDetail().GetRetrunOrderDetailByOrderCode(again.OrderDetailList, again.OrderCode)).ReturnNumber);
        }

        [Fact]
        public void StaffCommissionOfAQuickSaleIsTotalledByTheStaffReport()
        {
            Assert.True(new Department().Add(new ModelDepartment("D1", "前台", "")));
            int departmentID = Convert.ToInt32(new Department().GetList().Rows[0]["ID"]);
            Assert.True(new Staff().Add(new ModelStaff("E1", departmentID, "小王", "男", "", "", "")));
            int staffID = Convert.ToInt32(new Staff().GetList(departmentID).Tables[0].Rows[0]["ID"]);
            Assert.True(new Commission().Add(new ModelCommission(3, departmentID, 2, 0.05m)));   // 整单 5%
            ModelMemCard memInfo = Member("C1", 500m, 0);

            // ConsumeQuick: the staff panel's pick, CheckData, PayConfirmEventHandler
            ModelOrderLog order = new ModelOrderLog();
            ModelStaffMoney picked = new ModelStaffMoney();
            picked.StaffID = staffID;
            order.StaffMoneyList = new List<ModelStaffMoney> { picked };
            order.TotalMoney = 200m;
            order.DiscountMoney = 180m;
            order.GavePoint = 18;
            order.MemID = memInfo.ID;
            order.CardID = memInfo.CardID;
            order.MemName = memInfo.Name;
            order.OrderType = OrderType.MemPoint;
            order.PayInfo = "180|0|0|0|0|0|0|0";
            order.CreateTime = DateTime.Now;
            order.MasterID = master.ID;
            order.MasterName = master.Name;
            order.PayType = (OrderPayType)1;
            order.TotalNumber = 1;
            order.OrderDetailList.Add(new ModelOrderDetail(order.OrderCode, 0, 0, "无", "快速消费", order.TotalMoney, order.DiscountMoney, 1, 0));
            order.SysLog = new ModelSysLog(master, "快速消费", ManageType.CardPay, "会员编号:" + memInfo.CardID + "消费" + order.DiscountMoney + "元", DateTime.Now);
            foreach (ModelStaffMoney staff in order.StaffMoneyList)
            {
                // Looks first for a type-3 rule for the staff member's department and falls back
                // to the rule with department 0. Here the department rule exists.
                ModelCommission commission = new Commission().GetModel(3, 0, 0, 0, new Staff().GetModel(staff.StaffID).DepartmentID);
                if (commission == null)
                    commission = new Commission().GetModel(3, 0, 0, 0, 0);
                Assert.NotNull(commission);
                // CommissionType 1 pays CommissionLimit as a fixed amount. Any other type uses it
                // as a rate on DiscountMoney: 0.05 x 180 = 9.
                decimal money = commission.CommissionType == 1 ? commission.CommissionLimit : commission.CommissionLimit * order.DiscountMoney;
                staff.OrderCode = order.OrderCode;
                staff.CardID = order.CardID;
                staff.Type = 3;
                staff.CommissionType = commission.CommissionType;
                staff.CommissionLimit = commission.CommissionLimit;
                staff.Money = Math.Round(money, 2);
                staff.CreateTime = DateTime.Now;
            }
            Assert.True(new OrderLog().Add(order));

            // StaffMoneyReport, today, that staff: the flow tab and the totals tab
            DateTime start = DateTime.Now.Date;
            // Ends at 23:59:59 so the range covers the whole of today.
            DateTime end = start.AddDays(1).AddSeconds(-1);
            DataRow flow = (DataRow)Assert.Single(new StaffMoney().GetList(0, staffID, "", start, end).Tables[0].Rows);
            Assert.Equal(9m, decimal.Parse(flow["Money"].ToString()));
            Assert.Equal("3", flow["Type"].ToString());
            Assert.Equal(order.OrderCode, flow["OrderCode"]);
            // The totals tab gives one row per staff member; with one order that row's total
            // equals the flow row's 9.
            DataRow total = (DataRow)Assert.Single(new StaffMoney().GetReportListStaff(0, staffID, start, end).Tables[0].Rows);
            Assert.Equal("小王", total["StaffName"]);
            Assert.Equal(9m, decimal.Parse(total["TotalMoney"].ToString()));
        }

        [Fact]
        public void PendingOrderChargesTheMemberOnceWhenSettled()
        {
            ModelMemCard mem = Member("C1", 200m, 5);
            ModelGoods goods = Goods("6901", 10m, 0);
            GoodsOrder("P1", mem, goods, 3m, OrderState.Unsettled);
            // An unsettled order leaves the balance at 200.
            Assert.Equal(200m, Reload(mem).Money);

            // ConsumePendingOrder: the list (State = 1), the row's member, 结算此订单
            int resCount = 0;
            // resCount returns the number of matching orders, here the single pending one.
            DataRow row = (DataRow)Assert.Single(new OrderLog().GetList(20, 0, new[] { "State = 1" }, ref resCount).Tables[0].Rows);
            Assert.Equal(1, resCount);
            int id = int.Parse(row["ID"].ToString());
            ModelMemCard memInfo = new MemCard().GetMemCardInfo(row["CardID"].ToString());
            ModelOrderLog orderInfo = new OrderLog().GetModelFull(row["OrderCode"].ToString());
            decimal payMoney = orderInfo.DiscountMoney;
            string payinfo = payMoney + "|0|0|0|0|0|0|0";
            // exp_ExpenseResultSelecteds
            orderInfo = new OrderLog().GetModelFull(id);
            if (orderInfo.State == OrderState.Unsettled)
            {
                // The model's detail lines are cleared before Update. The stored line still
                // survives, as the last assert shows, and stock falls only once, to 7.
                orderInfo.OrderDetailList.Clear();
            }
            orderInfo.PayType = (OrderPayType)1;
            orderInfo.State = OrderState.Consume;
            orderInfo.CreateTime = DateTime.Now;
            orderInfo.DiscountMoney = payMoney;
            orderInfo.PayInfo = payinfo;
            orderInfo.MasterID = master.ID;
            orderInfo.MasterName = master.Name;
            // GavePoint is 5, so one point log goes with the update.
            if (orderInfo.GavePoint > 0)
            {
                orderInfo.PointLogList.Add(new ModelPointLog(orderInfo.CardID, orderInfo.MemName, orderInfo.GavePoint, PointLogType.Order,
                    "会员消费获得积分,订单号:" + orderInfo.OrderCode, DateTime.Now, master.ID, master.Name));
            }
            orderInfo.SysLog = new ModelSysLog(master, "订单结算", ManageType.ConsumeManage, "挂单结算成功,订单号:" + orderInfo.OrderCode, DateTime.Now);
            Assert.True(new OrderLog().Update(orderInfo));

            Assert.Equal(OrderState.Consume, new OrderLog().GetModelFull(id).State);
            mem = Reload(mem);
            // The same 146 and 10 as a direct sale, so settling charged the member once.
            Assert.Equal(146m, mem.Money);
            Assert.Equal(10, mem.Point);
            Assert.Single(FreshDatabase.Query("select * from PointLog where CardID='C1'").Rows);
            Assert.Equal(7m, new Goods().GetModel("6901").Number);
            // No unsettled orders remain for C1.
            Assert.Empty(new OrderLog().GetModelList("C1", OrderState.Unsettled));
            Assert.Single(new OrderLog().GetModelFull(id).OrderDetailList);
        }

        [Fact]
        public void RechargeIsNotCancelledOnceTheBalanceOrTheCountsAreSpent()
        {
            ModelMemCard mem = Member("C1", 0m, 0);
            RechargeMoney(mem, 100m, 20m);
            GoodsOrder("S1", mem, Goods("6901", 10m, 0), 3m, OrderState.Consume);   // 120 - 54 left
            ModelRechargeLog rec = new Recharge().GetModel(Assert.Single(new Recharge().GetModelList("Type=2")).ID);
            // Refused because the balance of 66 no longer covers the 120 that the recharge
            // credited.
            Assert.False(new Recharge().CancelRecOrder(rec));
            Assert.Equal(66m, Reload(mem).Money);
            // The refused cancel leaves both the balance and the recharge row in place.
            Assert.Single(new Recharge().GetModelList("Type=2"));

            ModelGoods service = Goods("8001", 0m, 1);
            TopUpCounts("C1", service, 10);
            UseCount("C1", service);
            ModelRechargeLog count = new Recharge().GetModel(Assert.Single(new Recharge().GetModelList("Type=3")).ID);
            // One of the 10 counts is spent, so this cancel is refused too and OverCount stays 9.
            Assert.False(new Recharge().CancelRecOrder(count));
            Assert.Equal(9, Reload(mem).OverCount);
        }

        [Fact]
        public void UnknownCardOrderOrCountRowIsNotFound()
        {
            Member("C1", 0m, 0);
            Assert.Null(new MemCard().GetMemCardInfo("C9"));
            Assert.Null(new MemCard().GetMemCardInfoByCardIdOrMianId("C9"));
            Assert.Null(new MemCard().GetMemCardInfoByCardIdOrMobile("C9"));
            Assert.Null(new OrderLog().GetModelFull("NO-SUCH-ORDER"));
            // A card with no count rows gives an empty table, not null.
            Assert.Empty(new CardByCount().GetList(1, "C1").Tables[0].Rows);
        }

        [Fact]
        public void DuplicateCodesAreRefused()
        {
            Member("C1", 0m, 0);
            ModelMemCard again = new ModelMemCard();
            again.CardID = "C1";
            again.Name = "重复";
            // A second card with CardID C1 gets -1.
            Assert.Equal(-1, new MemCard().Add(again));
            // The first card is kept, still the only row for C1.
            Assert.True(new MemCard().Exists("C1"));
            Assert.Single(new MemCard().GetList("C1").Tables[0].Rows);

            ModelGoods goods = Goods("6901", 10m, 0);
            // The repeated code 6901 gets -1, and the stored name stays the first one.
            Assert.Equal(-1, new Goods().Add(new ModelGoods("6901", 1, "别的", "", "个", 1m, 0m, 1m, 1m, 0, 0m, 0, 1, DateTime.Now, DateTime.Now, 0m), new Hashtable()));
            Assert.Equal(goods.Name, new Goods().GetModel("6901").Name);

            Assert.True(new Supplier().Save(new ModelSupplier("SP1", "供应商", "", "", "", DateTime.Now, DateTime.Now, 0m, "")));
            Assert.True(new Supplier().Exists("SP1"));
            Assert.False(new Supplier().Exists("SP2"));

            Assert.True(new Staff().Add(new ModelStaff("E1", 0, "小王", "男", "", "", "")));
            // The second staff member differs only in code, with the same name 小王 in department 0,
            // and is refused.
            Assert.False(new Staff().Add(new ModelStaff("E2", 0, "小王", "男", "", "", "")));
            Assert.Single(new Staff().GetList(0).Tables[0].Rows);
        }
    }
}
