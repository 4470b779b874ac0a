/*
 * Checks the maintenance plan view: keyword search, saving a maintainer with line details,
 * completing a plan, the warning for a missing maintainer, and deleting. The constructor seeds
 * plan YH01 in state 0 with one line of 10 units. OpenAndFill opens it, picks the maintainer and
 * fills the line's step and quantity.
 */
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using Elrenex.Wms.Client.Views;
using Elrenex.Wms.Web.Domain;
using Newtonsoft.Json.Linq;
using Xunit;

namespace Elrenex.Tests.Client.Stock
{
    public class MaintainPlansViewTests : StockIIITest
    {
        /// <summary>
        /// The tests poll this record after pressing buttons, so they rely on the store updating it
        /// in place.
        /// </summary>
        private readonly JObject plan;

        public MaintainPlansViewTests(ServerFixture server) : base(server)
        {
            plan = AddBill("maintainplan", new { Code = "YH01", State = 0 }, new { WareName = "阿莫西林", BatchNo = "B1", Qty = 10m });
        }

        private MaintainPlansView OpenAndFill(string maintainBy)
        {
            var view = Open(new MaintainPlansView(), 1, 1);
            Get<LookUpEdit>(view, "leMaintainBy").EditValue = maintainBy;
            var lines = Get<GridView>(view, "gvLines");
            // The first line gets a step and a quantity of 10, equal to the line's Qty.
            SetCell(lines, 0, "MaintainStep", "通风");
            SetCell(lines, 0, "MaintainQty", 10m);
            return view;
        }

        [Fact]
        public void SearchByKeyword()
        {
            Add("maintainplan", new { Code = "YH02", State = 0 });
            var view = Open(new MaintainPlansView(), 2);
            Get<SearchControl>(view, "beFind").Text = "YH02";
            Press(view, "查询");
            var grid = Get<GridView>(view, "gvItems");
            Pump(() => grid.RowCount == 1 && ((MaintainPlan)grid.GetRow(0)).Code == "YH02");
        }

        [Fact]
        public void SaveStoresMaintainerAndLines()
        {
            // The lookup value "355" is expected to be saved with the maintainer name "管理员".
            var view = OpenAndFill("355");
            Press(view, "保存", DialogResult.OK);
            Pump(() => (string)plan["MaintainName"] == "管理员");
            // Saving leaves the plan in state 0; only 完成 moves it to 2.
            Assert.Equal(0, (int)plan["State"]);
            Assert.Equal("通风", (string)Lines("maintainplan", plan).Single()["MaintainStep"]);
        }

        [Fact]
        public void CompleteMovesPlanToCompleted()
        {
            var view = OpenAndFill("355");
            Press(view, "完成", DialogResult.OK);
            Pump(() => (int)plan["State"] == 2);
            // The maintained quantity entered on the view is stored on the line when the plan is
            // completed.
            Assert.Equal(10m, (decimal)Lines("maintainplan", plan).Single()["MaintainQty"]);
        }

        [Fact]
        public void CompleteWithoutMaintainerWarns()
        {
            // With no maintainer the warning is checked right after Press, and the state must stay
            // 0.
            var view = OpenAndFill(null);
            Press(view, "完成", DialogResult.OK);
            Assert.Contains("请选择养护人！", Dialogs.Last());
            Assert.Equal(0, (int)plan["State"]);
        }

        [Fact]
        public void DeletePendingPlan()
        {
            var view = Open(new MaintainPlansView(), 1);
            Press(view, "删除", DialogResult.OK);
            Pump(() => Get<GridView>(view, "gvItems").RowCount == 0);
            // The whole maintainplan resource must end up empty, so YH01 has to be the only plan
            // when this test runs.
            Assert.Empty(Server.Server.Store.Get("maintainplan"));
        }
    }
}
