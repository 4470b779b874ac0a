/*
 * Tests search and delete in the customer list against three customers seeded in the constructor.
 * Two rows are expected at first, so the Type 1 row is left out. A search for part of a name
 * narrows the list to C02, which is then deleted after its confirmation prompt.
 */
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using Elrenex.Wms.Client.Views;
using Elrenex.Wms.Web.Domain;
using Newtonsoft.Json.Linq;
using Xunit;

namespace Elrenex.Tests.Client
{
    public class CustomersViewTests : ClientTest
    {
        public CustomersViewTests(ServerFixture server) : base(server)
        {
            server.Server.Store.Add("customer", JObject.FromObject(new { Code = "C01", Name = "华东医药", Type = 0 }));
            server.Server.Store.Add("customer", JObject.FromObject(new { Code = "C02", Name = "南方药业", Type = 2 }));
            server.Server.Store.Add("customer", JObject.FromObject(new { Code = "S01", Name = "北方供应", Type = 1 }));
        }

        [Fact]
        public void SearchThenDeleteSelected()
        {
            var view = Show(new CustomersView());
            var grid = Get<GridView>(view, "gvItems");
            // The list loads asynchronously after Show, so the test waits for the two expected
            // rows.
            Pump(() => grid.RowCount == 2);

            Get<SearchControl>(view, "beFind").Text = "南方";
            Click(Get<SimpleButton>(view, "btnRefresh"));
            Pump(() => grid.RowCount == 1 && ((Customer)grid.GetRow(0)).Code == "C02");

            grid.SelectRow(0);
            Answer(DialogResult.OK);
            Click(Get<SimpleButton>(view, "btnDelete"));
            Pump(() => grid.RowCount == 0);
            Assert.DoesNotContain(Server.Server.Store.Get("customer"), c => (string)c["Code"] == "C02");
            // Dialogs records texts as caption then message, so the last entry must be the delete
            // confirmation prompt.
            Assert.Contains("您确认要删除选择的记录吗？", Dialogs.Last());
        }
    }
}
