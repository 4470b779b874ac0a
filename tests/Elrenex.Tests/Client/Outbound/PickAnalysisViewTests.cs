/*
 * Exercises the pick analysis view, where orders become picks or waves. The view lists new and
 * already-waved orders: SO3 at state 3 is left out, and orders that failed for lack of stock drop
 * out too. Split calculation shows whole and part quantities. Picks are generated by order or by
 * policy, and a shortage is reported and later re-matched. Store results are checked after each
 * step.
 */
using System.Linq;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using Elrenex.Wms.Client.Views;
using Newtonsoft.Json.Linq;
using Xunit;

namespace Elrenex.Tests.Client.Outbound
{
    public class PickAnalysisViewTests : OutboundTest
    {
        public PickAnalysisViewTests(ServerFixture server) : base(server)
        {
        }

        /// <summary>
        /// Shows the view and waits until its bill grid holds the expected number of rows. It
        /// returns the view and both grids so that tests can select orders and read their lines.
        /// </summary>
        private (PickAnalysisView, GridView, GridView) Open(int rows)
        {
            var view = Show(new PickAnalysisView());
            var grid = Get<GridView>(view, "gvBills");
            Pump(() => grid.RowCount == rows);
            return (view, grid, Get<GridView>(view, "gvItems"));
        }

        [Fact]
        public void SearchesNewOrdersWithTheirLines()
        {
            Order("SO1");
            Order("SO2");
            Order("SO3", 3);
            var (view, grid, items) = Open(2);
            // Each order has two lines, so the focused order fills the lines grid with 2 rows.
            Pump(() => items.RowCount == 2);

            Get<SearchControl>(view, "beFind").Text = "SO2";
            Click(Button(view, "查询"));
            Pump(() => grid.RowCount == 1 && items.RowCount == 2);
        }

        [Fact]
        public void CalcSplitShowsWholeAndPartPieces()
        {
            Order("SO1");
            var (view, grid, items) = Open(1);
            Click(Button(view, "拆分计算"));
            Assert.Contains("请勾选要拆分的单据！", Dialogs.Last());

            grid.SelectRow(0);
            Click(Button(view, "拆分计算"));
            Pump(() => items.RowCount == 3);
            // A's 25 in packages of 10 splits into 20 whole and 5 part pieces. B's 6 in packages
            // of 12 stays one part line of 6.
            Assert.Equal(new[] { 20m, 5m, 6m }, Enumerable.Range(0, 3).Select(x => (decimal)items.GetRowCellValue(x, items.Columns.First(c => c.FieldName == "Qty"))));
        }

        [Fact]
        public void GeneratesPickOrdersForTheSelectedOrders()
        {
            var order = Order("SO1");
            var (view, grid, _) = Open(1);
            grid.SelectRow(0);
            Confirm(view, "按单拣货");
            // The generated order leaves the analysis grid, whose row count drops to 0.
            Pump(() => grid.RowCount == 0);
            Assert.Equal(2, (int)order["State"]);
            // The whole pick takes A's 20. The part pick takes A's 5 plus B's 6, which is 11.
            Assert.Equal(new[] { 20m, 11m }, Picks(order).Select(x => (decimal)x["Qty"]));
        }

        /// <summary>
        /// An order beyond the stock gets no pick and fails; 出库单据's 重新匹配 offers it again.
        /// </summary>
        [Fact]
        public void RenewsAnOrderThatFailedForWantOfStock()
        {
            var order = Order("SO1");
            // With only 10 of A in stock, the order's 25 cannot be met.
            Store.Rows("stockbalance").First(x => (string)x["WareId"] == "A")["Qty"] = 10m;
            var (view, grid, _) = Open(1);
            grid.SelectRow(0);
            Confirm(view, "按单拣货");
            Pump(() => Dialogs.Count == 2);
            Assert.Contains("库存不足：阿莫西林", Dialogs.Last());
            Assert.Empty(Picks(order));
            // No occupancy is left behind, so nothing of A is reserved by the failed attempt.
            Assert.Equal(0m, Stock("A", "511").OccupyQty);
            Click(Button(view, "查询"));
            // A failed order is no longer listed for analysis.
            Pump(() => grid.RowCount == 0);

            var orders = Show(new SalOrdersView());
            Pump(() => Get<GridView>(orders, "gvBills").RowCount == 1);
            Confirm(orders, "重新匹配");
            Pump(() => (bool)order["Failed"] == false);
            Click(Button(view, "查询"));
            // Once re-matching clears Failed, the order is listed again.
            Pump(() => grid.RowCount == 1);
        }

        [Fact]
        public void GeneratesPickOrdersByPolicy()
        {
            var order = Order("SO1");
            // The policy's OrderQty of 1 is enough for this single order to be picked.
            var policy = Store.Add("policy/pick", JObject.FromObject(new { Name = "单张", OrderQty = 1 }));
            var (view, grid, _) = Open(1);
            Click(Button(view, "按策略拣货"));
            Assert.Contains("请选择拣货策略！", Dialogs.Last());

            Get<LookUpEdit>(view, "lePolicy").EditValue = (string)policy["Id"];
            Confirm(view, "按策略拣货");
            Pump(() => grid.RowCount == 0);
            // The policy path makes the same two picks, whole and part, as picking by order.
            Assert.Equal(2, Picks(order).Length);
        }

        [Fact]
        public void CreatesAWaveOnlyOfNewOrders()
        {
            var order = Order("SO1");
            Order("SO2", 1);
            var (view, grid, _) = Open(2);
            grid.SelectRow(0);
            grid.SelectRow(1);
            Click(Button(view, "生成波次"));
            // SO2 at state 1 is already in a wave, so a selection that includes it is refused as a
            // whole.
            Assert.Contains("已组波的出库单不能再组成波次！", Dialogs.Last());

            grid.ClearSelection();
            grid.SelectRow(Enumerable.Range(0, 2).First(x => ((Elrenex.Wms.Web.Domain.OutOrder)grid.GetRow(x)).Code == "SO1"));
            Confirm(view, "生成波次");
            // The grid still lists both orders because a waved order at state 1 stays in the view.
            Pump(() => grid.RowCount == 2 && Store.Rows("waveorder").Any());
            Assert.Equal(1, (int)order["State"]);
            Assert.Equal(1, (int)Store.Rows("waveorder").Single()["OrderTotal"]);
        }
    }
}
