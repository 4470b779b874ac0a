/*
 * Tests the checking view driven by scanned codes. A receipt with one line and an alihealthcode
 * record with the same approval number are seeded. Entering the receipt code loads the line, and
 * scanning the code completes it, which raises a confirmation and saves a check. The saved line
 * must point at the receipt line and take its batch, PCS and code from the scan.
 */
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using Elrenex.Wms.Client.Views;
using Elrenex.Wms.Web.Domain;
using Newtonsoft.Json.Linq;
using Xunit;

namespace Elrenex.Tests.Client.Inbound
{
    public class CheckViewAlihealthTests : ClientTest
    {
        public CheckViewAlihealthTests(ServerFixture server) : base(server)
        {
        }

        [Fact]
        public void ScanReceiptLineThenConfirm()
        {
            var receipt = Server.Server.Store.Add("receipt", JObject.FromObject(new { Code = "SH-A01", BillType = 0, State = 0 }));
            var line = Server.Server.Store.Add("receiptitem", JObject.FromObject(new
            {
                BillId = (string)receipt["Id"], WareId = "W1", WareName = "布洛芬缓释胶囊", ApprovalNumber = "国药准字H1",
                Qty = 10, PackageQty = 10, ProduceDateFormat = 1, ExpireDateFormat = 1,
            }));
            Server.Server.Store.Add("alihealthcode", JObject.FromObject(new
            {
                Code = "81000000000000000001", ApprovalLicenceNo = "国药准字H1", PackageQty = 10, BatchNo = "B2",
                ProduceDate = "2025-01-01", ExpireDate = "2029-12-31",
            }));
            var view = Show(new CheckViewAlihealth());

            var code = Get<GridLookUpEdit>(view, "gueCode");
            code.Text = "SH-A01";
            // The receipt is loaded through the editor's key-down handler, called with Enter as a
            // key press would.
            Call(code, "OnEditorKeyDown", new KeyEventArgs(Keys.Enter));
            var grid = Get<GridView>(view, "gvItems");
            Pump(() => grid.RowCount == 1);

            // This is queued before the scan, since completing the only line opens the
            // confirmation.
            Answer(DialogResult.OK);
            Get<TextEdit>(view, "txtScanCode").Text = "81000000000000000001";
            Pump(() => grid.RowCount == 0);
            Assert.Contains("明细已全部验收，确认验收吗？", Dialogs.Last());
            var check = Server.Server.Store.Get("check").Single(c => (string)c["SourceId"] == (string)receipt["Id"]);
            var saved = Server.Server.Store.Get("checkitem").Single(x => (string)x["BillId"] == (string)check["Id"]);
            Assert.Equal((string)line["Id"], (string)saved["SourceItemId"]);
            // B2 comes from the scanned code record, because the receipt line was seeded without a
            // batch.
            Assert.Equal("B2", (string)saved["BatchNo"]);
            Assert.Equal(1m, (decimal)saved["PCS"]);
            // The scanned code is stored as the first entry of the line's Codes.
            Assert.Equal("81000000000000000001", (string)saved["Codes"][0]["Code"]);
        }
    }
}
