/*
 * Covers the add and edit dialogs of the ware list. Adding picks a unit by its name in a lookup
 * and ticks IsCold, and the stored ware must hold that unit's Id. Editing must work from the ware
 * as the server holds it, so a field set in the store after the list loaded survives a save that
 * changes only the name.
 */
using DevExpress.XtraEditors;
using Elrenex.Wms.Client.Views;
using Xunit;

namespace Elrenex.Tests.Client.BaseData
{
    public class WaresViewTests : BaseDataIITest
    {
        public WaresViewTests(ServerFixture server) : base(server)
        {
        }

        [Fact]
        public void AddWithUnit()
        {
            // The code and name carry the store's current unit count, so units added by other
            // tests in the class don't collide; with three units they become PCS3 and 支3.
            var unitId = Add("unit", new { Code = "PCS" + Server.Server.Store.Get("unit").Count, Name = "支" + Server.Server.Store.Get("unit").Count });
            // The lookup is filled by display name, so the stored name is read back here.
            var unit = (string)Server.Server.Store.Find("unit", unitId)["Name"];
            var view = Show(new WaresView());
            var count = Grid(view, Server.Server.Store.Get("ware").Count).RowCount;

            Answer(form => Fill(form, "btnSave", ("txtCode", "W100"), ("txtName", "阿莫西林胶囊"), ("txtSpec", "0.25g*24粒"), ("lueUnitId", unit), ("chkIsCold", true)));
            Click(Get<SimpleButton>(view, "btnAdd"));
            Grid(view, count + 1);
            var ware = Stored("ware", "W100");
            Assert.Equal(unitId, (string)ware["UnitId"]);
            Assert.True((bool)ware["IsCold"]);
        }

        [Fact]
        public void EditLoadsTheWholeWare()
        {
            Add("ware", new { Code = "W200", Name = "布洛芬片", Manufacturer = "某药厂", UnitId = Add("unit", new { Code = "BX", Name = "盒子" }) });
            var view = Show(new WaresView());
            var grid = Grid(view, Server.Server.Store.Get("ware").Count);
            Focus(grid, "W200");
            // Set after the list was read: the editor reads the whole ware through /ware/get/{id}.
            Server.Server.Store.Find("ware", (string)Stored("ware", "W200")["Id"])["ApprovalNumber"] = "国药准字H1";

            Answer(form => Fill(form, "btnSave", ("txtName", "布洛芬缓释片")));
            Click(Get<SimpleButton>(view, "btnView"));
            Pump(() => (string)Stored("ware", "W200")["Name"] == "布洛芬缓释片");
            // Both fields the dialog never touched must come back unchanged after the name-only
            // save.
            Assert.Equal("国药准字H1", (string)Stored("ware", "W200")["ApprovalNumber"]);
            Assert.Equal("某药厂", (string)Stored("ware", "W200")["Manufacturer"]);
        }
    }
}
