using System.Linq;
using DevExpress.XtraGrid.Views.Grid;
using Elrenex.Wms.Client.Views;
using Elrenex.Wms.Web.Domain;
using Elrenex.Wms.Web.Reqeust;
using Xunit;

namespace Elrenex.Tests.Client.Outbound
{
    public class OutChecksViewsTests : OutboundTest
    {
        public OutChecksViewsTests(ServerFixture server) : base(server)
        {
        }

        [Fact]
        public void CancelsAnUnsentCheckButNotASentOne()
        {
            Checked("SO1");
            Checked("SO2");
            var sent = Store.Rows("outcheck").Single(x => (string)x["OrderCode"] == "SO2");
            sent["TransportState"] = 1;
            var view = Show(new OutChecksViews());
            var grid = Get<GridView>(view, "gvBills");
            Pump(() => grid.RowCount == 2);
            Pump(() => Get<GridView>(view, "gvItems").RowCount == 3);

            grid.FocusedRowHandle = Enumerable.Range(0, 2).First(x => ((OutCheck)grid.GetRow(x)).OrderCode == "SO2");
            Click(Button(view, "取消"));
            Assert.Contains("只能取消未交寄的复核单！", Dialogs.Last());

            grid.FocusedRowHandle = Enumerable.Range(0, 2).First(x => ((OutCheck)grid.GetRow(x)).OrderCode == "SO1");
            Confirm(view, "取消");
            Pump(() => (int)Store.Rows("outcheck").Single(x => (string)x["OrderCode"] == "SO1")["State"] == 9);
        }
    }
}
