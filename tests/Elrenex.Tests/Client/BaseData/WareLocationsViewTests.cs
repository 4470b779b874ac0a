/*
 * Adds a pairing of a ware with location ZY-01 through the add dialog, choosing both by their
 * display text, and then searches the list by part of the ware's name. Another ware is seeded at
 * the same location, so the search must tell the two rows apart by ware.
 */
using DevExpress.XtraEditors;
using Elrenex.Wms.Client.Views;
using Elrenex.Wms.Web.Domain;
using Xunit;

namespace Elrenex.Tests.Client.BaseData
{
    public class WareLocationsViewTests : BaseDataIITest
    {
        public WareLocationsViewTests(ServerFixture server) : base(server)
        {
        }

        [Fact]
        public void AddThenSearchByWare()
        {
            var wareId = Add("ware", new { Code = "WL1", Name = "专用库位商品" });
            Add("location", new { Code = "ZY-01" });
            Add("warelocation", new { WareId = Add("ware", new { Code = "WL2", Name = "别的商品" }), WareName = "别的商品", LocationCode = "ZY-01" });
            var view = Show(new WareLocationsView());
            // The count before adding is kept so that the add can be checked as exactly one more
            // row.
            var count = Grid(view, Server.Server.Store.Get("warelocation").Count).RowCount;

            Answer(form => Fill(form, "btnSave", ("lueWareId", "专用库位商品"), ("lueLocationId", "ZY-01")));
            Click(Get<SimpleButton>(view, "btnAdd"));
            var grid = Grid(view, count + 1);

            Get<SearchControl>(view, "beFind").Text = "专用库位";
            Click(Get<SimpleButton>(view, "btnRefresh"));
            Pump(() => grid.RowCount == 1 && ((WareLocation)grid.GetRow(0)).WareId == wareId);
            Assert.Equal("ZY-01", ((WareLocation)grid.GetRow(0)).LocationCode);
        }
    }
}
