using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using Elrenex.Wms.Client.Views;
using Elrenex.Wms.Web.Reqeust;
using Newtonsoft.Json.Linq;
using Xunit;

namespace Elrenex.Tests.Client.Existing
{
    public class OutCheckViewAlihealthTests : ClientTest
    {
        public OutCheckViewAlihealthTests(ServerFixture server) : base(server)
        {
        }

        /// <summary>
        /// The order's lines are those of its picks picked through the program, not of a cancelled one.
        /// An order line without 批准文号 takes its stock's, so the code is recognised all the same.
        /// </summary>
        [Theory]
        [InlineData("国药准字H2")]
        [InlineData(null)]
        public void ScanPickedOrderThenConfirm(string approvalNumber)
        {
            var store = Server.Server.Store;
            store.Add("stockbalance", JObject.FromObject(new
            {
                WareId = "W1", ApprovalNumber = "国药准字H2", BatchNo = "B3", ProduceDate = "2025-03-01", ExpireDate = "2028-02-29", LocationId = "511", Qualified = true, Qty = 10m,
            }));
            var order = store.Add("outorder", JObject.FromObject(new { Code = "XS-001", State = 0 }));
            store.Add("outorderitem", JObject.FromObject(new
            {
                BillId = (string)order["Id"], WareId = "W1", WareName = "复方甘草片", ApprovalNumber = approvalNumber,
                BatchNo = "B3", ProduceDate = "2025-03-01", ExpireDate = "2028-02-29", Qty = 10, PackageQty = 10,
            }));
            Wait(Client.ExecuteAsync(new GeneratePickOrderRequest { Ids = { (string)order["Id"] } }));
            var complete = new CompletePickOrderRequest();
            complete.Ids.Add((string)store.Rows("pick").Single(x => (string)x["SourceId"] == (string)order["Id"])["Id"]);
            Wait(Client.ExecuteAsync(complete));
            var line = store.Rows("pickitem").Single(x => (string)x["SourceId"] == (string)order["Id"]);
            var cancelled = store.Add("pick", JObject.FromObject(new { SourceId = (string)order["Id"], Type = 2, State = 9 }));
            store.Add("pickitem", JObject.FromObject(new { BillId = (string)cancelled["Id"], SourceId = (string)order["Id"], WareId = "W1", Qty = 6, PickQty = 6 }));
            Server.Server.Store.Add("alihealthcode", JObject.FromObject(new
            {
                Code = "82000000000000000002", ApprovalLicenceNo = "国药准字H2", PackageQty = 10, BatchNo = "B3",
                ProduceDate = "2025-03-01", ExpireDate = "2028-02-29",
            }));
            var view = Show(new OutCheckViewAlihealth());

            var code = Get<GridLookUpEdit>(view, "gueCode");
            code.Text = "XS-001";
            Call(code, "OnEditorKeyDown", new KeyEventArgs(Keys.Enter));
            var grid = Get<GridView>(view, "gvItems");
            Pump(() => grid.RowCount == 1);

            Answer(DialogResult.OK);
            Get<TextEdit>(view, "txtScanCode").Text = "82000000000000000002";
            Pump(() => grid.RowCount == 0);
            Assert.Contains("明细已全部复核，确认复核吗？", Dialogs.Last());
            var saved = Server.Server.Store.Get("outcheckitem").Single(x => (string)x["SourceItemId"] == (string)line["Id"]);
            Assert.Equal(10m, (decimal)saved["Qty"]);
            Assert.Equal(1, (int)saved["Quality"]);
            Assert.Equal("82000000000000000002", (string)saved["Codes"][0]["Code"]);
        }
    }
}
