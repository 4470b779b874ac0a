/*
 * Covers cancelling checks in the checks list. Two orders are checked through the client, and one
 * of them is marked as sent directly in the store. Cancelling the sent check is refused.
 * Cancelling the other rolls its order, picks and check quantities back, and the test then
 * confirms that the cancelled check's own lines are still shown.
 */
using System.Linq;
using DevExpress.XtraGrid.Views.Grid;
using Elrenex.Wms.Client.Views;
using Elrenex.Wms.Web.Domain;
using Elrenex.Wms.Web.Reqeust;
using Xunit;

namespace Elrenex.Tests.Client.Outbound
{
    public class OutChecksViewsTests : OutboundTest
    {
        public OutChecksViewsTests(ServerFixture server) : base(server)
        {
        }

        /// <summary>
        /// A cancelled check puts its order and picks back to be checked again, and its lines are no longer offered to transport.
        /// </summary>
        [Fact]
        public void CancelsAnUnsentCheckButNotASentOne()
        {
            Checked("SO1");
            Checked("SO2");
            var sent = Store.Rows("outcheck").Single(x => (string)x["OrderCode"] == "SO2");
            // Marking the header as sent in the store is enough to make the view refuse to cancel
            // it.
            sent["TransportState"] = 1;
            var view = Show(new OutChecksViews());
            var grid = Get<GridView>(view, "gvBills");
            Pump(() => grid.RowCount == 2);
            // 3 is the line count of the focused check: 20 and 5 of A, and 6 of B.
            Pump(() => Get<GridView>(view, "gvItems").RowCount == 3);

            grid.FocusedRowHandle = Enumerable.Range(0, 2).First(x => ((OutCheck)grid.GetRow(x)).OrderCode == "SO2");
            Click(Button(view, "取消"));
            Assert.Contains("只能取消未交寄的复核单！", Dialogs.Last());

            grid.FocusedRowHandle = Enumerable.Range(0, 2).First(x => ((OutCheck)grid.GetRow(x)).OrderCode == "SO1");
            Confirm(view, "取消");
            Pump(() => (int)Store.Rows("outcheck").Single(x => (string)x["OrderCode"] == "SO1")["State"] == 9);
            var order = Store.Rows("outorder").Single(x => (string)x["Code"] == "SO1");
            // Order state 3 and pick state 2 are the values a picked order has before any check,
            // so it can be checked again.
            Assert.Equal(3, (int)order["State"]);
            Assert.All(Picks(order), x => Assert.Equal(2, (int)x["State"]));
            Assert.All(Store.Rows("pickitem").Where(x => (string)x["SourceId"] == (string)order["Id"]), x => Assert.Equal(0m, (decimal)x["CheckQty"]));
            var transport = Get<GridView>(Show(new TransportView()), "gvItems");
            // Only the sent order's three lines stay on offer, so the cancelled check's lines are
            // not among them.
            Pump(() => transport.RowCount == 3);

            // The cancelled check's record still shows its lines.
            Pump(() => grid.RowCount == 2 && Enumerable.Range(0, 2).Any(x => ((OutCheck)grid.GetRow(x)).State == 9));
            // Focusing SO2 and then SO1 forces a focus change, so the lines grid reloads for SO1
            // even if it was already focused.
            foreach (var code in new[] { "SO2", "SO1" })
            {
                grid.FocusedRowHandle = Enumerable.Range(0, 2).First(x => ((OutCheck)grid.GetRow(x)).OrderCode == code);
            }
            var lines = Get<GridView>(view, "gvItems");
            // The first line's BillId ties the loaded lines to the cancelled SO1 check rather than
            // to the other one.
            Pump(() => lines.RowCount == 3 && ((OutCheckItem)lines.GetRow(0)).BillId == (string)Store.Rows("outcheck").Single(x => (string)x["OrderCode"] == "SO1")["Id"]);
        }
    }
}
