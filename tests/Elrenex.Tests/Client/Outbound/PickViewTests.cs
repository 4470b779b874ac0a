/*
 * Tests the single pick view, where a focused pick gets its task and is completed. Each test
 * generates one order's picks without completing them. A whole pick is type 1 and a part pick is
 * type 2, and the tests watch their State field in the store move from 0 to 1 and then to 2.
 */
using System.Linq;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using Elrenex.Wms.Client.Views;
using Elrenex.Wms.Web.Domain;
using Newtonsoft.Json.Linq;
using Xunit;

namespace Elrenex.Tests.Client.Outbound
{
    public class PickViewTests : OutboundTest
    {
        public PickViewTests(ServerFixture server) : base(server)
        {
        }

        /// <summary>
        /// Waits until both picks are loaded and one of the given type has the given state, then
        /// focuses that pick. The wait matters after a task step because the grid reloads.
        /// </summary>
        private GridView Open(PickView view, int type, int state = 0)
        {
            var grid = Get<GridView>(view, "gvBills");
            Pump(() => grid.RowCount == 2 && Enumerable.Range(0, 2).Any(x => ((PickOrder)grid.GetRow(x)).Type == type && ((PickOrder)grid.GetRow(x)).State == state));
            grid.FocusedRowHandle = Enumerable.Range(0, 2).First(x => ((PickOrder)grid.GetRow(x)).Type == type);
            return grid;
        }

        [Fact]
        public void WholeTaskThenComplete()
        {
            var order = Picked("SO1", false);
            var whole = Picks(order)[0];
            var view = Show(new PickView());
            Open(view, 1);
            Click(Button(view, "拣货完成"));
            // Completing a pick before its task exists only shows a dialog.
            Assert.Contains("请先生成拣货任务！", Dialogs.Last());

            Confirm(view, "整件任务");
            Pump(() => (int)whole["State"] == 1);
            Open(view, 1, 1);
            Pump(() => Get<GridView>(view, "gvItems").RowCount == 1);
            Confirm(view, "拣货完成");
            Pump(() => (int)whole["State"] == 2);
            // The whole pick's single line records the 20 of A as picked.
            Assert.Equal(20m, (decimal)Store.Rows("pickitem").Single(x => (string)x["BillId"] == (string)whole["Id"])["PickQty"]);
        }

        [Fact]
        public void PartTaskNeedsAContainer()
        {
            var part = Picks(Picked("SO1", false))[1];
            var container = Store.Add("container", JObject.FromObject(new { Code = "ZZX01", State = 0 }));
            var view = Show(new PickView());
            Open(view, 2);
            Click(Button(view, "零件任务"));
            Assert.Contains("请选择周转箱！", Dialogs.Last());

            // The container lookup's list must be loaded before its EditValue is set.
            Pump(() => Get<LookUpEdit>(view, "leContainer").Properties.DataSource != null);
            Get<LookUpEdit>(view, "leContainer").EditValue = (string)container["Id"];
            Confirm(view, "零件任务");
            Pump(() => (int)part["State"] == 1);
            // The part pick keeps the chosen container's code.
            Assert.Equal("ZZX01", (string)part["BoxCode"]);
        }
    }
}
