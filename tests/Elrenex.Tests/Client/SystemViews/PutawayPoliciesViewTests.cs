/*
 * Tests the putaway policy view and its edit form. A policy names an area, a position and checked
 * locations, and each location is stored as a policy/putawayitem row whose BillId is the policy's
 * id. One test adds a policy with one location, renames it, checks that the location stays checked
 * and is not duplicated, then deletes the policy and its items. The other test checks that a
 * policy without an area is not saved.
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
    public class PutawayPoliciesViewTests : SystemViewTest
    {
        public PutawayPoliciesViewTests(ServerFixture server) : base(server)
        {
        }

        [Fact]
        public void AddWithALocationThenEditKeepsItThenDelete()
        {
            // A single position gives lePosition a row 0 to pick.
            Server.Server.Store.Add("position", JObject.FromObject(new { Code = "P01", Name = "冷藏柜" }));
            var view = Show(new PutawayPoliciesView());
            var grid = Get<GridView>(view, "gvItems");
            // Idle lets the view finish loading before a policy is added.
            Idle();

            Answer(form =>
            {
                // Filling starts only once btnSave is enabled.
                Pump(() => Get<SimpleButton>(form, "btnSave").Enabled);
                Get<TextEdit>(form, "txtName").Text = "A区常温";
                Pick(Get<LookUpEdit>(form, "leArea"), 0);
                Pick(Get<LookUpEdit>(form, "lePosition"), 0);
                var locations = Get<CheckedListBox>(form, "clbLocations");
                // The locations list fills after the area is picked; one location is expected.
                Pump(() => locations.Items.Count == 1);
                locations.SetItemChecked(0, true);
                Click(Get<SimpleButton>(form, "btnSave"));
            });
            Click(Get<SimpleButton>(view, "btnAdd"));
            Pump(() => grid.RowCount == 1 && grid.GetRow(0) is PutawayPolicy);
            // The grid shows the names of the picked area and position.
            Assert.Equal("A区", ((PutawayPolicy)grid.GetRow(0)).AreaName);
            Assert.Equal("冷藏柜", ((PutawayPolicy)grid.GetRow(0)).PositionName);
            var policy = Server.Server.Store.Get("policy/putaway").Single();
            // One item row is stored for the policy, holding the checked location's id.
            Assert.Equal("511", (string)Server.Server.Store.Get("policy/putawayitem").Single(x => (string)x["BillId"] == (string)policy["Id"])["LocationId"]);

            var kept = false;
            Answer(form =>
            {
                Pump(() => Get<SimpleButton>(form, "btnSave").Enabled);
                var locations = Get<CheckedListBox>(form, "clbLocations");
                Pump(() => locations.Items.Count == 1);
                // kept records whether the saved location comes back checked when editing.
                kept = locations.GetItemChecked(0);
                Get<TextEdit>(form, "txtName").Text = "A区常温库位";
                Click(Get<SimpleButton>(form, "btnSave"));
            });
            Click(Get<SimpleButton>(view, "btnView"));
            Pump(() => (string)policy["Name"] == "A区常温库位");
            Assert.True(kept);
            // Saving again still leaves one item for the policy, not a duplicate.
            Assert.Single(Server.Server.Store.Get("policy/putawayitem"), x => (string)x["BillId"] == (string)policy["Id"]);

            Pump(() => grid.RowCount == 1 && grid.GetRow(0) is PutawayPolicy);
            grid.SelectRow(0);
            Answer(DialogResult.OK);
            Click(Get<SimpleButton>(view, "btnDelete"));
            Pump(() => grid.RowCount == 0);
            // Deleting the policy removes its items too.
            Assert.Empty(Server.Server.Store.Get("policy/putawayitem"));
        }

        [Fact]
        public void AreaLeftEmptyIsNotSaved()
        {
            var view = Show(new PutawayPoliciesView());
            Idle();
            var stayed = false;
            Answer(form =>
            {
                Pump(() => Get<SimpleButton>(form, "btnSave").Enabled);
                Get<TextEdit>(form, "txtName").Text = "无库区";
                Click(Get<SimpleButton>(form, "btnSave"));
                // stayed shows whether the form remained open after saving without an area.
                stayed = form.Visible;
                form.Close();
            });
            Click(Get<SimpleButton>(view, "btnAdd"));
            Idle();
            Assert.True(stayed);
            Assert.DoesNotContain(Server.Server.Store.Get("policy/putaway"), x => (string)x["Name"] == "无库区");
        }
    }
}
