/*
 * Tests the entry views of four stock bill kinds. Each test opens a view, waits for its owner and
 * reason lookups, sets owner 801 and picks the seeded stock row through the picker dialog. It then
 * edits the line, saves and reads the bill and lines straight from the server's store. Validation
 * tests instead expect a warning text and an empty store. The views cap a line at stock minus
 * occupied, 100 − 20 = 80, as the default defect quantity and the refusal of 81 show.
 */
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using Elrenex.Wms.Client.Views;
using Elrenex.Wms.Web.Domain;
using Newtonsoft.Json.Linq;
using Xunit;

namespace Elrenex.Tests.Client.Stock
{
    /// <summary>
    /// Closes the notices the views leave open, so that no window of this test outlives it.
    /// </summary>
    public abstract class StockIITest : ClientTest, System.IDisposable
    {
        protected StockIITest(ServerFixture server) : base(server)
        {
        }

        /// <summary>
        /// This is an explicit interface implementation, so the Dispose() call below resolves to an
        /// inherited Dispose member rather than to this method. Alerts are closed before that
        /// disposal runs.
        /// </summary>
        void System.IDisposable.Dispose()
        {
            foreach (var alert in DevExpress.XtraBars.Alerter.AlertControl.OpenAlerts)
            {
                alert.Close();
            }
            Dispose();
        }
    }

    /// <summary>
    /// The entry views of stop, restore, defect and destruction bills. Owner 801 holds 100 of W01 in the seed's
    /// warehouse 509, 20 of them occupied.
    /// </summary>
    public class StockBillViewTests : StockIITest
    {
        /// <summary>
        /// Empties the owner, stock and all four bill and line resources before seeding, so counts
        /// such as a single stop line include no records of earlier tests.
        /// </summary>
        public StockBillViewTests(ServerFixture server) : base(server)
        {
            var store = server.Server.Store;
            foreach (var resource in new[] { "owner", "stockbalance", "stop", "stopitem", "restore", "restoreitem", "defect", "defectitem", "destruction", "destructionitem" })
            {
                store.Get(resource).Clear();
            }
            store.Add("owner", JObject.FromObject(new { Id = "801", Code = "H01", Name = "华东医药" }));
            store.Add("stockbalance", JObject.FromObject(new { Id = "811", OwnerId = "801", WarehouseId = "509", WarehouseName = "主仓库", WareId = "w1", WareCode = "W01", WareName = "阿莫西林胶囊", BatchNo = "B1", LocationName = "A01-01-01", Qty = 100, OccupyQty = 20 }));
        }

        private GridView Lines(Control view) => Get<GridView>(view, "gvItems");

        /// <summary>
        /// Waits until both lookups have data sources before setting their values. A null reason
        /// leaves the reason lookup empty.
        /// </summary>
        private T Open<T>(string reason = null) where T : Control, new()
        {
            var view = Show(new T());
            Pump(() => Get<LookUpEdit>(view, "leClient").Properties.DataSource != null && Get<LookUpEdit>(view, "leReason").Properties.DataSource != null);
            Get<LookUpEdit>(view, "leClient").EditValue = "801";
            Get<LookUpEdit>(view, "leReason").EditValue = reason;
            return view;
        }

        /// <summary>
        /// Picks the first row the picker offers.
        /// </summary>
        private void Pick(Control view, int offered = 1)
        {
            // The answer is registered before btnPick is clicked because the picker opens on that
            // click. It checks how many rows are offered, selects the first and closes with OK.
            // Pick then waits for exactly one line.
            Answer(form =>
            {
                var rows = Get<GridView>(form, "gvRows");
                Assert.Equal(offered, rows.RowCount);
                rows.SelectRow(0);
                form.DialogResult = DialogResult.OK;
            });
            Click(Get<SimpleButton>(view, "btnPick"));
            Pump(() => Lines(view).RowCount == 1);
        }

        private void Save(Control view)
        {
            Click(Get<SimpleButton>(view, "btnSave"));
        }

        /// <summary>
        /// Returns the newest dialog text once any exists, so a second warning needs its own wait
        /// on the count.
        /// </summary>
        private string Warning()
        {
            Pump(() => Dialogs.Count > 0);
            return Dialogs.Last();
        }

        [Fact]
        public void StockStopViewSavesStockPickedAsLines()
        {
            var view = Open<StockStopView>("近效期");
            Pick(view);
            ((StockStopItem)Lines(view).GetRow(0)).Qty = 30;
            Save(view);
            // The bill's Qty of 30 and VarietyQty of 1 come from its single line. The line's
            // StockQty keeps the balance's full 100, not the 80 available. The grid is expected to
            // empty after the save.
            Pump(() => Server.Server.Store.Get("stopitem").Count == 1);
            var bill = Server.Server.Store.Get("stop")[0];
            Assert.Equal("华东医药", (string)bill["ClientName"]);
            Assert.Equal(30m, (decimal)bill["Qty"]);
            Assert.Equal(1, (int)bill["VarietyQty"]);
            var line = Server.Server.Store.Get("stopitem").Single();
            Assert.Equal("W01", (string)line["WareCode"]);
            Assert.Equal("近效期", (string)line["Reason"]);
            Assert.Equal(100m, (decimal)line["StockQty"]);
            Pump(() => Lines(view).RowCount == 0);
        }

        [Fact]
        public void DefectViewSavesStockPickedAsLines()
        {
            var view = Open<DefectView>("包装破损");
            Pick(view);
            // With no quantity entered, the defect line starts at the available 80 (100 stock
            // minus 20 occupied).
            Assert.Equal(80m, ((DefectItem)Lines(view).GetRow(0)).Qty);
            Save(view);
            Pump(() => Server.Server.Store.Get("defectitem").Count == 1);
            Assert.Equal("包装破损", (string)Server.Server.Store.Get("defect")[0]["Reason"]);
            Assert.Equal(80m, (decimal)Server.Server.Store.Get("defectitem").Single()["Qty"]);
        }

        [Fact]
        public void DestructionViewSavesStockOfItsWarehouse()
        {
            var view = Open<DestructionView>("破损");
            Get<TextEdit>(view, "teCode").Text = "D001";
            var warehouse = Get<LookUpEdit>(view, "leWarehouse");
            Pump(() => warehouse.Properties.DataSource != null);
            warehouse.EditValue = "509";
            Pick(view);
            Save(view);
            Pump(() => Server.Server.Store.Get("destructionitem").Count == 1);
            var bill = Server.Server.Store.Get("destruction")[0];
            Assert.Equal("D001", (string)bill["Code"]);
            Assert.Equal("主仓库", (string)bill["WarehouseName"]);
            Assert.Equal("破损", (string)bill["Reason"]);
        }

        [Fact]
        public void StockRestoreViewSavesLinesOfAnAuditedStopBill()
        {
            // Two stop bills of owner 801: only 821 is audited (State 1). Pick's default check
            // that one row is offered expects the picker to leave out 822, which is still pending.
            Server.Server.Store.Add("stop", JObject.FromObject(new { Id = "821", Code = "T001", State = 1, ClientId = "801", ClientName = "华东医药" }));
            Server.Server.Store.Add("stop", JObject.FromObject(new { Id = "822", Code = "T002", State = 0, ClientId = "801" }));
            Server.Server.Store.Add("stopitem", JObject.FromObject(new { Id = "831", BillId = "821", WareId = "w1", WareCode = "W01", Qty = 30 }));
            var view = Open<StockRestoreView>("通知解除");
            // The owner is cleared so the test can see picking a stop line fill it back in from
            // the source bill.
            Get<LookUpEdit>(view, "leClient").EditValue = null;
            Pick(view);
            Assert.Equal("801", Get<LookUpEdit>(view, "leClient").EditValue);
            var item = (StockRestoreItem)Lines(view).GetRow(0);
            Assert.Equal(30m, item.StopQty);
            item.Qty = 10;
            Save(view);
            Pump(() => Server.Server.Store.Get("restoreitem").Count == 1);
            Assert.Equal(10m, (decimal)Server.Server.Store.Get("restore")[0]["Qty"]);
            var line = Server.Server.Store.Get("restoreitem").Single();
            // Each restore line keeps the ids of the stop line and stop bill it came from.
            Assert.Equal("831", (string)line["SourceItemId"]);
            Assert.Equal("821", (string)line["SourceId"]);
        }

        [Fact]
        public void RemovesFocusedLine()
        {
            var view = Open<StockStopView>();
            Pick(view);
            Lines(view).FocusedRowHandle = 0;
            Click(Get<SimpleButton>(view, "btnRemove"));
            Pump(() => Lines(view).RowCount == 0);
        }

        [Fact]
        public void SaveNeedsClientAndLines()
        {
            var view = Open<StockStopView>();
            Get<LookUpEdit>(view, "leClient").EditValue = null;
            Save(view);
            Assert.Contains("请选择货主！", Warning());
            Get<LookUpEdit>(view, "leClient").EditValue = "801";
            Save(view);
            // Dialogs still holds the first warning, so the wait is for a second one before its
            // text is read.
            Pump(() => Dialogs.Count == 2);
            Assert.Contains("请添加单据明细！", Dialogs.Last());
            Assert.Empty(Server.Server.Store.Get("stop"));
        }

        [Fact]
        public void QtyOverAvailableStockIsRefused()
        {
            var view = Open<StockStopView>();
            Pick(view);
            ((StockStopItem)Lines(view).GetRow(0)).Qty = 81;
            Save(view);
            Assert.Contains("第1行数量必须大于0且不能超过80！", Warning());
            Assert.Empty(Server.Server.Store.Get("stop"));
        }

        [Fact]
        public void DestructionNeedsWarehouse()
        {
            var view = Open<DestructionView>("破损");
            Get<TextEdit>(view, "teCode").Text = "D001";
            Save(view);
            Assert.Contains("请选择仓库！", Warning());
            Assert.Empty(Server.Server.Store.Get("destruction"));
        }
    }
}
