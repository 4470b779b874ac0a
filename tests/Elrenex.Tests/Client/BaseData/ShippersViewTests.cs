/*
 * Checks search and delete in the shipper list. Two shippers are seeded, a search text narrows the
 * grid to SF, and deleting the selected row after the confirmation removes SF while ZT stays in
 * the store.
 */
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Elrenex.Wms.Client.Views;
using Elrenex.Wms.Web.Domain;
using Xunit;

namespace Elrenex.Tests.Client.BaseData
{
    public class ShippersViewTests : BaseDataIITest
    {
        public ShippersViewTests(ServerFixture server) : base(server)
        {
        }

        [Fact]
        public void SearchThenDeleteSelected()
        {
            Add("shipper", new { Code = "SF", Name = "顺丰速运" });
            Add("shipper", new { Code = "ZT", Name = "中通快递" });
            var view = Show(new ShippersView());
            // The expected row count comes from the store itself, which the class fixture keeps
            // across the class's tests, so rows added earlier still count.
            var grid = Grid(view, Server.Server.Store.Get("shipper").Count);

            Get<SearchControl>(view, "beFind").Text = "顺丰";
            Click(Get<SimpleButton>(view, "btnRefresh"));
            Pump(() => grid.RowCount == 1 && ((Shipper)grid.GetRow(0)).Code == "SF");

            grid.SelectRow(0);
            // This is queued before the click because the confirmation opens modally inside the
            // delete handler, and the dialog timer answers it with OK.
            Answer(DialogResult.OK);
            Click(Get<SimpleButton>(view, "btnDelete"));
            Pump(() => grid.RowCount == 0);
            Assert.Null(Stored("shipper", "SF"));
            Assert.NotNull(Stored("shipper", "ZT"));
        }
    }
}
