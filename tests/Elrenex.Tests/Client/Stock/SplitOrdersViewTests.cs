/*
 * Drives the split order list view against the test server. Each test seeds a split order with one
 * 30-unit line at location L9 and searches for it by code. It then presses the view's action
 * buttons and checks the stored order, the stock balances and the refreshed grid. The tests expect
 * state 0 for a new order, 1 after 生成任务, 2 after 完成 and 9 after 取消.
 */
using DevExpress.XtraGrid.Views.Grid;
using Elrenex.Wms.Client.Views;
using Elrenex.Wms.Web.Domain;
using Xunit;

namespace Elrenex.Tests.Client.Stock
{
    public class SplitOrdersViewTests : StockITest
    {
        public SplitOrdersViewTests(ServerFixture server) : base(server)
        {
        }

        /// <summary>
        /// Stores a bill with the given code and state plus one qualified line of 30 units of W1,
        /// batch B1, at L9, and returns the bill's server id so the test can find it again.
        /// </summary>
        private string Bill(string code, int state)
        {
            var bill = Add("splitorder", new { Code = code, State = state, BillDate = "2026-12-01" });
            Add("splitorderitem", new { BillId = (string)bill["Id"], Rowno = 1, WareId = "W1", WareName = "阿莫西林胶囊", BatchNo = "B1", LocationId = "L9", LocationName = "A-01-01", Qualified = true, Qty = 30 });
            return (string)bill["Id"];
        }

        [Fact]
        public void SearchShowsOrderAndLines()
        {
            Bill("BH-S1", 0);
            var view = new SplitOrdersView();
            var grid = ShowBills(view, "BH-S1");
            var lines = Get<GridView>(view, "gvItems");
            Pump(() => lines.RowCount == 1);
            Assert.Equal("A-01-01", ((SplitOrderItem)lines.GetRow(0)).LocationName);
        }

        [Fact]
        public void CreateTaskThenCompleteMovesTheStockToTheWaresLocation()
        {
            // Worked numbers: L9 holds 50 and the bill moves 30. Making the task books 30 as
            // ReplenishQty. Completing then leaves 50 − 30 = 20 at L9, no replenishment, and 30 at
            // 511, the location bound to W1 here.
            Add("stockbalance", new { WareId = "W1", BatchNo = "B1", LocationId = "L9", Qualified = true, Qty = 50m });
            Add("warelocation", new { WareId = "W1", LocationId = "511" });
            var id = Bill("BH-T1", 0);
            var view = new SplitOrdersView();
            var grid = ShowBills(view, "BH-T1");
            Act(view, "生成任务(&T)");
            Pump(() => (int)Find("splitorder", id)["State"] == 1);
            Assert.Equal(1, (int)Find("splitorder", id)["TaskState"]);
            Assert.Equal(30m, Stock("W1", "L9").ReplenishQty);
            Pump(() => grid.RowCount == 1 && ((SplitOrder)grid.GetRow(0)).State == 1);

            Act(view, "完成(&P)");
            Pump(() => (int)Find("splitorder", id)["State"] == 2);
            Assert.Equal(new[] { 20m, 0m, 30m }, new[] { Stock("W1", "L9").Qty, Stock("W1", "L9").ReplenishQty, Stock("W1", "511").Qty });
            Pump(() => grid.RowCount == 1 && ((SplitOrder)grid.GetRow(0)).PutawayQty == 30);
        }

        [Fact]
        public void Cancel()
        {
            var id = Bill("BH-C1", 0);
            var view = new SplitOrdersView();
            ShowBills(view, "BH-C1");
            Act(view, "取消(&C)");
            Pump(() => (int)Find("splitorder", id)["State"] == 9);
        }

        [Fact]
        public void NewOrderIsNotCompleted()
        {
            var id = Bill("BH-X1", 0);
            var view = new SplitOrdersView();
            ShowBills(view, "BH-X1");
            // The button is clicked directly rather than through Act. The order, still in state 0,
            // must be refused with a notice and left unchanged.
            Click(Button(view, "完成(&P)"));
            Pump(() => Alerted("请选择已生成任务的单据！"));
            Assert.Equal(0, (int)Find("splitorder", id)["State"]);
        }
    }
}
