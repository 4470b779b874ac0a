/*
 * Runs the owners view through its editor. An add must get its telephone into the store, an edit
 * must rename a seeded owner, and an add with no code must leave the editor open and the store
 * unchanged.
 */
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Elrenex.Wms.Client.Views;
using Xunit;

namespace Elrenex.Tests.Client.BaseData
{
    public class OwnersViewTests : BaseDataIITest
    {
        public OwnersViewTests(ServerFixture server) : base(server)
        {
        }

        [Fact]
        public void AddThenEditThroughEditor()
        {
            Add("owner", new { Code = "O1", Name = "一号货主" });
            var view = Show(new OwnersView());
            // The expected row count is taken from the store, because other tests may have left
            // owners there.
            var grid = Grid(view, Server.Server.Store.Get("owner").Count);
            var count = grid.RowCount;

            Answer(form => Fill(form, "btnSave", ("txtCode", "O2"), ("txtName", "二号货主"), ("txtTel", "123")));
            Click(Get<SimpleButton>(view, "btnAdd"));
            Grid(view, count + 1);
            Assert.Equal("123", (string)Stored("owner", "O2")["Tel"]);

            Focus(grid, "O1");
            Answer(form => Fill(form, "btnSave", ("txtName", "改名货主")));
            Click(Get<SimpleButton>(view, "btnView"));
            Pump(() => (string)Stored("owner", "O1")["Name"] == "改名货主");
        }

        [Fact]
        public void EmptyCodeIsNotSaved()
        {
            var view = Show(new OwnersView());
            var count = Server.Server.Store.Get("owner").Count;
            var stayedOpen = false;
            // The after action runs once save is clicked. It records whether the editor stayed
            // open and then cancels it, rather than leaving the close to the timer in Fill.
            Answer(form => Fill(form, "btnSave", () =>
            {
                stayedOpen = form.Visible;
                form.DialogResult = DialogResult.Cancel;
            }, ("txtName", "无编码货主")));
            Click(Get<SimpleButton>(view, "btnAdd"));
            Idle();
            Assert.True(stayedOpen);
            Assert.Equal(count, Server.Server.Store.Get("owner").Count);
        }
    }
}
