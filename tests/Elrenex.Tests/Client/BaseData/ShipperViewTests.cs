/*
 * Drives the shipper editor through a full save and reload. It fills the code and name, adds one
 * driver row and one vehicle row through their add buttons, saves, and checks the nested Drivers
 * and Vehicles arrays of the stored shipper. A second editor, opened on the stored Id, must load
 * the driver back into its grid.
 */
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using Elrenex.Wms.Client.Views;
using Elrenex.Wms.Web.Domain;
using Newtonsoft.Json.Linq;
using Xunit;

namespace Elrenex.Tests.Client.BaseData
{
    public class ShipperViewTests : BaseDataIITest
    {
        public ShipperViewTests(ServerFixture server) : base(server)
        {
        }

        [Fact]
        public void SavesWithDriversAndVehicles()
        {
            var view = Show(new ShipperView());
            Get<TextEdit>(view, "CodeTextEdit").Text = "YT";
            Get<TextEdit>(view, "txtName").Text = "圆通速递";
            Click(Get<SimpleButton>(view, "btnDriverAdd"));
            ((ShipperDriver)Get<BindingSource>(view, "bsDriver").Current).Name = "张师傅";
            Click(Get<SimpleButton>(view, "btnVehicleAdd"));
            ((ShipperVehicle)Get<BindingSource>(view, "bsVehicle").Current).PlateNumber = "浙A12345";
            Click(Get<SimpleButton>(view, "btnSaveAndNew"));
            // Saving runs asynchronously, so the message loop is pumped until the store holds code
            // YT, and only then are its arrays read.
            Pump(() => Stored("shipper", "YT") != null);
            Assert.Equal("张师傅", (string)((JArray)Stored("shipper", "YT")["Drivers"])[0]["Name"]);
            Assert.Equal("浙A12345", (string)((JArray)Stored("shipper", "YT")["Vehicles"])[0]["PlateNumber"]);

            var edit = Show(new ShipperView(new Shipper { Id = (string)Stored("shipper", "YT")["Id"] }));
            var drivers = Get<GridView>(edit, "gvDriver");
            Pump(() => drivers.RowCount == 1);
            Assert.Equal("张师傅", ((ShipperDriver)drivers.GetRow(0)).Name);
        }
    }
}
