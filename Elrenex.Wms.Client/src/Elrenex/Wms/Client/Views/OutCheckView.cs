/*
 * Lets the user enter an outbound order code, lists matching orders in state 3 with their picked
 * items, and confirms the check as type 0 through the base class. Two extra buttons build on that
 * flow. The first confirms the check and then prints the outbound bill, but only when the base
 * confirmation hands back an OutOrder. The second sends the focused order's loaded items to create
 * box tags. Both depend on the order grid's focused row and on Items holding that row's items.
 */
using System.Collections;
using System.Collections.Generic;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Elrenex.Wms.Client.Common;
using Elrenex.Wms.Client.Services;
using Elrenex.Wms.Web;
using Elrenex.Wms.Web.Domain;
using Elrenex.Wms.Web.Reqeust;

namespace Elrenex.Wms.Client.Views
{
    /// <summary>
    /// 按单复核：按出库单号查出已拣货的出库单，复核其全部拣货明细；可复核后打印出库单，或生成箱签。
    /// </summary>
    public class OutCheckView : OutCheckViewBase
    {
        public OutCheckView() : base("出库单号", "out.check.search", "out.check.confirm")
        {
            AddColumn(gvOrders, "出库单号", "Code", 130);
            AddColumn(gvOrders, "来源单号", "SourceCode", 130);
            AddColumn(gvOrders, "单据日期", "BillDate");
            AddColumn(gvOrders, "客户", "CustomerName", 160);
            AddColumn(gvOrders, "地址", "Address", 200);
            AddColumn(gvOrders, "数量", "Qty", 70);
            AddButton("生成箱签(&T)", "out.check.taggenerate", CreatePrintTag);
            AddButton("复核并打印(&P)", "out.check.confirmandprint", ConfirmAndPrint);
        }

        protected override int CheckType => 0;

        protected override async Task<IList> SearchAsync(IWebClient client, string code)
        {
            // A page size of int.MaxValue brings every match back on one page, and only orders in
            // state 3 are asked for.
            var request = new SearchOutOrderRequest { Code = code, PageIndex = 1, PageSize = int.MaxValue };
            request.States.Add(3);
            var response = await client.ExecuteAsync(request);
            return response.IsSuccess() ? (IList)response.Data : null;
        }

        protected override async Task<IList<PickOrderItem>> SearchItemsAsync(IWebClient client, ModelBase order)
        {
            // Items are looked up by SourceId, the outbound order's id, and only picked items are
            // requested.
            var response = await client.ExecuteAsync(new QueryPickedPickOrderItemRequest { SourceId = order.Id });
            return response.IsSuccess() ? response.Data : null;
        }

        private async void ConfirmAndPrint()
        {
            // ConfirmAsync returns null on a missing selection, a quantity mismatch, a cancelled
            // prompt or a server error, so printing follows only a successful check. The order
            // comes from its return value because a successful check clears the grids.
            if (await ConfirmAsync() is OutOrder order)
            {
                // The bill is printed for the confirmed order's id; the user name is null when
                // there is no current user.
                this.GetService<IPrintService>().Print(PrintCode.OUT_BILL, new Dictionary<string, object>
                {
                    ["orderid"] = order.Id,
                    ["username"] = WmsAppliction.Current.User?.Name
                });
            }
        }

        private async void CreatePrintTag()
        {
            // Items falls back to an empty list when nothing is loaded, so the count check also
            // covers an order whose items never loaded.
            if (!(gvOrders.GetFocusedRow() is OutOrder order) || Items.Count == 0)
            {
                XtraMessageBox.Show(this, "请选择要生成箱签的单据！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            // Unlike confirmation, this asks no question and leaves both grids as they are.
            var response = await this.GetService<IWebClient>().ExecuteAsync(PrintTags.Create(order.Id, Items));
            if (response.IsSuccess())
            {
                alertControl.ShowSuccess(this.ParentForm, "提示", "箱签已生成");
            }
            else
            {
                XtraMessageBox.Show(this, response.Msg, "提示", MessageBoxButtons.OK, MessageBoxIcon.Stop);
            }
        }
    }
}
