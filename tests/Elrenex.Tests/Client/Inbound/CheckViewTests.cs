/*
 * Runs one full first check. A receipt with one line of 20 is seeded, picked through the modal
 * receipt dialog, partly accepted and saved. The assertions then follow the data through the
 * stored check, its line, the putaway order and the putaway line, so a break anywhere along that
 * chain shows here.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using Elrenex.Wms.Client.Views;
using Elrenex.Wms.Web.Domain;
using Newtonsoft.Json.Linq;
using Xunit;

namespace Elrenex.Tests.Client.Inbound
{
    public class CheckViewTests : ClientTest
    {
        public CheckViewTests(ServerFixture server) : base(server)
        {
        }

        /// <summary>
        /// Saved without a code or time, the check gets them, its checker and its receipt's code; needing
        /// no second check, it is done and gives its putaway.
        /// </summary>
        [Fact]
        public void CheckReceiptLinesThenSave()
        {
            var receipt = Server.Server.Store.Add("receipt", JObject.FromObject(new { Code = "SH-C01", BillType = 0, State = 0 }));
            var line = Server.Server.Store.Add("receiptitem", JObject.FromObject(new
            {
                BillId = (string)receipt["Id"], WareId = "W1", WareCode = "W1", WareName = "阿莫西林胶囊", BatchNo = "B1",
                ProduceDate = "2025-01-01", ExpireDate = "2030-01-01", Qty = 20, PackageQty = 10, PCS = 2, LCL = 0,
            }));
            var view = Show(new CheckView());

            Answer(form =>
            {
                Pump(() => Get<GridView>(form, "gvItems").RowCount == 1);
                Click(Get<SimpleButton>(form, "btnOK"));
            });
            // btrRef opens the receipt picker modally; the queued answer waits for its one row and
            // presses OK.
            Click(Get<SimpleButton>(view, "btrRef"));
            var items = Get<BindingSource>(view, "bsItems");
            Pump(() => items.DataSource is IList<CheckItem> list && list.Count == 1);
            // Before any edit, the check quantity equals the line's full 20.
            Assert.Equal(20m, ((IList<CheckItem>)items.DataSource)[0].CheckQty);
            // 15 of the 20 checked: the accepted quantity, with its cases and units, follows.
            Get<GridView>(view, "gvItems").SetRowCellValue(0, Get<GridColumn>(view, "gridColumn12"), 15m);

            Click(Get<SimpleButton>(view, "btnDefault"));
            Click(Get<SimpleButton>(view, "btnSaveAndNew"));
            Pump(() => ((IList<CheckItem>)items.DataSource).Count == 0);
            var check = Server.Server.Store.Get("check").Single(c => (string)c["SourceId"] == (string)receipt["Id"]);
            var saved = Server.Server.Store.Get("checkitem").Single(x => (string)x["BillId"] == (string)check["Id"]);
            Assert.Equal((string)line["Id"], (string)saved["SourceItemId"]);
            // The accepted 15 is saved as the line's Qty, not the received 20.
            Assert.Equal(15m, (decimal)saved["Qty"]);
            Assert.Equal("合格", (string)saved["Appearance"]);
            // Rowno numbers the lines from 1, and this is the first line.
            Assert.Equal(1, (int)saved["Rowno"]);
            // Only the prefix is checked: YS followed by today's date as yyyyMMdd, with whatever
            // follows left open.
            Assert.StartsWith("YS" + System.DateTime.Today.ToString("yyyyMMdd"), (string)check["Code"]);
            Assert.Equal((App.User.Name, "SH-C01", 2), ((string)check["CheckName1"], (string)check["SourceCode"], (int)check["State"]));
            // Only the date part of CheckTime1 is compared, so the time of day doesn't matter.
            Assert.Equal(System.DateTime.Today, System.DateTime.Parse((string)check["CheckTime1"]).Date);
            var putaway = Server.Server.Store.Get("entryorder").Single(x => (string)x["SourceId"] == (string)check["Id"]);
            var putawayLine = Server.Server.Store.Get("entryorderitem").Single(x => (string)x["BillId"] == (string)putaway["Id"]);
            // The putaway line carries the accepted 15, is marked qualified, and points back at
            // the saved check line.
            Assert.Equal((15m, true, (string)saved["Id"]), ((decimal)putawayLine["Qty"], (bool)putawayLine["Qualified"], (string)putawayLine["SourceItemId"]));
        }
    }
}
