/*
 * Tests the pick policy view through its edit form. One seeded policy is present, and a second is
 * added with name, level, quantities and the same-area flag. The test searches for the added
 * policy, renames it through btnView, deletes it, and checks the store after each step.
 */
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using Elrenex.Wms.Client.Views;
using Elrenex.Wms.Web.Domain;
using Newtonsoft.Json.Linq;
using Xunit;

namespace Elrenex.Tests.Client.SystemViews
{
    public class PickPoliciesViewTests : SystemViewTest
    {
        public PickPoliciesViewTests(ServerFixture server) : base(server)
        {
        }

        [Fact]
        public void AddSearchEditDelete()
        {
            // The seeded policy makes the grid start with one row.
            Server.Server.Store.Add("policy/pick", JObject.FromObject(new { Name = "整单拣货", Level = 1 }));
            var view = Show(new PickPoliciesView());
            var grid = Get<GridView>(view, "gvItems");
            Pump(() => grid.RowCount == 1);

            Answer(form =>
            {
                Get<TextEdit>(form, "txtName").Text = "同区合并";
                Get<SpinEdit>(form, "seLevel").Text = "2";
                Get<SpinEdit>(form, "seOrderQty").Text = "5";
                Get<SpinEdit>(form, "seWareQty").Text = "1.5";
                // The click goes to the control named checkBox inside the check edit, which sets
                // SameArea to true.
                Click(Get<CheckBox>(Get<CheckEdit>(form, "ceSameArea"), "checkBox"));
                Click(Get<SimpleButton>(form, "btnSave"));
            });
            Click(Get<SimpleButton>(view, "btnAdd"));
            Pump(() => grid.RowCount == 2);
            var policy = Server.Server.Store.Get("policy/pick").Single(x => (string)x["Name"] == "同区合并");
            Assert.Equal(2, (int)policy["Level"]);
            Assert.Equal(5, (int)policy["OrderQty"]);
            // The spin edits' texts are stored as numbers: level 2, order quantity 5 and ware
            // quantity 1.5.
            Assert.Equal(1.5m, (decimal)policy["WareQty"]);
            Assert.True((bool)policy["SameArea"]);

            Get<SearchControl>(view, "beFind").Text = "同区";
            Click(Get<SimpleButton>(view, "btnRefresh"));
            // Searching "同区" leaves only the added policy.
            Pump(() => grid.RowCount == 1 && grid.GetRow(0) is PickPolicy);

            Answer(form =>
            {
                Get<TextEdit>(form, "txtName").Text = "同区合并拣货";
                Click(Get<SimpleButton>(form, "btnSave"));
            });
            Click(Get<SimpleButton>(view, "btnView"));
            // policy is the stored record, so this waits until the rename reaches the store.
            Pump(() => (string)policy["Name"] == "同区合并拣货");

            Pump(() => grid.RowCount == 1 && grid.GetRow(0) is PickPolicy);
            grid.SelectRow(0);
            Answer(DialogResult.OK);
            Click(Get<SimpleButton>(view, "btnDelete"));
            Pump(() => grid.RowCount == 0);
            // Only the seeded policy remains.
            Assert.Single(Server.Server.Store.Get("policy/pick"));
        }
    }
}
