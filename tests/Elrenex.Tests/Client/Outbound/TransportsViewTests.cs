/*
 * Tests confirming and cancelling transport bills. Open checks one order and creates bill YS01
 * from all three check lines through the client, then shows the view with that bill and its lines.
 * The arrival dialog is filled from an Answer callback, and cancelling a bill releases its lines
 * for transport again.
 */
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using Elrenex.Wms.Client.Views;
using Elrenex.Wms.Web.Domain;
using Elrenex.Wms.Web.Reqeust;
using Xunit;

namespace Elrenex.Tests.Client.Outbound
{
    public class TransportsViewTests : OutboundTest
    {
        public TransportsViewTests(ServerFixture server) : base(server)
        {
        }

        /// <summary>
        /// Arranges one pending bill of three lines and waits until the view has loaded it. It
        /// hands back the bill grid, and the view through the out parameter.
        /// </summary>
        private GridView Open(out TransportsView view)
        {
            Checked("SO1");
            var request = new TransportBillCreateRequest { Code = "YS01" };
            foreach (var line in Store.Rows("outcheckitem").ToList())
            {
                request.Items.Add(new TransportBillItem { SourceItemId = (string)line["Id"], WareId = (string)line["WareId"], Qty = (decimal)line["Qty"] });
            }
            Assert.True(Wait(Client.ExecuteAsync(request)).IsSuccess());
            view = Show(new TransportsView());
            var grid = Get<GridView>(view, "gvBills");
            Pump(() => grid.RowCount == 1);
            var items = Get<GridView>(view, "gvItems");
            Pump(() => items.RowCount == 3);
            return grid;
        }

        [Fact]
        public void ConfirmsTheArrivalThroughItsDialog()
        {
            var grid = Open(out var view);
            // The dialog is filled after the answering tick returns, so that its own message box is answered too.
            Answer(form => form.BeginInvoke(new System.Action(() =>
            {
                // Waits for the dialog to load the bill's code before acting on it.
                Pump(() => Get<TextEdit>(form, "txtCode").Text == "YS01");
                // The first save is made with no receiver, so it records the receiver prompt
                // before the field is filled.
                Click(Get<SimpleButton>(form, "btnSave"));
                Get<TextEdit>(form, "txtReceivedBy").Text = "李四";
                Click(Get<SimpleButton>(form, "btnSave"));
            })));
            Click(Button(view, "确认"));
            Pump(() => (int)Store.Rows("transportbill").Single()["State"] == 2);
            // The prompt from the first save is the second dialog recorded.
            Assert.Contains("请输入收货人！", Dialogs[1]);
            Assert.Equal("李四", (string)Store.Rows("transportbill").Single()["ReceivedBy"]);

            Pump(() => grid.RowCount == 1 && ((TransportBill)grid.GetRow(0)).State == 2);
            Click(Button(view, "取消"));
            // A confirmed bill at state 2 can no longer be cancelled.
            Assert.Contains("只能取消待确认的运输单！", Dialogs.Last());
        }

        [Fact]
        public void CancelFreesTheCheckedLines()
        {
            Open(out var view);
            Confirm(view, "取消");
            Pump(() => (int)Store.Rows("transportbill").Single()["State"] == 9);
            // Cancelling sets every check line's TransportState back to 0, so the lines can be
            // sent again.
            Assert.All(Store.Rows("outcheckitem"), x => Assert.Equal(0, (int)x["TransportState"]));
        }
    }
}
