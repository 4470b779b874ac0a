using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Elrenex.Wms.Client.Views;
using Xunit;

namespace Elrenex.Tests.Client.BaseData
{
    public class LocationsViewTests : BaseDataIITest
    {
        /// <summary>
        /// xunit builds a new instance for each test, so every test seeds its own warehouse and
        /// area in the Store kept by the fixture.
        /// </summary>
        private readonly string warehouseId;
        private readonly string areaId;

        public LocationsViewTests(ServerFixture server) : base(server)
        {
            warehouseId = Add("warehouse", new { Code = "WL", Name = "库位测试仓" });
            // The area count before the add goes into the code and name, so each test's area
            // differs from those of earlier tests in the same Store.
            areaId = Add("area", new { Code = "L" + Server.Server.Store.Get("area").Count, Name = "库位测试区" + Server.Server.Store.Get("area").Count, WarehouseId = warehouseId });
        }

        /// <summary>
        /// A deleted location stays in the Store with Deleted true, so only the others count as
        /// rows the main grid should show.
        /// </summary>
        private int Live => Server.Server.Store.Get("location").Count(x => (bool?)x["Deleted"] != true);

        /// <summary>
        /// The edit moves the location to another area, whose name it then carries; a part of its code finds it.
        /// </summary>
        [Fact]
        public void EditSavesFields()
        {
            Add("location", new { Code = "E-01", WarehouseId = warehouseId, AreaId = areaId, AreaName = "库位测试区" });
            var otherArea = Add("area", new { Code = "LE", Name = "库位移入区", WarehouseId = warehouseId });
            var view = Show(new LocationsView());
            var grid = Grid(view, Live);

            Focus(grid, "E-01");
            // The answer is queued before the click that opens the modal editor; the dialog timer
            // hands it the form once the form shows.
            Answer(form => Fill(form, "btnSave", ("txtName", "一号位"), ("spnTier", 3), ("chkWareMix", true), ("lueAreaId", "库位移入区")));
            Click(Get<SimpleButton>(view, "btnView"));
            // The save goes through an async call, so the test pumps messages until the stored
            // name changes.
            Pump(() => (string)Stored("location", "E-01")["Name"] == "一号位");
            Assert.Equal(3, (int)Stored("location", "E-01")["Tier"]);
            Assert.True((bool)Stored("location", "E-01").GetValue("WareMix", System.StringComparison.OrdinalIgnoreCase));
            Assert.Equal((otherArea, "库位移入区"), ((string)Stored("location", "E-01")["AreaId"], (string)Stored("location", "E-01")["AreaName"]));

            // Searching by the part E-0 must leave exactly one row, the edited location.
            Get<SearchControl>(view, "beFind").Text = "E-0";
            Click(Get<SimpleButton>(view, "btnRefresh"));
            Focus(Grid(view, 1), "E-01");
        }

        [Fact]
        public void BatchCreateMakesEachRowColumnTier()
        {
            var area = Server.Server.Store.Find("area", areaId);
            var view = Show(new LocationsView());
            var count = Grid(view, Live).RowCount;

            // Ending rows and tiers at 2 adds four locations, count + 4, whose codes begin with
            // the area's code.
            Answer(form => Fill(form, "btnSave", ("lueWarehouseId", "库位测试仓"), ("lueAreaId", (string)area["Name"]), ("spnRowTo", 2), ("spnTierTo", 2)));
            Click(Get<SimpleButton>(view, "btnBatchAdd"));
            Grid(view, count + 4);
            Assert.Equal(areaId, (string)Stored("location", area["Code"] + "-02-01-02")["AreaId"]);
            Assert.Equal(area["Code"] + "-02-01-02", (string)Stored("location", area["Code"] + "-02-01-02")["Name"]);
        }

        [Fact]
        public void BatchCreateRefusesAnEndBeforeTheStart()
        {
            var area = (string)Server.Server.Store.Find("area", areaId)["Name"];
            var view = Show(new LocationsView());
            var count = Live;
            var stayedOpen = false;
            // The after action reads Visible before cancelling: an editor still open after save
            // shows the reversed row range was refused.
            Answer(form => Fill(form, "btnSave", () =>
            {
                stayedOpen = form.Visible;
                form.DialogResult = DialogResult.Cancel;
            }, ("lueWarehouseId", "库位测试仓"), ("lueAreaId", area), ("spnRowFrom", 3), ("spnRowTo", 2)));
            Click(Get<SimpleButton>(view, "btnBatchAdd"));
            Idle();
            Assert.True(stayedOpen);
            Assert.Equal(count, Live);
        }

        [Fact]
        public void DeletedLocationIsRestoredFromTheRecycleBin()
        {
            Add("location", new { Code = "D-01", WarehouseId = warehouseId, AreaId = areaId });
            var view = Show(new LocationsView());
            var grid = Grid(view, Live);
            Focus(grid, "D-01");
            grid.SelectRow(grid.FocusedRowHandle);
            // OK answers the delete confirmation that the click opens.
            Answer(DialogResult.OK);
            Click(Get<SimpleButton>(view, "btnDelete"));
            Pump(() => (bool?)Stored("location", "D-01")["Deleted"] == true);
            Grid(view, Live);

            var recycle = Show(new LocationsRecoverView());
            // The recycle bin lists every location marked Deleted, this one included.
            var deleted = Grid(recycle, Server.Server.Store.Get("location").Count(x => (bool?)x["Deleted"] == true));
            Focus(deleted, "D-01");
            deleted.SelectRow(deleted.FocusedRowHandle);
            var count = deleted.RowCount;
            Click(Get<SimpleButton>(recycle, "btnRestore"));
            Pump(() => (bool)Stored("location", "D-01")["Deleted"] == false);
            Grid(recycle, count - 1);
        }

        [Fact]
        public void RestoreWithNothingSelectedSays()
        {
            var recycle = Show(new LocationsRecoverView());
            Answer(DialogResult.OK);
            Click(Get<SimpleButton>(recycle, "btnRestore"));
            Idle();
            // Dialogs keeps the caption and message of each answered dialog, so the last one is
            // the warning.
            Assert.Contains("请选择要恢复的库位！", Dialogs.Last());
        }
    }
}
