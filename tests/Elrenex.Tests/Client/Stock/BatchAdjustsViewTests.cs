/*
 * Checks the batch adjustment list: searching by code, then the state moves audit (0 to 1),
 * unaudit (1 to 0), complete (1 to 2, moving stock to the new batch) and cancel (to 9). Bill seeds
 * a header and one line that moves 5 units at L1 from batch A to batch B, with a ware id built
 * from the bill code so each test's stock stays apart.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using Elrenex.Wms.Client.Views;
using Elrenex.Wms.Web.Domain;
using System.Windows.Forms;
using Xunit;

namespace Elrenex.Tests.Client.Stock
{
    public class BatchAdjustsViewTests : StockITest
    {
        public BatchAdjustsViewTests(ServerFixture server) : base(server)
        {
        }

        private string Bill(string code, int state)
        {
            var bill = Add("batchadjust", new { Code = code, State = state, BillDate = "2026-12-01", Reason = "批号录入错误" });
            Add("batchadjustitem", new { BillId = (string)bill["Id"], Rowno = 1, WareId = "W-" + code, WareName = "阿莫西林胶囊", LocationId = "L1", Qualified = true, OldBatchNo = "A", BatchNo = "B", Qty = 5 });
            return (string)bill["Id"];
        }

        /// <summary>
        /// Answers the confirmation with OK and then clicks the named button.
        /// </summary>
        private void Run(Control view, string button)
        {
            Answer(DialogResult.OK);
            Click(Get<SimpleButton>(view, button));
        }

        [Fact]
        public void SearchShowsBillAndLines()
        {
            Bill("PT-S1", 0);
            Bill("PT-S2", 0);
            var view = new BatchAdjustsView();
            var grid = ShowBills(view, "PT-S2");
            Assert.Equal("PT-S2", ((BatchAdjust)grid.GetRow(0)).Code);
            var lines = Get<GridView>(view, "gvItems");
            Pump(() => lines.RowCount == 1);
            Assert.Equal("B", ((BatchAdjustItem)lines.GetRow(0)).BatchNo);
        }

        [Fact]
        public void AuditUnauditThenCompleteAfterAudit()
        {
            // Five units of the old batch A, so completion has the stock the line moves.
            Add("stockbalance", new { WareId = "W-PT-A1", BatchNo = "A", LocationId = "L1", Qualified = true, Qty = 5m });
            var id = Bill("PT-A1", 0);
            var view = new BatchAdjustsView();
            var grid = ShowBills(view, "PT-A1");
            Run(view, "btnAudit");
            // First waits for the store, then for the grid to show the refreshed state.
            Pump(() => (int)Find("batchadjust", id)["State"] == 1);
            Pump(() => grid.RowCount == 1 && ((BatchAdjust)grid.GetRow(0)).State == 1);

            Run(view, "btnUnAudit");
            Pump(() => (int)Find("batchadjust", id)["State"] == 0);
            Pump(() => grid.RowCount == 1 && ((BatchAdjust)grid.GetRow(0)).State == 0);

            // The bill is audited again, since completion needs an audited bill, as
            // PendingBillIsNotCompleted shows.
            Run(view, "btnAudit");
            Pump(() => grid.RowCount == 1 && ((BatchAdjust)grid.GetRow(0)).State == 1);
            Run(view, "btnComplete");
            Pump(() => (int)Find("batchadjust", id)["State"] == 2);
            // All 5 units moved: batch A is left at 0 and batch B holds 5.
            Assert.Equal(new[] { 0m, 5m }, new[] { Stock("W-PT-A1", "L1", "A").Qty, Stock("W-PT-A1", "L1", "B").Qty });
        }

        [Fact]
        public void Cancel()
        {
            var id = Bill("PT-C1", 0);
            var view = new BatchAdjustsView();
            ShowBills(view, "PT-C1");
            Run(view, "btnCancel");
            Pump(() => (int)Find("batchadjust", id)["State"] == 9);
        }

        [Fact]
        public void PendingBillIsNotCompleted()
        {
            var id = Bill("PT-X1", 0);
            var view = new BatchAdjustsView();
            ShowBills(view, "PT-X1");
            // Clicked without Answer, because for a pending bill only the alert is expected, and
            // the state stays 0.
            Click(Get<SimpleButton>(view, "btnComplete"));
            Pump(() => Alerted("请选择已审核的单据！"));
            Assert.Equal(0, (int)Find("batchadjust", id)["State"]);
        }
    }
}
