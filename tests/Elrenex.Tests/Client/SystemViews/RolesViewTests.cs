/*
 * Drives the roles list and its editor dialog through the UI against the in-process test server,
 * then checks what the server store holds afterwards. Node searches the editor's authority tree by
 * code, so a test can tick or read one entry. Answer sets up the handler for the next dialog
 * before the button click that opens it. The first test adds a role and expects that ticking one
 * authority also stores its parent and its children. The second edits a role found by search and
 * expects its stored authorities to survive the edit.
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
    public class RolesViewTests : SystemViewTest
    {
        public RolesViewTests(ServerFixture server) : base(server)
        {
        }

        /// <summary>
        /// Depth-first search: each node's Tag is cast to Authority and compared by Code, and a
        /// node's children are searched before its later siblings. It returns null when no node
        /// matches, so callers that use the result directly fail on an unknown code.
        /// </summary>
        private static TreeNode Node(TreeNodeCollection nodes, string code)
        {
            foreach (TreeNode node in nodes)
            {
                if (((Authority)node.Tag).Code == code)
                {
                    return node;
                }
                var found = Node(node.Nodes, code);
                if (found != null)
                {
                    return found;
                }
            }
            return null;
        }

        [Fact]
        public void AddRoleCheckingAnAuthorityWithItsChildrenAndParent()
        {
            var view = Show(new RolesView());
            var grid = Get<GridView>(view, "gvItems");
            // Waits for the first load to finish so that count holds the row total from before the
            // add.
            Pump(() => grid.RowCount > 0);
            var count = grid.RowCount;

            Answer(form =>
            {
                Pump(() => Get<SimpleButton>(form, "btnSave").Enabled);
                Get<TextEdit>(form, "txtName").Text = "计量员";
                Get<TextEdit>(form, "txtCode").Text = "unit";
                Node(Get<TreeView>(form, "tvAuthorities").Nodes, "bd.unit").Checked = true;
                Click(Get<SimpleButton>(form, "btnSave"));
            });
            Click(Get<SimpleButton>(view, "btnAdd"));
            Pump(() => grid.RowCount == count + 1);
            var role = Server.Server.Store.Get("role").Single(x => (string)x["Code"] == "unit");
            // Ticking only bd.unit stores five codes: the parent bd, bd.unit itself and its add,
            // delete and edit children. Sorting makes the check independent of the order the
            // server keeps them in.
            Assert.Equal(new[] { "bd", "bd.unit", "bd.unit.add", "bd.unit.delete", "bd.unit.edit" }, role["Authorities"].Select(x => (string)x).OrderBy(x => x));
        }

        [Fact]
        public void SearchThenEditKeepsTheRolesAuthorities()
        {
            var role = Server.Server.Store.Add("role", JObject.FromObject(new { Code = "in", Name = "验收员", Authorities = new[] { "in", "in.check" } }));
            var view = Show(new RolesView());
            var grid = Get<GridView>(view, "gvItems");
            Pump(() => grid.RowCount > 0);
            Get<SearchControl>(view, "beFind").Text = "验收";
            Click(Get<SimpleButton>(view, "btnRefresh"));
            // Waits until the filter leaves a single Role row, which btnView then opens in the
            // editor.
            Pump(() => grid.RowCount == 1 && grid.GetRow(0) is Role);

            var checkedBefore = false;
            Answer(form =>
            {
                Pump(() => Get<SimpleButton>(form, "btnSave").Enabled);
                // Records whether the stored authority shows as ticked when the editor opens,
                // before anything is changed or saved.
                checkedBefore = Node(Get<TreeView>(form, "tvAuthorities").Nodes, "in.check").Checked;
                Get<TextEdit>(form, "txtName").Text = "验收组";
                Click(Get<SimpleButton>(form, "btnSave"));
            });
            Click(Get<SimpleButton>(view, "btnView"));
            Pump(() => (string)role["Name"] == "验收组");
            Assert.True(checkedBefore);
            // Changing only the name must leave the stored authorities array as it was.
            Assert.Equal(new[] { "in", "in.check" }, role["Authorities"].Select(x => (string)x).OrderBy(x => x));
        }
    }
}
