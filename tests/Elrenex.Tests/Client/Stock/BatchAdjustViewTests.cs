/*
 * Checks the batch adjustment entry view: saving a changed batch, refusing a line with nothing
 * changed, and opening an existing adjustment. The constructor seeds warehouse WH1 and a balance
 * of 40 units of batch OLD1, and ShowWithStockLine selects that warehouse and adds the first
 * source row as a line.
 */
using System;
using System.Linq;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using Elrenex.Wms.Client.Views;
using Elrenex.Wms.Web.Domain;
using Xunit;

namespace Elrenex.Tests.Client.Stock
{
    public class BatchAdjustViewTests : StockITest
    {
        public BatchAdjustViewTests(ServerFixture server) : base(server)
        {
            // xUnit builds a new instance for each test, so these two records are added again
            // before every test.
            Add("warehouse", new { Id = "WH1", Code = "CK01", Name = "一号仓库" });
            Add("stockbalance", new { WarehouseId = "WH1", LocationId = "L1", WareId = "W1", WareName = "阿莫西林胶囊", BatchNo = "OLD1", ProduceDate = "2025-01-01", ExpireDate = "2027-01-01", Qty = 40m });
        }

        private BatchAdjustView ShowWithStockLine()
        {
            var view = Show(new BatchAdjustView());
            // The warehouse is set before AddFirstSourceRow is called.
            Get<LookUpEdit>(view, "leWarehouse").EditValue = "WH1";
            AddFirstSourceRow(view);
            return view;
        }

        [Fact]
        public void SaveCreatesAdjustmentWithOldAndNewBatch()
        {
            var view = ShowWithStockLine();
            var lines = Get<GridView>(view, "gvItems");
            Pump(() => lines.RowCount == 1);
            // Only the batch number changes; the saved item keeps OLD1 as OldBatchNo and the
            // balance's 40 as Qty.
            Set(lines, 0, "BatchNo", "NEW1");
            Get<TextEdit>(view, "txtCode").Text = "PH-NEW";
            Get<TextEdit>(view, "txtReason").Text = "批号录入错误";
            Click(Get<SimpleButton>(view, "btnSave"));

            // The line grid empties after a successful save, and the store is checked only after
            // that.
            Pump(() => lines.RowCount == 0);
            var bill = Server.Server.Store.Get("batchadjust").Single(x => (string)x["Code"] == "PH-NEW");
            // The bill stores the name of warehouse WH1, the warehouse selected on the view.
            Assert.Equal("一号仓库", (string)bill["WarehouseName"]);
            var item = Server.Server.Store.Get("batchadjustitem").Single(x => (string)x["BillId"] == (string)bill["Id"]);
            Assert.Equal("OLD1", (string)item["OldBatchNo"]);
            Assert.Equal("NEW1", (string)item["BatchNo"]);
            Assert.Equal(40m, (decimal)item["Qty"]);
        }

        [Fact]
        public void UnchangedBatchIsRefused()
        {
            var view = ShowWithStockLine();
            Get<TextEdit>(view, "txtCode").Text = "PH-SAME";
            Get<TextEdit>(view, "txtReason").Text = "无";
            Click(Get<SimpleButton>(view, "btnSave"));

            // Batch number, production date and expiry date are all left as they were, so the save
            // is refused with a message naming row 1 and no bill with code PH-SAME is stored.
            Pump(() => Alerted("第1行：批号、生产日期、有效期至均未调整！"));
            Assert.DoesNotContain(Server.Server.Store.Get("batchadjust"), x => (string)x["Code"] == "PH-SAME");
        }

        [Fact]
        public void ExistingAdjustmentShowsItsLines()
        {
            var bill = Add("batchadjust", new { Code = "PH-OLD", Reason = "标签错误", WarehouseId = "WH1" });
            Add("batchadjustitem", new { BillId = (string)bill["Id"], OldBatchNo = "A", BatchNo = "B", Qty = 5 });
            // Constructed with an existing bill, the view loads that bill's line, shows its code
            // and hides btnSave.
            var view = Show(new BatchAdjustView(new BatchAdjust { Id = (string)bill["Id"], Code = "PH-OLD", Reason = "标签错误", WarehouseId = "WH1", BillDate = DateTime.Today }));
            var lines = Get<GridView>(view, "gvItems");
            Pump(() => lines.RowCount == 1);
            Assert.Equal("B", ((BatchAdjustItem)lines.GetRow(0)).BatchNo);
            Assert.False(Get<SimpleButton>(view, "btnSave").Visible);
            Assert.Equal("PH-OLD", Get<TextEdit>(view, "txtCode").Text);
        }
    }
}
