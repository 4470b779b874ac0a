/*
 * Tests the wave orders view. Waves are built from the lines of unpicked orders. A wave's orders
 * can be removed, and the wave can be cancelled. Each order has two lines, which is why two orders
 * fill the unpicked grid with four rows.
 */
using System.Linq;
using DevExpress.XtraGrid.Views.Grid;
using Elrenex.Wms.Client.Views;
using Xunit;

namespace Elrenex.Tests.Client.Outbound
{
    public class WaveOrdersViewTests : OutboundTest
    {
        public WaveOrdersViewTests(ServerFixture server) : base(server)
        {
        }

        [Fact]
        public void CreatesAWaveFromUnpickedOrdersAndShowsItsOrdersAndWares()
        {
            Order("SO1");
            Order("SO2");
            var view = Show(new WaveOrdersView());
            var unpicks = Get<GridView>(view, "gvUnPicks");
            Pump(() => unpicks.RowCount == 4);
            Click(Button(view, "生成波次"));
            // Creating a wave with nothing selected only shows a dialog.
            Assert.Contains("请在未拣货订单中勾选要组成波次的订单！", Dialogs.Last());

            unpicks.SelectRow(0);
            // Rows 0 and 3 reach both orders, as the wave's total of 2 shows.
            unpicks.SelectRow(3);
            Confirm(view, "生成波次");
            var grid = Get<GridView>(view, "gvBills");
            Pump(() => grid.RowCount == 1);
            // The wave lists its 2 orders and the 2 wares A and B.
            Pump(() => Get<GridView>(view, "gvItems").RowCount == 2 && Get<GridView>(view, "gvWares").RowCount == 2);
            Assert.Equal(2, (int)Store.Rows("waveorder").Single()["OrderTotal"]);
            // Each order in a wave moves to state 1.
            Assert.All(Store.Rows("outorder"), x => Assert.Equal(1, (int)x["State"]));
        }

        [Fact]
        public void RemovesAnOrderThenCancelsTheWave()
        {
            var first = Order("SO1");
            var second = Order("SO2");
            Wait(Client.ExecuteAsync(new Elrenex.Wms.Web.Reqeust.CreateWaveOrderRequest { Ids = { (string)first["Id"], (string)second["Id"] } }));
            var view = Show(new WaveOrdersView());
            var items = Get<GridView>(view, "gvItems");
            Pump(() => items.RowCount == 2);

            items.FocusedRowHandle = 0;
            Confirm(view, "移出订单");
            // The removed order returns to state 0 and the other stays in the wave.
            Pump(() => Store.Rows("outorder").Count(x => (int)x["State"] == 0) == 1);
            Pump(() => items.RowCount == 1);

            Confirm(view, "取消波次");
            Pump(() => !Store.Rows("waveorder").Any());
            // Cancelling deletes the wave and returns its remaining order to state 0.
            Assert.All(Store.Rows("outorder"), x => Assert.Equal(0, (int)x["State"]));
        }
    }
}
