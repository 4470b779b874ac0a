/*
 * Tests the stock entry list view. Each test stores an entry bill with one 10-unit line and shows
 * it by searching its code. It then presses an action button and checks the stored bill, the stock
 * at location 511 and, for auditing, the stock movement search.
 */
using System.Linq;
using DevExpress.XtraGrid.Views.Grid;
using Elrenex.Wms.Client.Views;
using Elrenex.Wms.Web.Domain;
using Elrenex.Wms.Web.Reqeust;
using Xunit;

namespace Elrenex.Tests.Client.Stock
{
    public class StockEntrysViewTests : StockITest
    {
        public StockEntrysViewTests(ServerFixture server) : base(server)
        {
        }

        /// <summary>
        /// The ware id is built from the bill code, so each test's stock belongs to its own ware.
        /// </summary>
        private string Bill(string code, int state)
        {
            var bill = Add("stockentry", new { Code = code, State = state, BillDate = "2026-12-01" });
            Add("stockentryitem", new { BillId = (string)bill["Id"], Rowno = 1, WareId = "W-" + code, WareName = "阿莫西林胶囊", BatchNo = "B1", Qty = 10, Qualified = true });
            return (string)bill["Id"];
        }

        [Fact]
        public void SearchShowsBillAndLines()
        {
            Bill("SE-S1", 0);
            Bill("SE-S2", 0);
            var view = new StockEntrysView();
            var grid = ShowBills(view, "SE-S2");
            Assert.Equal("SE-S2", ((StockEntry)grid.GetRow(0)).Code);
            var lines = Get<GridView>(view, "gvItems");
            Pump(() => lines.RowCount == 1);
            Assert.Equal("B1", ((StockEntryItem)lines.GetRow(0)).BatchNo);
        }

        [Fact]
        public void AuditThenUnaudit()
        {
            var id = Bill("SE-A1", 0);
            var view = new StockEntrysView();
            var grid = ShowBills(view, "SE-A1");
            Act(view, "审核(&A)");
            Pump(() => (int)Find("stockentry", id)["State"] == 1);
            Pump(() => grid.RowCount == 1 && ((StockEntry)grid.GetRow(0)).State == 1);
            // The seed's only location takes the stock, and 库存流水 shows the movement.
            Assert.Equal(10m, Stock("W-SE-A1", "511").Qty);
            // The movement is found through the client's stock detail search by source code;
            // Single needs exactly one record for SE-A1.
            var movement = Wait(Client.ExecuteAsync(new SearchStockDetailRequest { SourceCode = "SE-A1", PageIndex = 1, PageSize = 10 })).Data.Single();
            Assert.Equal(new object[] { 10m, "A01-01-01" }, new object[] { movement.Qty, movement.LocationCode });

            Act(view, "反审核(&U)");
            Pump(() => (int)Find("stockentry", id)["State"] == 0);
            // Unauditing is expected to take the 10 units back off location 511.
            Assert.Equal(0m, Stock("W-SE-A1", "511").Qty);
        }

        [Fact]
        public void DeleteRemovesBillAndLines()
        {
            var id = Bill("SE-D1", 0);
            var view = new StockEntrysView();
            var grid = ShowBills(view, "SE-D1");
            Act(view, "删除(&D)");
            Pump(() => Find("stockentry", id) == null);
            // Deleting the bill must also remove its line.
            Assert.DoesNotContain(Server.Server.Store.Get("stockentryitem"), x => (string)x["BillId"] == id);
        }

        [Fact]
        public void AuditedBillIsNotAuditedAgain()
        {
            var id = Bill("SE-X1", 1);
            var view = new StockEntrysView();
            ShowBills(view, "SE-X1");
            // The bill is already audited (state 1), so the click must raise a notice and leave
            // the state unchanged.
            Click(Button(view, "审核(&A)"));
            Pump(() => Alerted("请选择待审核的单据！"));
            Assert.Equal(1, (int)Find("stockentry", id)["State"]);
        }
    }
}
