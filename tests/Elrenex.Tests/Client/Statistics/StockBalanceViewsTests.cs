/*
 * Checks the stock balance views: the plain balance with its zero-quantity filter and export, the
 * movements listed for a balance, the near-expiry list and the difference analysis between
 * balances and movements. Balance seeds a balance of ware W1 at location L1, and Movement seeds a
 * stock detail for the same ware and location, so batch numbers alone tell the tests' records
 * apart.
 */
using System;
using System.Linq;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using Elrenex.Wms.Client.Views;
using Elrenex.Wms.Web.Domain;
using Xunit;

namespace Elrenex.Tests.Client.Statistics
{
    public class StockBalanceViewsTests : StatisticsTest
    {
        public StockBalanceViewsTests(ServerFixture server) : base(server)
        {
        }

        /// <summary>
        /// The expiry date defaults to 2030-01-01 and NearExpiryDays to null; only the near-expiry
        /// test passes both.
        /// </summary>
        private string Balance(string batchNo, decimal qty, string expireDate = "2030-01-01", int? days = null)
        {
            return (string)Add("stockbalance", new { WareId = "W1", WareName = "阿莫西林", BatchNo = batchNo, LocationId = "L1", LocationCode = "A-01", Qty = qty, ExpireDate = expireDate, NearExpiryDays = days })["Id"];
        }

        private void Movement(string batchNo, decimal qty, string sourceCode)
        {
            // Type 1 for a positive quantity and 2 otherwise, so a zero quantity counts as type 2.
            Add("stockdetail", new { Type = qty > 0 ? 1 : 2, WareId = "W1", BatchNo = batchNo, LocationId = "L1", Qty = qty, SourceCode = sourceCode });
        }

        [Fact]
        public void BalanceLeavesOutZeroUnlessAskedAndExports()
        {
            // Two balances of batch B1, one of them zero: the default search shows only the 5, and
            // with chkZero checked both rows appear.
            Balance("B1", 5);
            Balance("B1", 0);
            var view = Show(new StockBalanceView());
            var grid = Get<GridView>(view, "gvItems");

            SearchBatch(view, "B1");
            Assert.Equal(5, Rows<StockBalance>(grid).Single().Qty);
            Get<CheckEdit>(view, "chkZero").Checked = true;
            SearchBatch(view, "B1");
            Assert.Equal(2, grid.RowCount);

            var text = Export(view);
            // Three non-empty lines are expected for the two rows shown.
            Assert.Equal(3, text.Split(new[] { '\n' }, StringSplitOptions.RemoveEmptyEntries).Length);
        }

        [Fact]
        public void BalanceTracksItsMovements()
        {
            // Balance 7 matches its movements, 10 - 3; the B9 movement is another batch and must
            // not appear among B2's lines.
            Balance("B2", 7);
            Movement("B2", 10, "RK002");
            Movement("B2", -3, "CK002");
            Movement("B9", 1, "RK009");
            var view = Show(new StockBalanceView());
            SearchBatch(view, "B2");

            var lines = Get<GridView>(view, "gvLines");
            Pump(() => lines.RowCount == 2);
            // The lines keep the order in which the movements were added.
            Assert.Equal(new[] { "RK002", "CK002" }, Rows<StockDetail>(lines).Select(x => x.SourceCode));
        }

        [Fact]
        public void NearExpiryListsBalancesWithinTheirDaysAndExports()
        {
            // N1 expires in 10 days, inside its 30-day window; N2 expires in 400 days, outside it,
            // so only N1 is listed.
            Balance("N1", 3, DateTime.Today.AddDays(10).ToString("yyyy-MM-dd"), 30);
            Balance("N2", 3, DateTime.Today.AddDays(400).ToString("yyyy-MM-dd"), 30);
            var view = Show(new NearExpiryStockBalanceView());
            var grid = Get<GridView>(view, "gvItems");

            Assert.Equal("N1", Rows<StockBalance>(grid).Single(x => x.BatchNo.StartsWith("N")).BatchNo);
            SearchBatch(view, "N1");
            Assert.Contains("N1", Export(view));
        }

        [Fact]
        public void DifferencesListBalancesThatDisagreeWithTheirMovements()
        {
            // C1 agrees with its movements (10 - 3 = 7), while C2 holds 5 against a single
            // movement of 3, so only C2 is listed, with RK004 as its one line.
            Balance("C1", 7);
            Movement("C1", 10, "RK003");
            Movement("C1", -3, "CK003");
            Balance("C2", 5);
            Movement("C2", 3, "RK004");
            var view = Show(new StockBalanceDifferenceAnalysisView());
            var grid = Get<GridView>(view, "gvItems");

            Assert.Equal("C2", Rows<StockBalance>(grid).Single(x => x.BatchNo.StartsWith("C")).BatchNo);
            Assert.Equal("RK004", Rows<StockDetail>(Get<GridView>(view, "gvLines")).Single().SourceCode);
        }
    }
}
