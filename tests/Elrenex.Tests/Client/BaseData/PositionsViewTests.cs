/*
 * Tests the positions list. Each test seeds one position and filters the view to its code, so
 * exactly one row shows whatever else the store holds. It then adds, edits, deletes or searches
 * through the view's buttons and editor. The search box's own buttons are pressed by calling its
 * OnEditorButtonClick method by name.
 */
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using Elrenex.Wms.Client.Views;
using Elrenex.Wms.Web.Domain;
using Newtonsoft.Json.Linq;
using Xunit;

namespace Elrenex.Tests.Client.BaseData
{
    public class PositionsViewTests : ClientTest
    {
        public PositionsViewTests(ServerFixture server) : base(server)
        {
        }

        private GridView ShowWith(string code, string name, out PositionsView view)
        {
            // Added before the view is shown and then searched for, so the grid settles on this
            // one row.
            Server.Server.Store.Add("position", JObject.FromObject(new { Code = code, Name = name }));
            view = Show(new PositionsView());
            Get<SearchControl>(view, "beFind").Text = code;
            Click(Get<SimpleButton>(view, "btnRefresh"));
            var grid = Get<GridView>(view, "gvItems");
            Pump(() => grid.RowCount == 1 && ((Position)grid.GetRow(0)).Code == code);
            return grid;
        }

        [Fact]
        public void AddThroughEditor()
        {
            var grid = ShowWith("P01", "一号位", out var view);
            // Clearing the search text stops the filter from hiding P02.
            Get<SearchControl>(view, "beFind").Text = "";
            Answer(form =>
            {
                Get<TextEdit>(form, "txtCode").Text = "P02";
                Get<TextEdit>(form, "txtName").Text = "二号位";
                Click(Get<SimpleButton>(form, "btnSave"));
            });
            Click(Get<SimpleButton>(view, "btnAdd"));
            Pump(() => Enumerable.Range(0, grid.RowCount).Any(i => ((Position)grid.GetRow(i)).Code == "P02"));
            Assert.Contains(Server.Server.Store.Get("position"), p => (string)p["Code"] == "P02" && (string)p["Name"] == "二号位");
        }

        [Fact]
        public void SearchBoxButtonsSearchAndClear()
        {
            var grid = ShowWith("P31", "三十一号位", out var view);
            // Added after the view is open. A row count above one after the first button therefore
            // shows that the list was reloaded.
            Server.Server.Store.Add("position", JObject.FromObject(new { Code = "P32", Name = "三十二号位" }));
            var find = Get<SearchControl>(view, "beFind");
            // Buttons[0] is expected to empty the text and show all rows, and Buttons[1] to search
            // for the typed code.
            Call(find, "OnEditorButtonClick", find.Properties.Buttons[0]);
            Pump(() => find.Text == "" && grid.RowCount > 1);
            find.Text = "P32";
            Call(find, "OnEditorButtonClick", find.Properties.Buttons[1]);
            Pump(() => grid.RowCount == 1 && ((Position)grid.GetRow(0)).Code == "P32");
        }

        [Fact]
        public void EditThroughEditor()
        {
            var grid = ShowWith("P11", "十一号位", out var view);
            Answer(form =>
            {
                Get<TextEdit>(form, "txtName").Text = "十一号货位";
                Click(Get<SimpleButton>(form, "btnSave"));
            });
            Click(Get<SimpleButton>(view, "btnView"));
            Pump(() => grid.RowCount == 1 && ((Position)grid.GetRow(0)).Name == "十一号货位");
            // The store must hold the new name too, not only the grid row.
            Assert.Equal("十一号货位", (string)Server.Server.Store.Get("position").Single(p => (string)p["Code"] == "P11")["Name"]);
        }

        [Fact]
        public void DeleteSelected()
        {
            var grid = ShowWith("P21", "二十一号位", out var view);
            grid.SelectRow(0);
            Answer(DialogResult.OK);
            Click(Get<SimpleButton>(view, "btnDelete"));
            Pump(() => grid.RowCount == 0);
            // With one row shown and selected, an empty grid means P21 was the row deleted.
            Assert.DoesNotContain(Server.Server.Store.Get("position"), p => (string)p["Code"] == "P21");
        }
    }
}
