/*
 * Tests the transfer order entry view with two locations, TL1 and TL2, and 50 of one ware batch
 * held at TL1. A saved order moves chosen source stock to the target picked in leLocation. With no
 * target picked, adding a source row is refused.
 */
using System.Linq;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using Elrenex.Wms.Client.Views;
using Xunit;

namespace Elrenex.Tests.Client.Stock
{
    public class TransferOrderViewTests : StockITest
    {
        public TransferOrderViewTests(ServerFixture server) : base(server)
        {
            Add("location", new { Id = "TL1", Code = "A-01-01", Name = "A-01-01" });
            Add("location", new { Id = "TL2", Code = "B-02-02", Name = "B-02-02" });
            Add("stockbalance", new { LocationId = "TL1", LocationName = "A-01-01", WareId = "W1", WareName = "阿莫西林胶囊", BatchNo = "B1", Qty = 50m });
        }

        [Fact]
        public void SaveCreatesTransferToChosenLocation()
        {
            var view = Show(new TransferOrderView());
            var location = Get<LookUpEdit>(view, "leLocation");
            // Wait for the location lookup to receive its list before choosing TL2 from it.
            Pump(() => location.Properties.DataSource != null);
            location.EditValue = "TL2";
            AddFirstSourceRow(view);
            var lines = Get<GridView>(view, "gvItems");
            // The source row becomes one line in gvItems only after the add completes.
            Pump(() => lines.RowCount == 1);
            Set(lines, 0, "Qty", 20m);
            Get<TextEdit>(view, "txtCode").Text = "ZY-NEW";
            Click(Get<SimpleButton>(view, "btnSave"));

            // The lines grid clearing is the sign that the save went through.
            Pump(() => lines.RowCount == 0);
            var bill = Server.Server.Store.Get("transferorder").Single(x => (string)x["Code"] == "ZY-NEW");
            var item = Server.Server.Store.Get("transferorderitem").Single(x => (string)x["BillId"] == (string)bill["Id"]);
            // The line keeps the stock's own location TL1 as its source and records TL2 as the
            // putaway location. The bill's Qty of 20 equals its only line's quantity.
            Assert.Equal("TL1", (string)item["LocationId"]);
            Assert.Equal("TL2", (string)item["PutawayLocationId"]);
            Assert.Equal(20m, (decimal)item["Qty"]);
            Assert.Equal(20m, (decimal)bill["Qty"]);
        }

        [Fact]
        public void NoTargetLocationIsRefused()
        {
            var view = Show(new TransferOrderView());
            AddFirstSourceRow(view);
            // The refusal comes as an alert, and no line is added.
            Pump(() => Alerted("请选择目标货位！"));
            Assert.Equal(0, Get<GridView>(view, "gvItems").RowCount);
        }
    }
}
