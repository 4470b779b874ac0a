/*
 * Tests the stock check list view. Each test stores check PD01 in warehouse 509 with lines of
 * stock 10 and 5, opens the view and waits for the expected number of checks and lines. It then
 * presses an action button with its confirmation answered OK. Results are read from the JObject
 * returned when the check was added and from its stored lines. The tests expect state 0 before
 * 全部确认, 1 after it, 2 after 完成 and 3 after 生成盈亏单.
 */
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using Elrenex.Wms.Client.Views;
using Elrenex.Wms.Web.Domain;
using Newtonsoft.Json.Linq;
using Xunit;

namespace Elrenex.Tests.Client.Stock
{
    public class StockChecksViewTests : StockIIITest
    {
        public StockChecksViewTests(ServerFixture server) : base(server)
        {
        }

        /// <summary>
        /// A null count leaves a line uncounted; AddBill gives the two lines Rowno 1 and 2.
        /// </summary>
        private JObject AddCheck(int state, decimal? checkQty1 = null, decimal? checkQty2 = null)
        {
            return AddBill("stockcheck", new { Code = "PD01", State = state, WarehouseId = "509", BillDate = "2024-05-01T00:00:00" },
                new { WareName = "阿莫西林", BatchNo = "B1", StockQty = 10m, CheckQty = checkQty1 },
                new { WareName = "布洛芬", BatchNo = "B2", StockQty = 5m, CheckQty = checkQty2 });
        }

        [Fact]
        public void SearchByCode()
        {
            AddCheck(0);
            Add("stockcheck", new { Code = "PD02", State = 0 });
            var view = Open(new StockChecksView0(), 2);
            Get<SearchControl>(view, "beFind").Text = "PD02";
            Press(view, "查询");
            var grid = Get<GridView>(view, "gvItems");
            Pump(() => grid.RowCount == 1 && ((StockCheck)grid.GetRow(0)).Code == "PD02");
        }

        [Fact]
        public void ConfirmAllStoresCountedQuantities()
        {
            var check = AddCheck(0);
            // Waits for one check and its two lines in gvLines before counts are typed into the
            // CheckQty cells.
            var view = Open(new StockChecksView0(), 1, 2);
            var lines = Get<GridView>(view, "gvLines");
            SetCell(lines, 0, "CheckQty", 12m);
            SetCell(lines, 1, "CheckQty", 3m);
            Press(view, "全部确认", DialogResult.OK);
            Pump(() => (int)check["State"] == 1);
            Assert.Equal(new[] { 12m, 3m }, Lines("stockcheck", check).Select(x => (decimal)x["CheckQty"]));
            Assert.All(Lines("stockcheck", check), x => Assert.Equal("管理员", (string)x["CheckName"]));
        }

        [Fact]
        public void ConfirmAllWithUncountedLineWarns()
        {
            var check = AddCheck(0, 12m);
            var view = Open(new StockChecksView0(), 1, 2);
            Press(view, "全部确认", DialogResult.OK);
            // Only the second line lacks a count, so the warning names 布洛芬 with batch B2 and the
            // check stays at 0.
            Assert.Contains("商品布洛芬（批号B2）未录入盘点数量！", Dialogs.Last());
            Assert.Equal(0, (int)check["State"]);
        }

        [Fact]
        public void CompleteCountedCheck()
        {
            var check = AddCheck(1, 12m, 3m);
            var view = Open(new StockChecksView0(), 1);
            Press(view, "完成", DialogResult.OK);
            Pump(() => (int)check["State"] == 2);
        }

        [Fact]
        public void CompletePendingCheckIsRefused()
        {
            var check = AddCheck(0);
            var view = Open(new StockChecksView0(), 1);
            Press(view, "完成", DialogResult.OK);
            Assert.Contains("请选择已盘点的单据！", Dialogs.Last());
            Assert.Equal(0, (int)check["State"]);
        }

        [Fact]
        public void ProfitLossMakesProfitAndLossBills()
        {
            var check = AddCheck(2, 12m, 3m);
            var view = Open(new StockChecksView0(), 1);
            Press(view, "生成盈亏单", DialogResult.OK);
            Pump(() => (int)check["State"] == 3);
            var bills = Server.Server.Store.Get("stockprofitloss");
            // Worked numbers: 12 counted against 10 gives a profit of 2 for 阿莫西林, and 3 against 5
            // a loss of 2 for 布洛芬. Each goes on its own bill, typed by the view base's constants.
            // The codes are PY and PK followed by PD01.
            var profit = bills.Single(x => (int)x["Type"] == StockProfitLossViewBase.Profit);
            var loss = bills.Single(x => (int)x["Type"] == StockProfitLossViewBase.Loss);
            Assert.Equal(("PYPD01", "PKPD01"), ((string)check["ProfitCode"], (string)check["LossCode"]));
            Assert.Equal(("阿莫西林", 2m), ((string)Lines("stockprofitloss", profit).Single()["WareName"], (decimal)Lines("stockprofitloss", profit).Single()["Qty"]));
            Assert.Equal(("布洛芬", 2m), ((string)Lines("stockprofitloss", loss).Single()["WareName"], (decimal)Lines("stockprofitloss", loss).Single()["Qty"]));
            var grid = Get<GridView>(view, "gvItems");
            Pump(() => grid.RowCount == 1 && ((StockCheck)grid.GetRow(0)).ProfitCode == "PYPD01");
        }

        [Fact]
        public void DeletePendingCheck()
        {
            var check = AddCheck(0);
            var view = Open(new StockChecksView0(), 1);
            Press(view, "删除", DialogResult.OK);
            var grid = Get<GridView>(view, "gvItems");
            Pump(() => grid.RowCount == 0);
            Assert.Empty(Server.Server.Store.Get("stockcheck"));
            // Deleting must also remove the check's lines.
            Assert.Empty(Lines("stockcheck", check));
        }
    }
}
