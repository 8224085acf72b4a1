/*
 * Calls the IDAL interfaces from DataAccess directly, with no BLL in between, one test class per
 * area. The areas are goods stock and soft delete, recharge and its cancel, reports, data import
 * with rollback, custom fields that add and drop real columns, areas and their status, and the
 * admin account. All classes share the Database collection, so xUnit runs them one at a time. Most
 * use a FreshDatabase per class; CustomFieldDataTests uses a ProgramDatabase. Rows are seeded
 * either through the interfaces or as SQL through FreshDatabase.Exec and checked with
 * FreshDatabase.Query.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using JalviZo.Common;
using JalviZo.DALFty;
using JalviZo.IDAL;
using JalviZo.Model;
using Xunit;

namespace JalviZo.Tests
{
    // One test a job of the data layer: DataAccess -> JalviZo.OleDb -> DbHelperOleDb -> the Access
    // engine stand-in -> a fresh database made from Schema.sql.

    [Collection("Database")]
    public class GoodsDataTests : IClassFixture<FreshDatabase>
    {
        public GoodsDataTests(FreshDatabase db) { db.Use(); }

        [Fact]
        public void GoodsOfASubClassAreFoundByTheirRootKeepTheirStockAndAreOnlySoftDeleted()
        {
            IGoodsClass classes = DataAccess.CreateGoodsClass();
            classes.Add(new ModelGoodsClass("饮料", 1));
            // The class's ID is read back by name, since Add does not return it.
            int classId = Convert.ToInt32(classes.GetList("ClassName='饮料'").Tables[0].Rows[0]["ID"]);
            IGoods goods = DataAccess.CreateGoods();
            // Starts with 10 in stock at a price of 3.5.
            ModelGoods cola = new ModelGoods("G001", classId, "可乐", "KL", "瓶", 10m, 0m, 2m, 3.5m, 1, 1m, 0, 0, new DateTime(2024, 5, 1), new DateTime(2025, 5, 1), 5m);
            Assert.True(goods.Add(cola, new Hashtable()));
            Assert.True(goods.Exists("G001"));
            DataRow row = goods.GetItem("G001").Tables[0].Rows[0];
            Assert.Equal(10m, Convert.ToDecimal(row["Number"]));
            Assert.Equal(3.5m, Convert.ToDecimal(row["Price"]));

            // a sale, then a stocktake that finds one less
            cola.Number = 4m;
            cola.SaleNumber = 6m;
            // UpdateNum writes Number and SaleNumber from the model: 10 becomes 4 after 6 are
            // sold.
            goods.UpdateNum(cola);
            Assert.Equal(6m, Convert.ToDecimal(goods.GetItem("G001").Tables[0].Rows[0]["SaleNumber"]));
            DateTime checkTime = new DateTime(2024, 5, 2, 9, 0, 0);
            // The stocktake sets Number to the counted 3 and keeps the old 4 in its check row.
            Assert.True(goods.GoodsCheck(new ModelGoodsCheck { GoodsCode = "G001", GoodsName = "可乐", Number = 3m, OldNumber = 4m, Price = 3.5m, CheckTime = checkTime }));
            Assert.Equal(3m, Convert.ToDecimal(goods.GetItem("G001").Tables[0].Rows[0]["Number"]));
            // The window runs from midnight to 09:00 the next day, which takes in the check at
            // 09:00 on the day.
            Assert.Single(goods.GetCheckList("G001", checkTime.Date, checkTime.AddDays(1), 1).Tables[0].Rows);
            Assert.Empty(goods.GetCheckList("G001", checkTime.Date, checkTime.AddDays(1), 2).Tables[0].Rows);

            Assert.Single(goods.GetList(1).Tables[0].Rows);
            Assert.True(classes.Exist(classId));
            int id = Convert.ToInt32(row["ID"]);
            // Delete hides the goods from GetItem, but GetItemFull still finds the row by ID.
            Assert.True(goods.Delete(id, ""));
            Assert.Empty(goods.GetItem("G001").Tables[0].Rows);
            Assert.Single(goods.GetItemFull(id).Tables[0].Rows);
        }
    }

    [Collection("Database")]
    public class RechargeDataTests : IClassFixture<FreshDatabase>
    {
        public RechargeDataTests(FreshDatabase db) { db.Use(); }

        private static decimal Balance()
        {
            // Money is bracketed because it is also the name of an Access data type.
            return Convert.ToDecimal(FreshDatabase.Query("select [Money] from MemCard where CardID='C1'").Rows[0][0]);
        }

        [Fact]
        public void RechargeCreditsTheCardShowsInTheReportListAndIsCancelledOnlyWhenTheBalanceCoversIt()
        {
            // The level and member are seeded as SQL so that the report's join can find LevelName
            // 金卡.
            FreshDatabase.Exec("insert into CardLevel(ID,LevelName) values (1,'金卡')");
            FreshDatabase.Exec("insert into MemCard(ID,CardID,Name,LevelID,CreateTime) values (1,'C1','张三',1,'2024-05-01 09:00:00')");
            IRechargeLog recharges = DataAccess.CreateRecharge();
            ModelRechargeLog rec = new ModelRechargeLog("R1", 1, "C1", "张三", RechargeType.Money, OrderPayType.Money, 100m, 20m, "100|20", "", 1, "管理员", "");
            Assert.True(recharges.Add(rec));
            // 100 cash + 20 gift = 120.
            Assert.Equal(120m, Balance());
            // The where clause names RechargeLog.CardID because the report joins other tables.
            DataRow row = (DataRow)Assert.Single(recharges.GetReportList("RechargeLog.CardID='C1'").Tables[0].Rows);
            Assert.Equal("金卡", row["LevelName"]);
            Assert.Equal(100m, Convert.ToDecimal(row["Money"]));

            rec.ID = Convert.ToInt32(row["ID"]);
            // 50 is less than the 120 credited, so the cancel is refused and the log stays.
            FreshDatabase.Exec("update MemCard set [Money]=50 where ID=1");
            Assert.False(recharges.CancelRecOrder(rec));
            Assert.Single(recharges.GetReportList("RechargeLog.CardID='C1'").Tables[0].Rows);
            // Back at 120, the cancel takes the balance to 0 and removes the log.
            FreshDatabase.Exec("update MemCard set [Money]=120 where ID=1");
            Assert.True(recharges.CancelRecOrder(rec));
            Assert.Equal(0m, Balance());
            Assert.Empty(recharges.GetReportList("RechargeLog.CardID='C1'").Tables[0].Rows);
        }
    }

    [Collection("Database")]
    public class ReportDataTests : IClassFixture<FreshDatabase>
    {
        private static readonly DateTime Day = new DateTime(2024, 5, 1);

        public ReportDataTests(FreshDatabase db) { db.Use(); }

        [Fact]
        public void ReportsSumTheDaysOrdersRankTheTopEightMembersAndTotalOneOperator()
        {
            // Nine member orders on Day, C1 to C9 spending 10 to 90. Odd ones go to operator 1 and
            // even ones to operator 2.
            for (int i = 1; i <= 9; i++)
                FreshDatabase.Exec(string.Format("insert into OrderLog(OrderCode,MemID,CardID,MemName,TotalMoney,CreateTime,MasterID) values ('O{0}',{0},'C{0}','会员{0}',{1},'2024-05-01 10:00:00',{2})", i, i * 10, i % 2 == 1 ? 1 : 2));
            // A walk-in order, CardID '0', of 1000 on the same day.
            FreshDatabase.Exec("insert into OrderLog(OrderCode,MemID,CardID,MemName,TotalMoney,CreateTime,MasterID) values ('O0',0,'0','散客',1000,'2024-05-01 11:00:00',1)");
            // Two days later, outside every range used below.
            FreshDatabase.Exec("insert into OrderLog(OrderCode,MemID,CardID,MemName,TotalMoney,CreateTime,MasterID) values ('O10',10,'C10','会员10',500,'2024-05-03 10:00:00',1)");
            FreshDatabase.Exec("insert into OrderDetail(OrderCode,GoodsCode,Number,CountID) values ('O1','S1',2,3)");
            FreshDatabase.Exec("insert into OrderDetail(OrderCode,GoodsCode,Number,CountID) values ('O3','G1',5,0)");

            IReport report = (IReport)DataAccess.CreateTypeObjectFactory("Report");
            DataTable top = report.GetMem8Report(Day, Day.AddDays(1)).Tables[0];
            // Eight of the nine members, from C9 (90) down to C2 (20): C1 drops out, and the
            // walk-in's 1000 does not take a place.
            Assert.Equal(8, top.Rows.Count);
            Assert.Equal("C9", top.Rows[0]["CardID"]);
            Assert.Equal("C2", top.Rows[7]["CardID"]);
            DataRow day = (DataRow)Assert.Single(report.GetConSumeReport(Day, Day.AddDays(1)).Tables[0].Rows);
            Assert.Equal("2024/05/01", day["Time"]);
            // 10 + 20 + ... + 90 = 450, plus the walk-in's 1000, gives 1450; O10 is outside the
            // day.
            Assert.Equal(1450m, Convert.ToDecimal(day["TotalMoney"]));

            DataSet totals = DataAccess.CreateArguments().GetTotalReportData(Day, Day.AddDays(1), 1);
            // Operator 1 has O1, O3, O5, O7, O9 and O0, six orders.
            Assert.Equal(6, totals.Tables["dtOrder"].Rows.Count);
            // 2 is the Number on O1's line with CountID 3; O3's line of 5 with CountID 0 is not
            // counted in.
            Assert.Equal(2m, Convert.ToDecimal(totals.Tables["dtOrderDetail"].Rows[0][0]));
        }

        [Fact]
        public void DataInputRollsBackOnAFailedStatementAndForgetsItsProgressHandler()
        {
            IContextAndReport data = DataAccess.CreateArguments();
            List<string> first = new List<string>();
            ArrayList failing = new ArrayList { "insert into Department(DepartmentCode) values ('D1')", "insert into NoSuchTable values (1)" };
            // The second statement fails, so the call returns false after one progress report, 1
            // of 2.
            Assert.False(data.ExecDataInput(failing, (n, total) => first.Add(n + "/" + total)));
            Assert.Equal(new[] { "1/2" }, first);
            // The first insert was rolled back with the failed statement.
            Assert.Empty(FreshDatabase.Query("select * from Department").Rows);

            List<string> second = new List<string>();
            Assert.True(data.ExecDataInput(new ArrayList { "insert into Department(DepartmentCode) values ('D1')" }, (n, total) => second.Add(n + "/" + total)));
            Assert.Equal(new[] { "1/1" }, second);
            // The first handler got nothing from the second call, so the handler is not kept
            // between calls.
            Assert.Equal(new[] { "1/2" }, first);
            Assert.Single(FreshDatabase.Query("select * from Department").Rows);
        }
    }

    [Collection("Database")]
    public class CustomFieldDataTests : IClassFixture<ProgramDatabase>
    {
        public CustomFieldDataTests(ProgramDatabase db) { db.Use(); }

        [Fact]
        public void CustomFieldAddsARealColumnThatGoodsWriteAndDeleteDropsIt()
        {
            ICustomField fields = DataAccess.CreateCustomField();
            ModelCustomField color = new ModelCustomField((CustomFieldType)2, "颜色", "C_Color", "文本", "", 20);
            Assert.True(fields.Add(color));
            // Adding the same field again is refused.
            Assert.False(fields.Add(color));
            Assert.Single(fields.GetList("Type=2").Tables[0].Rows);

            IGoods goods = DataAccess.CreateGoods();
            ModelGoods tea = new ModelGoods("G100", 1, "茶", "C", "杯", 1m, 0m, 1m, 2m, 0, 1m, 0, 0, DateTime.Now, DateTime.Now, 0m);
            // The Hashtable maps column names to values for the custom columns.
            Assert.True(goods.Add(tea, new Hashtable { { "C_Color", "红" } }));
            int id = Convert.ToInt32(goods.GetItem("G100").Tables[0].Rows[0]["ID"]);
            Assert.Equal("红", goods.GetItemAll(id).Tables[0].Rows[0]["C_Color"]);

            color.ID = Convert.ToInt32(fields.GetItem("C_Color").Tables[0].Rows[0]["ID"]);
            // The ID comes from the stored field, and Delete drops the column from the goods
            // table.
            Assert.True(fields.Delete(color));
            Assert.False(goods.GetItemAll(id).Tables[0].Columns.Contains("C_Color"));
            Assert.Empty(fields.GetList("Type=2").Tables[0].Rows);

            Assert.True(fields.Add(new ModelCustomField(CustomFieldType.Member, "爱好", "C_Hobby", "文本", "", 20)));
            // The query returns one row, so the member table has the new column and one member.
            Assert.Single(FreshDatabase.Query("select C_Hobby from MemCard").Rows);
            Assert.True(fields.Delete(1));
            // After Delete by ID 1 the column is gone and the select throws.
            Assert.ThrowsAny<Exception>(() => FreshDatabase.Query("select C_Hobby from MemCard"));
        }
    }

    [Collection("Database")]
    public class AreaDataTests : IClassFixture<FreshDatabase>
    {
        public AreaDataTests(FreshDatabase db) { db.Use(); }

        [Fact]
        public void AreaStatusChangesOnlyFromTheExpectedStateAndOnlyFreeAreasAreCleared()
        {
            IAreaClass classes = (IAreaClass)DataAccess.CreateTypeObjectFactory("AreaClass");
            Assert.Equal(1, classes.Add(new ModelAreaClass { AreaName = "大厅", CreateTime = DateTime.Now }));
            int classId = classes.GetAreaClassIdByName("大厅");
            Assert.True(classes.Exists("大厅"));
            // Given the class's own ID, Exists leaves that row out, so its own name does not count
            // as taken.
            Assert.False(classes.Exists("大厅", classId));

            IArea areas = (IArea)DataAccess.CreateTypeObjectFactory("Area");
            areas.Add(new ModelArea { AreaCode = "A1", AreaClassId = classId, CreateTime = DateTime.Now });
            areas.Add(new ModelArea { AreaCode = "A2", AreaClassId = classId, CreateTime = DateTime.Now });
            DataTable all = areas.GetAreaByAreaClassId(classId);
            // The two rows come back in the order they were added, A1 then A2.
            int a1 = Convert.ToInt32(all.Rows[0]["ID"]), a2 = Convert.ToInt32(all.Rows[1]["ID"]);
            Assert.True(areas.Exists("A1", classId));
            Assert.False(areas.Exists("A1", classId, a1));

            // BLL Area.UpdateStatus(id, from, to) writes only when Exists(id, from).
            Assert.True(areas.Exists(a1, 0));
            // Returns the number of rows changed.
            Assert.Equal(1, areas.UpdateStatus(a1, 1));
            Assert.False(areas.Exists(a1, 0));
            Assert.True(areas.Exists(a1, 1));
            // GetCount(1) counts the areas in status 1; only A1 is.
            Assert.Equal(1, areas.GetCount(1));
            // Only A2 is still in status 0, so it is the one free area.
            Assert.Equal("A2", ((DataRow)Assert.Single(areas.GetLeisureAreaByAreaClassId(classId).Rows))["AreaCode"]);

            // Only the free area A2 is deleted; A1, in use, stays.
            Assert.Equal(1, areas.DeleteAreaInAreaClassId(classId));
            Assert.False(areas.Exists(a2));
            Assert.Equal(1, areas.GetAreaCounts(classId));
        }
    }

    [Collection("Database")]
    public class MasterDataTests : IClassFixture<FreshDatabase>
    {
        public MasterDataTests(FreshDatabase db) { db.Use(); }

        [Fact]
        public void AdminIsFoundByAccountWithItsEncryptedPasswordWhichAnEditWithoutPasswordKeeps()
        {
            IMaster masters = DataAccess.CreateMaster();
            DataRow admin = (DataRow)Assert.Single(masters.GetItem("admin").Tables[0].Rows);
            // The stored password equals the Password that ModelMaster produces from admin, so the
            // model encrypts it when built.
            Assert.Equal(new ModelMaster("admin", "admin", "", "", "", 1, "").Password, admin["Password"]);
            int id = Convert.ToInt32(admin["ID"]);
            Assert.True(masters.Exists("admin"));
            Assert.False(masters.Exists("admin", id));

            // A null password in the edit leaves the stored one as it was.
            masters.Update(new ModelMaster(id, "admin", null, "老板", "", "", 1, ""));
            DataRow edited = masters.GetItem(id).Tables[0].Rows[0];
            Assert.Equal("老板", edited["Name"]);
            Assert.Equal(admin["Password"], edited["Password"]);
            // No master has ID 999, so nothing is changed and the result is false.
            Assert.False(masters.ChangePwd(999, "x"));
        }
    }
}
