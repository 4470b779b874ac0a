/*
 * Tests the stock maintenance view against a store seeded with one 30-day maintenance rule, one
 * ware under that rule, and two stock balances of the ware in batches B1 and B2, last entered 40
 * days ago and 1 day ago. Each test opens the view, which lists stock due for maintenance. The
 * tests then check the listed row, the plan created from a selected row, and the warning shown
 * when nothing is selected.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Grid;
using Elrenex.Wms.Client.Views;
using Elrenex.Wms.Web.Domain;
using Xunit;

namespace Elrenex.Tests.Client.Stock
{
    public class StockMaintainViewTests : StockIIITest
    {
        public StockMaintainViewTests(ServerFixture server) : base(server)
        {
            var maintain = Add("maintain", new { Code = "M30", Name = "30天", Days = 30 });
            var ware = Add("ware", new { Code = "W1", Name = "阿莫西林", MaintainId = (string)maintain["Id"] });
            // entered turns a number of days back into a timestamp of today's date minus those
            // days, at midnight in the format the store records use.
            var entered = new Func<int, string>(days => DateTime.Today.AddDays(-days).ToString("yyyy-MM-ddTHH:mm:ss"));
            Add("stockbalance", new { WareId = (string)ware["Id"], WareCode = "W1", WareName = "阿莫西林", BatchNo = "B1", WarehouseId = "509", LocationId = "511", Qty = 10m, LastEntryTime = entered(40) });
            Add("stockbalance", new { WareId = (string)ware["Id"], WareCode = "W1", WareName = "阿莫西林", BatchNo = "B2", WarehouseId = "509", LocationId = "511", Qty = 5m, LastEntryTime = entered(1) });
        }

        [Fact]
        public void SearchListsStockDue()
        {
            var view = Open(new StockMaintainView(), 1);
            var row = (StockMaintain)Get<GridView>(view, "gvItems").GetRow(0);
            // B1 comes first with NextDays -10, which is the 30-day rule minus the 40 days since
            // its last entry.
            Assert.Equal(("B1", -10), (row.BatchNo, row.NextDays));
        }

        [Fact]
        public void CreatePlanFromSelectedStock()
        {
            var view = Open(new StockMaintainView(), 1);
            var grid = Get<GridView>(view, "gvItems");
            grid.SelectRow(0);
            Press(view, "生成养护任务", DialogResult.OK);
            // Once the plan is created, the view's list empties, so the planned stock no longer
            // shows as due.
            Pump(() => grid.RowCount == 0);
            var plan = Server.Server.Store.Get("maintainplan").Single();
            Assert.StartsWith("YH", (string)plan["Code"]);
            // The plan's single line carries batch B1 with its whole balance of 10 as the quantity
            // to maintain.
            Assert.Equal(("B1", 10m), ((string)Lines("maintainplan", plan).Single()["BatchNo"], (decimal)Lines("maintainplan", plan).Single()["MaintainQty"]));
        }

        [Fact]
        public void CreateWithNothingSelectedWarns()
        {
            var view = Open(new StockMaintainView(), 1);
            Press(view, "生成养护任务", DialogResult.OK);
            Assert.Contains("请选择要养护的库存！", Dialogs.Last());
            Assert.Empty(Server.Server.Store.Get("maintainplan"));
        }
    }
}
