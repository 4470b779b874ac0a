/*
 * Checks that an area added through its editor stores the Id of the warehouse chosen by its shown
 * name in the look-up, and that the list then shows that warehouse's name on the new row.
 */
using DevExpress.XtraEditors;
using Elrenex.Wms.Client.Views;
using Elrenex.Wms.Web.Domain;
using Xunit;

namespace Elrenex.Tests.Client.BaseData
{
    public class AreasViewTests : BaseDataIITest
    {
        public AreasViewTests(ServerFixture server) : base(server)
        {
        }

        [Fact]
        public void AddWithWarehouseShowsItsName()
        {
            // Seeded first, so the warehouse is already in the store when the view and its look-up
            // are shown.
            var warehouseId = Add("warehouse", new { Code = "WA", Name = "库区测试仓" });
            var view = Show(new AreasView());
            var grid = Grid(view, Server.Server.Store.Get("area").Count);
            var count = grid.RowCount;

            Answer(form => Fill(form, "btnSave", ("lueWarehouseId", "库区测试仓"), ("txtCode", "AR1"), ("txtName", "整件区")));
            Click(Get<SimpleButton>(view, "btnAdd"));
            Grid(view, count + 1);
            Assert.Equal(warehouseId, (string)Stored("area", "AR1")["WarehouseId"]);
            Focus(grid, "AR1");
            Assert.Equal("库区测试仓", ((Area)grid.GetFocusedRow()).WarehouseName);
        }
    }
}
