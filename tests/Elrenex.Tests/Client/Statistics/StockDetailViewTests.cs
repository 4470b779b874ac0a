/*
 * Checks that the stock detail view lists both seeded movements, narrows to one by batch number
 * and exports only the rows the search left in the grid.
 */
using System.Linq;
using DevExpress.XtraGrid.Views.Grid;
using Elrenex.Wms.Client.Views;
using Elrenex.Wms.Web.Domain;
using Xunit;

namespace Elrenex.Tests.Client.Statistics
{
    public class StockDetailViewTests : StatisticsTest
    {
        public StockDetailViewTests(ServerFixture server) : base(server)
        {
        }

        [Fact]
        public void SearchesByBatchAndExports()
        {
            Add("stockdetail", new { Type = 1, SourceCode = "RK001", WareName = "阿莫西林", BatchNo = "D1", Qty = 10, CreatedTime = "2024-05-01T10:00:00" });
            Add("stockdetail", new { Type = 2, SourceCode = "CK001", WareName = "阿莫西林", BatchNo = "D2", Qty = -4, CreatedTime = "2024-05-02T10:00:00" });
            var view = Show(new StockDetailView());
            var grid = Get<GridView>(view, "gvItems");
            // Waits for the initial load of both movements before searching.
            Pump(() => grid.RowCount == 2);

            SearchBatch(view, "D2");
            Assert.Equal("CK001", Rows<StockDetail>(grid).Single().SourceCode);

            var text = Export(view);
            Assert.Contains("CK001", text);
            // RK001 belongs to batch D1, which the D2 search filtered out, so the export holds
            // only what the grid shows.
            Assert.DoesNotContain("RK001", text);
        }
    }
}
