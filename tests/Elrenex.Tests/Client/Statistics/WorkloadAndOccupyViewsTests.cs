/*
 * Checks the workload view, which sums putaway and removal movements by operator, and the occupy
 * view, which lists the lines of open pick bills.
 */
using System.Linq;
using DevExpress.XtraGrid.Views.Grid;
using Elrenex.Wms.Client.Views;
using Elrenex.Wms.Web.Domain;
using Xunit;

namespace Elrenex.Tests.Client.Statistics
{
    public class WorkloadAndOccupyViewsTests : StatisticsTest
    {
        public WorkloadAndOccupyViewsTests(ServerFixture server) : base(server)
        {
        }

        [Fact]
        public void WorkloadSumsPutawaysAndRemovalsByOperator()
        {
            // Two putaway lines (type 4) of SJ1 with package size 10: quantities 25 and 10 give
            // Qty0 35, whole packages 2 + 1 = 3 and loose pieces 5 + 0 = 5.
            Add("stockdetail", new { Type = 4, BillType = 0, CreatedName = "张三", WareId = "W1", SourceCode = "SJ1", Qty = 25, PackageQty = 10 });
            Add("stockdetail", new { Type = 4, BillType = 0, CreatedName = "张三", WareId = "W2", SourceCode = "SJ1", Qty = 10, PackageQty = 10 });
            // A removal (type 5) of -5 is expected as a positive 5 in its own row.
            Add("stockdetail", new { Type = 5, BillType = 0, CreatedName = "张三", WareId = "W1", SourceCode = "XJ1", Qty = -5, PackageQty = 10 });
            // A type 1 movement of 99 belongs to neither row; had it been counted, the sums
            // asserted below would differ.
            Add("stockdetail", new { Type = 1, CreatedName = "张三", WareId = "W1", SourceCode = "RK1", Qty = 99 });
            var view = Show(new WorkloadView());
            var rows = Rows<Workload>(Get<GridView>(view, "gvItems"));

            var putaway = rows.Single(x => x.BillTypeName == "采购上架");
            Assert.Equal(new[] { 35m, 3m, 5m }, new[] { putaway.Qty0, putaway.Pcs0, putaway.Lcl0 });
            // Two distinct wares (W1, W2) give ItemCount0 2, and one source code, SJ1, gives
            // OrderCount0 1.
            Assert.Equal(2, putaway.ItemCount0);
            Assert.Equal(1, putaway.OrderCount0);
            Assert.Equal(5m, rows.Single(x => x.BillTypeName == "销售下架").Qty0);
        }

        [Fact]
        public void OccupyListsLinesOfOpenPickBills()
        {
            // The bill in state 1 is open and the one in state 2 is not, so only JH001's line of 6
            // is expected; JH002's 8 must stay out.
            var open = Add("pick", new { Code = "JH001", State = 1, BillDate = "2024-05-01" });
            var done = Add("pick", new { Code = "JH002", State = 2, BillDate = "2024-05-01" });
            Add("pickitem", new { BillId = open["Id"], WareName = "阿莫西林", BatchNo = "P1", Qty = 6 });
            Add("pickitem", new { BillId = done["Id"], WareName = "阿莫西林", BatchNo = "P1", Qty = 8 });
            var view = Show(new StockOccupyView());

            var row = Rows<StockOccupy>(Get<GridView>(view, "gvItems")).Single();
            Assert.Equal("JH001", row.Code);
            Assert.Equal(6, row.OccupyQty);
        }
    }
}
