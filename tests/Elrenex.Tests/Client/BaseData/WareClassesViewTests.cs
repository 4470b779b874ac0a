/*
 * Tests the ware class view, where a tree of classes selects the grid's subclasses. The
 * constructor takes the first stored class as the parent, and ParentNode finds its node among the
 * root's children by the Id held in each node's Tag. One test seeds a subclass in the store; the
 * other adds one through the add dialog, and both check the tree and grid under the parent.
 */
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Elrenex.Wms.Client.Views;
using Elrenex.Wms.Web.Domain;
using Newtonsoft.Json.Linq;
using Xunit;

namespace Elrenex.Tests.Client.BaseData
{
    public class WareClassesViewTests : AddListViewTest<WareClassesView>
    {
        private readonly string parentId;

        public WareClassesViewTests(ServerFixture server) : base(server, "wareclass")
        {
            // Both tests build their expectations on this row, so it must stay first among the
            // stored rows.
            parentId = (string)Stored[0]["Id"];
        }

        private TreeNode ParentNode(TreeView tree)
        {
            return tree.Nodes[0].Nodes.Cast<TreeNode>().Single(x => ((WareClass)x.Tag).Id == parentId);
        }

        [Fact]
        public void SelectingClassListsItsSubclasses()
        {
            Server.Server.Store.Add(Resource, JObject.FromObject(new { Code = "A0101", Name = "甲一子", PId = parentId }));
            var view = Show(new WareClassesView());
            var grid = Get<DevExpress.XtraGrid.Views.Grid.GridView>(view, "gvItems");
            var tree = Get<TreeView>(view, "tvClasses");
            Pump(() => grid.RowCount == 3 && tree.Nodes.Count == 1 && tree.Nodes[0].Nodes.Count == 2);
            Assert.Equal("甲一子", ParentNode(tree).Nodes[0].Text);

            tree.SelectedNode = ParentNode(tree);
            Pump(() => grid.RowCount == 1 && ((WareClass)grid.GetRow(0)).Code == "A0101");
            grid.FocusedRowHandle = 0;
            // The gcParent column must show text for the parent rather than the raw PId.
            Assert.Equal("甲一", grid.GetFocusedRowCellDisplayText(Get<DevExpress.XtraGrid.Columns.GridColumn>(view, "gcParent")));
        }

        [Fact]
        public void AddPutsNewClassUnderSelectedClass()
        {
            var view = Open(out var grid);
            var tree = Get<TreeView>(view, "tvClasses");
            Pump(() => tree.Nodes.Count == 1 && tree.Nodes[0].Nodes.Count == 2);
            tree.SelectedNode = ParentNode(tree);
            Pump(() => grid.RowCount == 0);

            Answer(form =>
            {
                Fill(form, "新子");
                Click(Get<SimpleButton>(form, "btnSave"));
            });
            Click(Get<SimpleButton>(view, "btnAdd"));
            Pump(() => grid.RowCount == 1 && ParentNode(tree).Nodes.Count == 1);
            // The saved row's Pid field must hold the Id of the class selected when adding.
            Assert.Equal(parentId, (string)Stored.Single(x => (string)x["Name"] == "新子")["Pid"]);
            // Adding must leave the same parent node selected, so the grid keeps showing its
            // subclasses.
            Assert.Same(ParentNode(tree), tree.SelectedNode);
        }
    }
}
