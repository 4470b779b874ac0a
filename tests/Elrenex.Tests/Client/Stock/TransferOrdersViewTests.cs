/*
 * Tests the transfer order list view. Each test stores one order with a single line through Bill
 * and finds it by code with ShowBills. The tests then check the shown lines, the cancelling of a
 * new order, and the alert given when an already cancelled order is cancelled again.
 */
using DevExpress.XtraGrid.Views.Grid;
using Elrenex.Wms.Client.Views;
using Elrenex.Wms.Web.Domain;
using Xunit;

namespace Elrenex.Tests.Client.Stock
{
    public class TransferOrdersViewTests : StockITest
    {
        public TransferOrdersViewTests(ServerFixture server) : base(server)
        {
        }

        /// <summary>
        /// Bill stores an order in the given state, adds one line tied to it by BillId, and returns
        /// the order's id for later store lookups.
        /// </summary>
        private string Bill(string code, int state)
        {
            var bill = Add("transferorder", new { Code = code, State = state, BillDate = "2026-12-01" });
            Add("transferorderitem", new { BillId = (string)bill["Id"], Rowno = 1, WareName = "阿莫西林胶囊", PutawayLocationName = "B-02-02", Qty = 20 });
            return (string)bill["Id"];
        }

        [Fact]
        public void SearchShowsOrderAndLines()
        {
            Bill("ZY-S1", 0);
            var view = new TransferOrdersView();
            ShowBills(view, "ZY-S1");
            var lines = Get<GridView>(view, "gvItems");
            Pump(() => lines.RowCount == 1);
            Assert.Equal("B-02-02", ((TransferOrderItem)lines.GetRow(0)).PutawayLocationName);
        }

        [Fact]
        public void Cancel()
        {
            var id = Bill("ZY-C1", 0);
            var view = new TransferOrdersView();
            var grid = ShowBills(view, "ZY-C1");
            Act(view, "取消(&C)");
            // First the store record reaches state 9, then the grid refreshes to show the same
            // single order with state 9.
            Pump(() => (int)Find("transferorder", id)["State"] == 9);
            Pump(() => grid.RowCount == 1 && ((TransferOrder)grid.GetRow(0)).State == 9);
        }

        [Fact]
        public void CancelledOrderIsNotCancelledAgain()
        {
            Bill("ZY-X1", 9);
            var view = new TransferOrdersView();
            ShowBills(view, "ZY-X1");
            // The button is clicked with no OK answer queued, because an order in state 9 is
            // refused with an alert asking for a new bill.
            Click(Button(view, "取消(&C)"));
            Pump(() => Alerted("请选择新建的单据！"));
        }
    }
}
