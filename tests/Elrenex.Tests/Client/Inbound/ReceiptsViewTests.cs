/*
 * Tests the state guards of the receipt list. 取消 moves a bill in state 1 to state 9. A second
 * cancel, or 查看 with no receipt shown, only raises a dialog.
 */
using Elrenex.Wms.Client.Views;
using Elrenex.Wms.Web.Domain;
using Xunit;

namespace Elrenex.Tests.Client.Inbound
{
    public class ReceiptsViewTests : InboundTest
    {
        public ReceiptsViewTests(ServerFixture server) : base(server)
        {
        }

        [Fact]
        public void CancelShowsLinesThenCancelsOnce()
        {
            var id = Bill("receipt", new { Code = "SH01", State = 1 }, new { WareName = "布洛芬", ArrivalQty = 12 });
            var view = Open(new ReceiptsView(), "SH01", 1, 1);
            Assert.Equal(12m, ((ReceiptItem)Items.GetRow(0)).ArrivalQty);

            Press(view, "取消");
            Pump(() => Bills.RowCount == 1 && ((Receipt)Bills.GetRow(0)).State == 9);
            Assert.Equal(9, (int)Find("receipt", id)["State"]);

            // The bill is now in state 9, so this cancel is refused. The first press already left
            // one dialog, making the refusal Dialogs[1].
            Press(view, "取消");
            Pump(() => Dialogs.Count == 2);
            Assert.Contains("请选择待审核或已审核的单据！", Dialogs[1]);
        }

        [Fact]
        public void ViewNeedsFocusedReceipt()
        {
            // No bill has this code, so Open waits for 0 bills and 查看 finds no focused receipt.
            var view = Open(new ReceiptsView(), "SH-NONE", 0);
            Press(view, "查看");
            Pump(() => Dialogs.Count == 1);
            Assert.Contains("请选择要查看的单据！", Dialogs[0]);
        }
    }
}
