/*
 * Tests the outbound check that recognises scanned trace codes. Picked stores 10 units of stock
 * and an order line for them, then generates and completes the pick through the client. Open types
 * the order code into gueCode and sends Enter until the order's one line loads. The theory scans a
 * code matching the line's batch and dates and expects the whole line to be checked and saved. The
 * fact enters a check quantity unequal to the picked one and expects it to be refused.
 */
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using Elrenex.Wms.Client.Views;
using Elrenex.Wms.Web.Reqeust;
using Newtonsoft.Json.Linq;
using Xunit;

namespace Elrenex.Tests.Client.Outbound
{
    public class OutCheckViewAlihealthTests : ClientTest
    {
        public OutCheckViewAlihealthTests(ServerFixture server) : base(server)
        {
        }

        /// <summary>
        /// An order of 10 in stock, picked through the program; the pick's line.
        /// </summary>
        private JObject Picked(string code, string approvalNumber = "国药准字H2")
        {
            var store = Server.Server.Store;
            // Stock and order line share ware W1, batch B3 and both dates, so pick generation can
            // match the 10 units. The stock always carries 国药准字H2, while the line's approval
            // number may be null.
            store.Add("stockbalance", JObject.FromObject(new
            {
                WareId = "W1", ApprovalNumber = "国药准字H2", BatchNo = "B3", ProduceDate = "2025-03-01", ExpireDate = "2028-02-29", LocationId = "511", Qualified = true, Qty = 10m,
            }));
            var order = store.Add("outorder", JObject.FromObject(new { Code = code, State = 0 }));
            store.Add("outorderitem", JObject.FromObject(new
            {
                BillId = (string)order["Id"], WareId = "W1", WareName = "复方甘草片", ApprovalNumber = approvalNumber,
                BatchNo = "B3", ProduceDate = "2025-03-01", ExpireDate = "2028-02-29", Qty = 10, PackageQty = 10,
            }));
            Wait(Client.ExecuteAsync(new GeneratePickOrderRequest { Ids = { (string)order["Id"] } }));
            var complete = new CompletePickOrderRequest();
            // The order's single pick is completed by its Id, and that pick's single line is
            // returned.
            complete.Ids.Add((string)store.Rows("pick").Single(x => (string)x["SourceId"] == (string)order["Id"])["Id"]);
            Wait(Client.ExecuteAsync(complete));
            return store.Rows("pickitem").Single(x => (string)x["SourceId"] == (string)order["Id"]);
        }

        /// <summary>
        /// The view with the order of the code entered, its lines loaded.
        /// </summary>
        private GridView Open(string code, out OutCheckViewAlihealth view)
        {
            view = Show(new OutCheckViewAlihealth());
            var edit = Get<GridLookUpEdit>(view, "gueCode");
            edit.Text = code;
            // Setting Text does not press Enter, so the key is sent through OnEditorKeyDown.
            Call(edit, "OnEditorKeyDown", new KeyEventArgs(Keys.Enter));
            var grid = Get<GridView>(view, "gvItems");
            Pump(() => grid.RowCount == 1);
            return grid;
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
            var line = Picked("XS-001", approvalNumber);
            var order = store.Find("outorder", (string)line["SourceId"]);
            // A cancelled pick in state 9 with a line of 6 is added for the same order. The grid
            // must still show one line, and the saved quantity stays 10, not 16.
            var cancelled = store.Add("pick", JObject.FromObject(new { SourceId = (string)order["Id"], Type = 2, State = 9 }));
            store.Add("pickitem", JObject.FromObject(new { BillId = (string)cancelled["Id"], SourceId = (string)order["Id"], WareId = "W1", Qty = 6, PickQty = 6 }));
            // The trace-code record has package quantity 10 and the line's batch and dates. One
            // scan therefore checks the whole line of 10, and its code is saved as the line's
            // first code.
            Server.Server.Store.Add("alihealthcode", JObject.FromObject(new
            {
                Code = "82000000000000000002", ApprovalLicenceNo = "国药准字H2", PackageQty = 10, BatchNo = "B3",
                ProduceDate = "2025-03-01", ExpireDate = "2028-02-29",
            }));
            var grid = Open("XS-001", out var view);

            // OK answers the confirmation raised once every line is checked.
            Answer(DialogResult.OK);
            Get<TextEdit>(view, "txtScanCode").Text = "82000000000000000002";
            // Setting the scan box's Text starts the lookup, and the checked line then leaves the
            // grid.
            Pump(() => grid.RowCount == 0);
            Assert.Contains("明细已全部复核，确认复核吗？", Dialogs.Last());
            var saved = Server.Server.Store.Get("outcheckitem").Single(x => (string)x["SourceItemId"] == (string)line["Id"]);
            Assert.Equal(10m, (decimal)saved["Qty"]);
            Assert.Equal(1, (int)saved["Quality"]);
            Assert.Equal("82000000000000000002", (string)saved["Codes"][0]["Code"]);
        }

        [Fact]
        public void CheckQtyOtherThanPickedIsRefused()
        {
            Picked("XS-002");
            var grid = Open("XS-002", out var view);
            // The focused column gridColumn44 gets 5, which differs from the 10 picked.
            grid.FocusedColumn = Get<GridColumn>(view, "gridColumn44");
            grid.ShowEditor();
            grid.ActiveEditor.EditValue = "5";
            // Yes answers whether to drop the entry, so the editor closes and the cell goes back
            // to 0.
            Answer(DialogResult.Yes);
            Call(grid.ActiveEditor, "OnKeyDown", new KeyEventArgs(Keys.Enter));
            Pump(() => grid.ActiveEditor == null);
            Assert.Contains("复核数量必须等于销售数量，是否放弃录入？", Dialogs.Last());
            Assert.Equal(0m, grid.GetRowCellValue(0, grid.FocusedColumn));
        }
    }
}
