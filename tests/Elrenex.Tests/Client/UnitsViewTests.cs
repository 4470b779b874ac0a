/*
 * Adds a unit through the units view's editor, then checks that Delete with no row selected only
 * shows a prompt. The constructor seeds one unit, so the grid is expected to start at one row and
 * reach two after the add.
 */
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using Elrenex.Wms.Client.Forms;
using Elrenex.Wms.Client.Views;
using Elrenex.Wms.Web.Domain;
using Newtonsoft.Json.Linq;
using Xunit;

namespace Elrenex.Tests.Client
{
    public class UnitsViewTests : ClientTest
    {
        public UnitsViewTests(ServerFixture server) : base(server)
        {
            server.Server.Store.Add("unit", JObject.FromObject(new { Code = "BOX", Name = "盒" }));
        }

        [Fact]
        public void AddThroughEditorThenDelete()
        {
            var view = Show(new UnitsView());
            var grid = Get<GridView>(view, "gvItems");
            Pump(() => grid.RowCount == 1);

            Answer(form =>
            {
                Get<TextEdit>(form, "txtCode").Text = "BAG";
                Get<TextEdit>(form, "txtName").Text = "袋";
                Click(Get<SimpleButton>(form, "btnSave"));
            });
            Click(Get<SimpleButton>(view, "btnAdd"));
            Pump(() => grid.RowCount == 2);
            Assert.Contains(Server.Server.Store.Get("unit"), u => (string)u["Name"] == "袋");

            // With nothing selected, Delete shows the choose-a-record prompt that is checked
            // below.
            grid.ClearSelection();
            Answer(DialogResult.OK);
            Click(Get<SimpleButton>(view, "btnDelete"));
            Assert.Contains("请选择要删除的记录！", Dialogs.Last());
        }
    }
}
