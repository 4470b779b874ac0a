/*
 * Seeds three customers with Type 1, 2 and 0 and checks that the supplier list leaves out the Type
 * 0 row, GS3. It then deletes GS1 through the selection and the confirmation dialog, and checks
 * the grid against the store's new supplier count.
 */
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Elrenex.Wms.Client.Views;
using Elrenex.Wms.Web.Domain;
using Xunit;

namespace Elrenex.Tests.Client.BaseData
{
    public class SuppliersViewTests : BaseDataIITest
    {
        public SuppliersViewTests(ServerFixture server) : base(server)
        {
        }

        [Fact]
        public void ListsSuppliersOnlyThenDeletesSelected()
        {
            Add("customer", new { Code = "GS1", Name = "供应商甲", Type = 1 });
            Add("customer", new { Code = "GS2", Name = "客户兼供应商乙", Type = 2 });
            Add("customer", new { Code = "GS3", Name = "只是客户丙", Type = 0 });
            var view = Show(new SuppliersView());
            // Type 2 counts as a supplier too, so of the three seeds GS1 and GS2 are expected.
            var grid = Grid(view, Server.Server.Store.Get("customer").Count(x => (int)x["Type"] != 0));
            Assert.DoesNotContain(Enumerable.Range(0, grid.RowCount), i => ((Customer)grid.GetRow(i)).Code == "GS3");

            Focus(grid, "GS1");
            grid.SelectRow(grid.FocusedRowHandle);
            Answer(DialogResult.OK);
            Click(Get<SimpleButton>(view, "btnDelete"));
            Pump(() => Stored("customer", "GS1") == null);
            Grid(view, Server.Server.Store.Get("customer").Count(x => (int)x["Type"] != 0));
        }
    }
}
