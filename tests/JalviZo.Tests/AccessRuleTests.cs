/*
 * Checks that the Access SQL behind the data layer behaves as its queries assume. Parameters bind
 * by position. A parameter name repeated in one statement takes a single value. Dates written and
 * compared under the zh-CN culture keep their time of day. TOP and the pager return the right
 * slice of an ordered result. Each test goes through the DataAccess factories on the class's
 * shared database and reads the rows back.
 */
using System;
using System.Collections;
using System.Data;
using System.Globalization;
using System.Linq;
using System.Threading;
using JalviZo.Common;
using JalviZo.DALFty;
using JalviZo.IDAL;
using JalviZo.Model;
using Xunit;

namespace JalviZo.Tests
{
    /// <summary>
    /// The Access rules that the data layer's SQL rests on, each through a real JalviZo.OleDb
    /// statement run by the Access engine stand-in.
    /// </summary>
    [Collection("Database")]
    public class AccessRuleTests : IClassFixture<FreshDatabase>
    {
        /// <summary>
        /// xUnit builds a new instance for every test while the FreshDatabase fixture is shared by
        /// the class, so each test calls Use again.
        /// </summary>
        public AccessRuleTests(FreshDatabase db) { db.Use(); }

        /// <summary>
        /// Each read calls the factory again, so a test never holds one IArea across calls.
        /// </summary>
        private static IArea Areas
        {
            get { return (IArea)DataAccess.CreateTypeObjectFactory("Area"); }
        }

        [Fact]
        public void ParametersBindByPositionWhateverTheirNames()
        {
            // ExistsInAreaClass passes "@id" for @areaClassId, GetAreaListByAreaCode "@orderCode" for @areaCode.
            Areas.Add(new ModelArea { AreaCode = "P1", AreaClassId = 7, CreateTime = DateTime.Now });
            // The area was stored with class 7, so 7 matches and 8 does not. The value reached
            // @areaClassId by its place, not by the name passed with it.
            Assert.True(Areas.ExistsInAreaClass("P1", 7));
            Assert.False(Areas.ExistsInAreaClass("P1", 8));
            // Exactly one row comes back and it has class 7, so the value passed under another
            // name still filtered on @areaCode.
            Assert.Equal(7, Convert.ToInt32(((DataRow)Assert.Single(Areas.GetAreaListByAreaCode("P1").Rows))["AreaClassId"]));
        }

        [Fact]
        public void ARepeatedParameterNameTakesOneValue()
        {
            // Rule.GetAreaClassByRuleId names @ruleId four times and passes one parameter.
            IAreaClass classes = (IAreaClass)DataAccess.CreateTypeObjectFactory("AreaClass");
            // StandardRule is 3 and Holiday is 5. Rule 5 must match through one of the four
            // @ruleId places and rule 4 through none, so the single bound value filled every
            // place.
            classes.Add(new ModelAreaClass { AreaName = "包间", StandardRule = 3, Holiday = 5, CreateTime = DateTime.Now });
            IRule rules = (IRule)DataAccess.CreateTypeObjectFactory("Rule");
            Assert.Equal("包间", ((DataRow)Assert.Single(rules.GetAreaClassByRuleId(5).Rows))["AreaName"]);
            Assert.Empty(rules.GetAreaClassByRuleId(4).Rows);
        }

        [Fact]
        public void DatesWrittenAndComparedInTheProgramsLocaleKeepTheirTime()
        {
            // The thread's culture is saved here and restored in the finally block, so later tests
            // on this thread keep the culture they started with.
            CultureInfo culture = Thread.CurrentThread.CurrentCulture;
            // Date text is formatted in the program's locale here, the same way the program
            // formats it.
            Thread.CurrentThread.CurrentCulture = new CultureInfo("zh-CN");
            try
            {
                // #date# literal in an insert (Area.Add)
                DateTime at = new DateTime(2024, 5, 1, 13, 5, 9);
                Areas.Add(new ModelArea { AreaCode = "D1", AreaClassId = 9, CreateTime = at });
                int id = Convert.ToInt32(Areas.GetAreaListByAreaCode("D1").Rows[0]["ID"]);
                // The row is read back by its ID, and the whole time 13:05:09 must survive the
                // #date# literal in the insert.
                Assert.Equal(at, Areas.GetAreaModel(id).Rows[0]["CreateTime"]);

                // '{date}' text into a date column (Recharge.SqlAdd), then BETWEEN #start# AND #end#
                FreshDatabase.Exec("insert into MemCard(ID,CardID,Name,CreateTime) values (5,'C5','李四','2024-05-01 09:00:00')");
                IRechargeLog recharges = DataAccess.CreateRecharge();
                // Two recharges one second apart. Their codes come from the seconds, R9 and R10.
                foreach (DateTime time in new[] { at, at.AddSeconds(1) })
                {
                    ModelRechargeLog rec = new ModelRechargeLog("R" + time.Second, 5, "C5", "李四", RechargeType.Money, OrderPayType.Money, 10m, 0m, "10|0", "", 1, "管理员", "");
                    rec.CreateTime = time;
                    Assert.True(recharges.AddSubtract(rec));
                }
                // The range runs from midnight to exactly 13:05:09. BETWEEN includes its end, so
                // R9 at the end point is found and R10 at 13:05:10 is not. This holds only if the
                // bound kept its time.
                DataRow found = (DataRow)Assert.Single(recharges.GetList("C5", -1, -1, at.Date, at).Tables[0].Rows);
                Assert.Equal("R9", found["Code"]);
                Assert.Equal(at, found["CreateTime"]);
            }
            finally
            {
                Thread.CurrentThread.CurrentCulture = culture;
            }
        }

        /// <summary>
        /// Returns the GoodsCode of each row in row order, so the asserts check the order of the
        /// rows as well as which rows came back.
        /// </summary>
        private static string[] Codes(DataSet ds)
        {
            return ds.Tables[0].Rows.Cast<DataRow>().Select(r => (string)r["GoodsCode"]).ToArray();
        }

        [Fact]
        public void TopTakesTheFirstRowsOfTheOrderedResultAndThePagerTheRequestedPage()
        {
            IGoods goods = DataAccess.CreateGoods();
            // Codes are T1 to T5, and the ninth constructor argument, the price, is i, so T5 is
            // the dearest.
            for (int i = 1; i <= 5; i++)
                Assert.True(goods.Add(new ModelGoods("T" + i, 1, "品" + i, "", "", 1m, 0m, 1m, i, 0, 1m, 0, 0, DateTime.Now, DateTime.Now, 0m), new Hashtable()));
            // TOP 2 by Price with false as the last flag gives the two dearest, T5 and then T4.
            Assert.Equal(new[] { "T5", "T4" }, Codes(goods.GetList(2, "Price", false, "")));

            int count = 0;
            // Page 2 of size 2 over the like-filter gives the third and fourth rows in the pager's
            // order, T3 and T2. The count comes back as all 5 matches, not just the rows on the
            // page.
            Assert.Equal(new[] { "T3", "T2" }, Codes(goods.GetList(2, 2, new[] { "GoodsCode like 'T%'" }, ref count)));
            Assert.Equal(5, count);
        }
    }
}
