/*
 * Drives the trace-code and UDI-code views end to end against the test server's store. Each test
 * seeds bills through Bill, opens a view filtered by bill code through Open, and then either reads
 * the grids or clicks a button and polls with Pump until the grid or the store changes. Answer is
 * called before each click whose confirmation or message dialog the test expects, and the texts of
 * those dialogs are then read from Dialogs. The TrackCode views list bills and their code lines,
 * while TrackCodeView and UdiCodeView also upload or delete them.
 */
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using Elrenex.Wms.Client.Views;
using Elrenex.Wms.Web.Domain;
using Xunit;

namespace Elrenex.Tests.Client.Statistics
{
    public class CodeViewsTests : StatisticsTest
    {
        public CodeViewsTests(ServerFixture server) : base(server)
        {
        }

        /// <summary>
        /// Adds one header record under resource and codes item rows under resource + "item", each
        /// linked by BillId and numbered from 1; for code ZS100 with codes 2 the item codes are
        /// ZS100-81001 and ZS100-81002. Passing codes: 0 gives a bill with no lines.
        /// </summary>
        private string Bill(string resource, string code, int state = 0, int codes = 2)
        {
            // The record passed here carries no Id, so the Id returned is the one on the record
            // the store hands back.
            var id = (string)Add(resource, new { Code = code, State = state, BillDate = "2024-05-01" })["Id"];
            for (int i = 1; i <= codes; i++)
            {
                Add(resource + "item", new { BillId = id, Rowno = i, Code = code + "-8100" + i, WareName = "阿莫西林", Qty = 1 });
            }
            return id;
        }

        /// <summary>
        /// Shows the view, types the code filter (one code or a comma-separated list such as
        /// "ZS300,ZS301") and refreshes, then idles so the search has filled the grids before the
        /// caller asserts.
        /// </summary>
        private T Open<T>(T view, string code) where T : Control
        {
            Show(view);
            Get<TextEdit>(view, "txtCode").Text = code;
            Click(Get<SimpleButton>(view, "btnRefresh"));
            Idle();
            return view;
        }

        /// <summary>
        /// Looks a button up by its caption in the view's "buttons" panel; Single throws if no
        /// button or more than one button has that caption, so the text must match exactly,
        /// including the "&amp;U" mnemonic.
        /// </summary>
        private static SimpleButton Button(Control view, string text)
        {
            return Get<FlowLayoutPanel>(view, "buttons").Controls.OfType<SimpleButton>().Single(x => x.Text == text);
        }

        [Fact]
        public void TrackCodesShowsBillsAndTheirCodes()
        {
            Bill("tracecode", "ZS100", 1);
            var view = Open(new TrackCodesView(), "ZS100");

            Assert.Equal("ZS100", Rows<TraceCode>(Get<GridView>(view, "gvItems")).Single().Code);
            // Two lines, because Bill adds two codes by default.
            Assert.Equal(2, Get<GridView>(view, "gvLines").RowCount);
        }

        [Fact]
        public void TrackCodeUploadsTheFocusedBill()
        {
            // Left at the default state 0, so the bill is still uploadable; the upload sets State
            // to 1 in the store and the bill leaves the grid.
            var id = Bill("tracecode", "ZS200");
            var view = Open(new TrackCodeView(), "ZS200");
            var grid = Get<GridView>(view, "gvItems");
            Assert.Equal(1, grid.RowCount);

            Click(Button(view, "上传(&U)"));
            Pump(() => grid.RowCount == 0);
            Assert.Equal(1, (int)Server.Server.Store.Find("tracecode", id)["State"]);
        }

        [Fact]
        public void TrackCodeUploadsTheSelectedBills()
        {
            var first = Bill("tracecode", "ZS300");
            var second = Bill("tracecode", "ZS301");
            var view = Open(new TrackCodeView(), "ZS300,ZS301");
            var grid = Get<GridView>(view, "gvItems");
            Assert.Equal(2, grid.RowCount);

            // Both rows are selected so that batch upload acts on both bills; the store is then
            // checked for State 1 on each.
            grid.SelectRow(0);
            grid.SelectRow(1);
            Click(Button(view, "批量上传"));
            Pump(() => grid.RowCount == 0);
            Assert.All(new[] { first, second }, x => Assert.Equal(1, (int)Server.Server.Store.Find("tracecode", x)["State"]));
        }

        [Fact]
        public void TrackCodeRefusesUploadingABillWithoutCodesOrAlreadyUploaded()
        {
            // A bill with no code lines, so the first upload attempt shows a message instead of
            // uploading.
            var id = Bill("tracecode", "ZS400", codes: 0);
            var view = Open(new TrackCodeView(), "ZS400");

            Answer(DialogResult.OK);
            Click(Button(view, "上传(&U)"));
            Pump(() => Dialogs.Count == 1);
            Assert.Contains("没有追溯码", Dialogs.Last());

            // State is set directly in the store, not through the view, so the second click
            // reaches the already-uploaded refusal; Dialogs.Count goes from 1 to 2 across the two
            // refusals.
            Server.Server.Store.Find("tracecode", id)["State"] = 1;
            Answer(DialogResult.OK);
            Click(Button(view, "上传(&U)"));
            Pump(() => Dialogs.Count == 2);
            Assert.Contains("已上传", Dialogs.Last());
        }

        [Fact]
        public void TrackCodeAsksForASelectionBeforeBatchUpload()
        {
            // "none" matches no bill, so nothing is selected when batch upload is pressed.
            var view = Open(new TrackCodeView(), "none");

            Answer(DialogResult.OK);
            Click(Button(view, "批量上传"));
            Pump(() => Dialogs.Count == 1);
            Assert.Contains("请选择要上传的单据！", Dialogs.Last());
        }

        [Fact]
        public void TrackCodeDeletesACodeThenTheBill()
        {
            var id = Bill("tracecode", "ZS500");
            var view = Open(new TrackCodeView(), "ZS500");
            var lines = Get<GridView>(view, "gvLines");
            // The code lines of the focused bill load after the bill grid, so this waits for both
            // lines before deleting.
            Pump(() => lines.RowCount == 2);

            Answer(DialogResult.OK);
            // Deletes one of the two code lines, leaving exactly one item row for this bill in the
            // store.
            Click(Button(view, "删除追溯码"));
            Pump(() => lines.RowCount == 1);
            Assert.Single(Server.Server.Store.Rows("tracecodeitem").Where(x => (string)x["BillId"] == id));

            var grid = Get<GridView>(view, "gvItems");
            // The bill is selected before btnDelete; deleting it removes the header and the
            // remaining item row.
            grid.SelectRow(0);
            Answer(DialogResult.OK);
            Click(Get<SimpleButton>(view, "btnDelete"));
            Pump(() => grid.RowCount == 0);
            Assert.Null(Server.Server.Store.Find("tracecode", id));
            Assert.Empty(Server.Server.Store.Rows("tracecodeitem").Where(x => (string)x["BillId"] == id));
        }

        [Fact]
        public void UdiCodesShowsBillsAndTheirCodes()
        {
            // State 1, the same as in the trace-code listing test.
            Bill("udicode", "UDI100", 1);
            var view = Open(new UdiCodesView(), "UDI100");

            Assert.Equal("UDI100", Rows<UdiCode>(Get<GridView>(view, "gvItems")).Single().Code);
            Assert.Equal(2, Get<GridView>(view, "gvLines").RowCount);
        }

        [Fact]
        public void UdiCodeDeletesACodeThenTheBill()
        {
            var id = Bill("udicode", "UDI200");
            var view = Open(new UdiCodeView(), "UDI200");
            var lines = Get<GridView>(view, "gvLines");
            // As in the trace-code delete test, the two UDI lines must be loaded before one of
            // them is deleted.
            Pump(() => lines.RowCount == 2);

            Answer(DialogResult.OK);
            Click(Button(view, "删除UDI码"));
            Pump(() => lines.RowCount == 1);

            var grid = Get<GridView>(view, "gvItems");
            grid.SelectRow(0);
            Answer(DialogResult.OK);
            Click(Get<SimpleButton>(view, "btnDelete"));
            Pump(() => grid.RowCount == 0);
            Assert.Null(Server.Server.Store.Find("udicode", id));
            Assert.Empty(Server.Server.Store.Rows("udicodeitem").Where(x => (string)x["BillId"] == id));
        }
    }
}
