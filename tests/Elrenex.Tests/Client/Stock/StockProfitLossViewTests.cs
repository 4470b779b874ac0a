/*
 * Tests the profit and loss views over two new bills (State 0) put in the store: a profit bill of
 * Type 0 and a loss bill of Type 1 for ware W2, batch B1, at location L1. The tests search, book
 * (过账) and cancel (取消) through the views' buttons. They then read back the bill and stock records,
 * whose State the views move to 2 after booking and to 9 after cancelling.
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
    public class StockProfitLossViewTests : StockIIITest
    {
        private readonly JObject profit;
        private readonly JObject loss;

        public StockProfitLossViewTests(ServerFixture server) : base(server)
        {
            profit = AddBill("stockprofitloss", new { Code = "PYPD01", Type = 0, State = 0 }, new { WareName = "阿莫西林", Qty = 2m });
            loss = AddBill("stockprofitloss", new { Code = "PKPD01", Type = 1, State = 0 }, new { WareId = "W2", WareName = "布洛芬", BatchNo = "B1", LocationId = "L1", Qualified = true, Qty = 2m });
        }

        [Fact]
        public void ProfitsViewSearchesProfitBillsByCode()
        {
            var view = Open(new StockProfitsView(), 1, 1);
            var grid = Get<GridView>(view, "gvItems");
            Assert.Equal("PYPD01", ((StockProfitLoss)grid.GetRow(0)).Code);
            Assert.Equal("阿莫西林", ((StockProfitLossItem)Get<GridView>(view, "gvLines").GetRow(0)).WareName);
            Get<SearchControl>(view, "beFind").Text = "PKPD01";
            Press(view, "查询");
            // Searching the profits view for the loss bill's code leaves no rows, so this view
            // lists only the profit bill.
            Pump(() => grid.RowCount == 0);
        }

        [Fact]
        public void LosssViewBooksLossBillOffTheStock()
        {
            // The balance matches the loss line on ware, batch, location and qualified flag, so
            // booking draws on it.
            Add("stockbalance", new { WareId = "W2", BatchNo = "B1", LocationId = "L1", Qualified = true, Qty = 10m });
            var view = Open(new StockLosssView(), 1, 1);
            Press(view, "过账", DialogResult.OK);
            Pump(() => (int)loss["State"] == 2);
            // A stock of 10 less the loss line's 2 leaves 8.
            Assert.Equal(8m, Stock("W2", "L1").Qty);
        }

        [Fact]
        public void LossBeyondTheStockIsRefused()
        {
            // Only 1 is in stock against a loss line of 2.
            Add("stockbalance", new { WareId = "W2", BatchNo = "B1", LocationId = "L1", Qualified = true, Qty = 1m });
            var view = Open(new StockLosssView(), 1, 1);
            Press(view, "过账", DialogResult.OK);
            Pump(() => Dialogs.Any(x => x.Contains("库存不足：布洛芬 批号B1")));
            // The refused booking changes nothing: the bill stays at state 0 and the stock stays
            // at 1.
            Assert.Equal(new[] { 0m, 1m }, new[] { (decimal)loss["State"], Stock("W2", "L1").Qty });
        }

        [Fact]
        public void CancelProfitBill()
        {
            var view = Open(new StockProfitsView(), 1);
            Press(view, "取消", DialogResult.OK);
            Pump(() => (int)profit["State"] == 9);
        }

        [Fact]
        public void BookingReadsTheBillsStateAgain()
        {
            var view = Open(new StockProfitsView(), 1);
            // The state is changed in the store after the view has loaded it, so the refusal below
            // only happens if booking reads the bill's state again instead of trusting the shown
            // row.
            profit["State"] = 9;
            Press(view, "过账", DialogResult.OK);
            Assert.Contains("请选择待过账的单据！", string.Join("|", Dialogs));
            // The cancelled bill keeps state 9; booking did not touch it.
            Assert.Equal(9, (int)profit["State"]);
        }
    }
}
