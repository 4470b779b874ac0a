/*
 * Covers scheduling, assigning and releasing pick orders in the scheduling view. Each test leaves
 * one order with its two picks generated but not completed, so the grid shows two rows. Assignment
 * is observed through each pick row's PickBy field in the store.
 */
using System.Linq;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using Elrenex.Wms.Client.Views;
using Elrenex.Wms.Web.Domain;
using Xunit;

namespace Elrenex.Tests.Client.Outbound
{
    public class OutSchedulingViewTests : OutboundTest
    {
        public OutSchedulingViewTests(ServerFixture server) : base(server)
        {
        }

        /// <summary>
        /// The admin user's Id, looked up from the store's user rows.
        /// </summary>
        private string AdminId => (string)Store.Rows("user").First(x => (string)x["Username"] == "admin")["Id"];

        [Fact]
        public void SchedulingNeedsTheAutoPickUser()
        {
            var pick = Picks(Picked("SO1", false))[0];
            var config = Store.Rows("config").First(x => (string)x["Code"] == "200010");
            // With this config row's value cleared, scheduling does not assign a picker.
            config["Value"] = "";
            var view = Show(new OutSchedulingView());
            var grid = Get<GridView>(view, "gvBills");
            Pump(() => grid.RowCount == 2);

            grid.SelectRow(0);
            Confirm(view, "调度");
            // Two dialogs are recorded: the answered confirmation and then the message.
            Pump(() => Dialogs.Count == 2);
            Assert.Contains("未设置自动分配的拣货员工", Dialogs.Last());

            config["Value"] = AdminId;
            Confirm(view, "调度");
            // Once the config value holds the admin's Id, scheduling assigns that user as the
            // picker.
            Pump(() => (string)pick["PickBy"] == AdminId);
        }

        [Fact]
        public void AllocateThenFree()
        {
            var pick = Picks(Picked("SO1", false))[0];
            var view = Show(new OutSchedulingView());
            var grid = Get<GridView>(view, "gvBills");
            Pump(() => grid.RowCount == 2);

            Click(Button(view, "分配"));
            // Without a picker chosen in the lookup, assigning only shows a dialog.
            Assert.Contains("请选择拣货员！", Dialogs.Last());

            Get<LookUpEdit>(view, "leUser").EditValue = AdminId;
            grid.SelectRow(0);
            Confirm(view, "分配");
            Pump(() => (string)pick["PickBy"] == AdminId);
            // The grid reloads to show the picker's name, so the test polls rather than reading it
            // right away.
            Pump(() => grid.RowCount == 2 && !string.IsNullOrEmpty(((PickOrder)grid.GetRow(0)).PickerName));

            grid.FocusedRowHandle = 0;
            Confirm(view, "释放");
            // Releasing sets PickBy to a JSON null instead of removing the property.
            Pump(() => pick["PickBy"].Type == Newtonsoft.Json.Linq.JTokenType.Null);
        }
    }
}
