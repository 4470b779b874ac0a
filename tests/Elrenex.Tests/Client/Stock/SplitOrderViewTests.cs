/*
 * Checks the split order view against a balance of 50 units with 10 occupied, which leaves 40
 * available: a line of 30 is saved as an order, a line of 45 is refused, and adding lines with
 * nothing selected shows an alert.
 */
using System.Linq;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using Elrenex.Wms.Client.Views;
using Xunit;

namespace Elrenex.Tests.Client.Stock
{
    public class SplitOrderViewTests : StockITest
    {
        public SplitOrderViewTests(ServerFixture server) : base(server)
        {
            Add("stockbalance", new { LocationId = "L1", LocationName = "A-01-01", WareId = "W1", WareName = "阿莫西林胶囊", BatchNo = "B1", Qty = 50m, OccupyQty = 10m });
        }

        [Fact]
        public void SaveCreatesOrderFromStock()
        {
            var view = Show(new SplitOrderView());
            AddFirstSourceRow(view);
            var lines = Get<GridView>(view, "gvItems");
            Pump(() => lines.RowCount == 1);
            // 30 is within the 40 available, so the save goes through and the grid empties.
            Set(lines, 0, "Qty", 30m);
            Get<TextEdit>(view, "txtCode").Text = "BH-NEW";
            Click(Get<SimpleButton>(view, "btnSave"));

            Pump(() => lines.RowCount == 0);
            var bill = Server.Server.Store.Get("splitorder").Single(x => (string)x["Code"] == "BH-NEW");
            var item = Server.Server.Store.Get("splitorderitem").Single(x => (string)x["BillId"] == (string)bill["Id"]);
            // The item takes its location and batch from the stock row that was added.
            Assert.Equal("L1", (string)item["LocationId"]);
            Assert.Equal("B1", (string)item["BatchNo"]);
            Assert.Equal(30m, (decimal)item["Qty"]);
        }

        [Fact]
        public void MoreThanAvailableStockIsRefused()
        {
            var view = Show(new SplitOrderView());
            AddFirstSourceRow(view);
            // 45 exceeds the 40 available (50 - 10 occupied), so the save is refused with a
            // message naming row 1.
            Set(Get<GridView>(view, "gvItems"), 0, "Qty", 45m);
            Get<TextEdit>(view, "txtCode").Text = "BH-MORE";
            Click(Get<SimpleButton>(view, "btnSave"));

            Pump(() => Alerted("第1行：补货数量不能大于可用库存！"));
            Assert.DoesNotContain(Server.Server.Store.Get("splitorder"), x => (string)x["Code"] == "BH-MORE");
        }

        [Fact]
        public void NothingSelectedIsNotAdded()
        {
            var view = Show(new SplitOrderView());
            // No source record is selected, so the view alerts and adds no line.
            Click(Get<SimpleButton>(view, "btnAddItems"));
            Pump(() => Alerted("请选择要添加的记录！"));
        }
    }
}
