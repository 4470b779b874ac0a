/*
 * Tests the picks list: completing selected picks, cancelling one, and reprinting tags. Completing
 * and cancelling are checked against A's stock row at location 511, which shows how picks reserve
 * and consume stock. Row finds a pick by its type, because the grid order of the two picks is not
 * fixed.
 */
using System.Linq;
using DevExpress.XtraGrid.Views.Grid;
using Elrenex.Wms.Client.Views;
using Elrenex.Wms.Web.Domain;
using Newtonsoft.Json.Linq;
using Xunit;

namespace Elrenex.Tests.Client.Outbound
{
    public class PicksViewsTests : OutboundTest
    {
        public PicksViewsTests(ServerFixture server) : base(server)
        {
        }

        /// <summary>
        /// Shows the list and waits for the order's two picks.
        /// </summary>
        private GridView Open(PicksViews view)
        {
            var grid = Get<GridView>(view, "gvBills");
            Pump(() => grid.RowCount == 2);
            return grid;
        }

        /// <summary>
        /// Returns the handle of the first row whose pick has the given type, and throws if none
        /// has it.
        /// </summary>
        private static int Row(GridView grid, int type)
        {
            return Enumerable.Range(0, grid.RowCount).First(x => ((PickOrder)grid.GetRow(x)).Type == type);
        }

        /// <summary>
        /// 100 of ware A, batch B1, is its stock: the order's 25 of it occupy it when its picks are made.
        /// </summary>
        private JObject Stocked()
        {
            var order = Picked("SO1", false);
            // All 25 of A on the order are reserved as occupied out of the 100 in stock.
            Assert.Equal(25m, Stock("A", "511").OccupyQty);
            return order;
        }

        [Fact]
        public void CompletesTheSelectedPicksTakingTheirStock()
        {
            var order = Stocked();
            var view = Show(new PicksViews());
            var grid = Open(view);
            Pump(() => Get<GridView>(view, "gvItems").RowCount > 0);
            grid.SelectRow(0);
            grid.SelectRow(1);
            Confirm(view, "完成");
            Pump(() => (int)order["State"] == 3);
            Assert.All(Picks(order), x => Assert.Equal(2, (int)x["State"]));
            // Completing takes the 25 out of stock, leaving 100 − 25 = 75, and releases the
            // occupancy to 0.
            Assert.Equal(new[] { 75m, 0m }, new[] { Stock("A", "511").Qty, Stock("A", "511").OccupyQty });
        }

        [Fact]
        public void CancelsAPickButNotACompletedOne()
        {
            var order = Stocked();
            var view = Show(new PicksViews());
            var grid = Open(view);
            grid.FocusedRowHandle = Row(grid, 2);
            Confirm(view, "取消");
            Pump(() => (int)Picks(order)[1]["State"] == 9);
            // Cancelling the part pick frees its 5 of A, leaving 25 − 5 = 20 occupied.
            Assert.Equal(20m, Stock("A", "511").OccupyQty);

            Pump(() => grid.RowCount == 2 && ((PickOrder)grid.GetRow(Row(grid, 2))).State == 9);
            grid.SelectRow(Row(grid, 2));
            Click(Button(view, "完成"));
            // A cancelled pick at state 9 cannot be completed.
            Assert.Contains("只能完成待拣货或拣货中的拣货单！", Dialogs.Last());
        }

        [Fact]
        public void PrintsTagsOfTheFocusedPick()
        {
            var order = Picked("SO1");
            var view = Show(new PicksViews());
            var grid = Open(view);
            grid.FocusedRowHandle = Row(grid, 1);
            Confirm(view, "补打箱签");
            Pump(() => Store.Rows("printtag").Any());
            var tag = Store.Rows("printtag").Single();
            Assert.Equal((string)Picks(order)[0]["Id"], (string)tag["BillId"]);
            Assert.Equal(2, (int)tag["Whole"]);
            // The whole pick's tag counts its two packages of 10 and no part pieces.
            Assert.Equal(0, (int)tag["Part"]);
        }
    }
}
