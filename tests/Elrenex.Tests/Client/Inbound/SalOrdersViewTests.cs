/*
 * Tests the outbound order list, whose orders are stored as outorder. 取消 moves an order to state
 * 9. 重新匹配 applies only to orders flagged Failed. 删除 removes the selected order.
 */
using System.Linq;
using Elrenex.Wms.Client.Views;
using Elrenex.Wms.Web.Domain;
using Xunit;

namespace Elrenex.Tests.Client.Inbound
{
    public class SalOrdersViewTests : InboundTest
    {
        public SalOrdersViewTests(ServerFixture server) : base(server)
        {
        }

        [Fact]
        public void CancelShowsLinesThenCancels()
        {
            var id = Bill("outorder", new { Code = "CK01", State = 0 }, new { WareName = "感冒灵", Qty = 3 });
            var view = Open(new SalOrdersView(), "CK01", 1, 1);
            Assert.Equal("感冒灵", ((OutOrderItem)Items.GetRow(0)).WareName);

            Press(view, "取消");
            Pump(() => Bills.RowCount == 1 && ((OutOrder)Bills.GetRow(0)).State == 9);
            Assert.Equal(9, (int)Find("outorder", id)["State"]);
        }

        [Fact]
        public void RenewFailedOrderOnly()
        {
            // The order starts in state 3 with Failed set and a FailedReason. 重新匹配 clears Failed
            // in the grid and sets the stored state to 0.
            var id = Bill("outorder", new { Code = "CK02", State = 3, Failed = true, FailedReason = "库存不足" });
            var view = Open(new SalOrdersView(), "CK02");
            Press(view, "重新匹配");
            Pump(() => Bills.RowCount == 1 && !((OutOrder)Bills.GetRow(0)).Failed);
            Assert.Equal(0, (int)Find("outorder", id)["State"]);

            // The order is no longer failed, so a second 重新匹配 only shows the refusal.
            Press(view, "重新匹配");
            Pump(() => Dialogs.Last().Contains("请选择匹配失败的单据！"));
        }

        [Fact]
        public void DeleteSelected()
        {
            var id = Bill("outorder", new { Code = "CK03", State = 0 });
            var view = Open(new SalOrdersView(), "CK03");
            // 删除 acts on selected rows, so row 0 is selected first.
            Bills.SelectRow(0);
            Press(view, "删除");
            Pump(() => Bills.RowCount == 0);
            Assert.Null(Find("outorder", id));
        }
    }
}
