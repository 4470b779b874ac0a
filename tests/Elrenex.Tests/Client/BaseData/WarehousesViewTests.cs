/*
 * Adds warehouse WH9 through the edit dialog and checks that its address reaches the store. It
 * then selects and deletes WH9 and expects the grid back at its starting count.
 */
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Elrenex.Wms.Client.Views;
using Xunit;

namespace Elrenex.Tests.Client.BaseData
{
    public class WarehousesViewTests : BaseDataIITest
    {
        public WarehousesViewTests(ServerFixture server) : base(server)
        {
        }

        [Fact]
        public void AddThenDeleteSelected()
        {
            var view = Show(new WarehousesView());
            var grid = Grid(view, Server.Server.Store.Get("warehouse").Count);
            // This is read after the grid matched the store, so the later counts are relative to
            // rows that earlier tests left behind.
            var count = grid.RowCount;

            Answer(form => Fill(form, "btnSave", ("txtCode", "WH9"), ("txtName", "九号仓"), ("txtAddress", "杭州")));
            Click(Get<SimpleButton>(view, "btnAdd"));
            Grid(view, count + 1);
            Assert.Equal("杭州", (string)Stored("warehouse", "WH9")["Address"]);

            Focus(grid, "WH9");
            grid.SelectRow(grid.FocusedRowHandle);
            Answer(DialogResult.OK);
            Click(Get<SimpleButton>(view, "btnDelete"));
            Grid(view, count);
            Assert.Null(Stored("warehouse", "WH9"));
        }
    }
}
