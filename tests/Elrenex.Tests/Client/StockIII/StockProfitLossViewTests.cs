using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using Elrenex.Wms.Client.Views;
using Elrenex.Wms.Web.Domain;
using Newtonsoft.Json.Linq;
using Xunit;

namespace Elrenex.Tests.Client.StockIII
{
    public class StockProfitLossViewTests : StockIIITest
    {
        private readonly JObject profit;
        private readonly JObject loss;

        public StockProfitLossViewTests(ServerFixture server) : base(server)
        {
            profit = AddBill("stockprofitloss", new { Code = "PYPD01", Type = 0, State = 0 }, new { WareName = "阿莫西林", Qty = 2m });
            loss = AddBill("stockprofitloss", new { Code = "PKPD01", Type = 1, State = 0 }, new { WareName = "布洛芬", Qty = 2m });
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
            Pump(() => grid.RowCount == 0);
        }

        [Fact]
        public void LosssViewBooksLossBill()
        {
            var view = Open(new StockLosssView(), 1, 1);
            Press(view, "过账", DialogResult.OK);
            Pump(() => (int)loss["State"] == 2);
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
            profit["State"] = 9;
            Press(view, "过账", DialogResult.OK);
            Assert.Contains("请选择待过账的单据！", string.Join("|", Dialogs));
            Assert.Equal(9, (int)profit["State"]);
        }
    }
}
