/*
 * Lists transport bills page by page, shows the focused bill's lines below, and adds cancel,
 * confirm and view buttons. SearchAsync matches the keyword against the bill code, and
 * SearchItemsAsync fetches one bill's lines. Open and Cancel both start from the focused bill.
 * Confirming and cancelling are refused unless the bill's State is 0, while viewing works in any
 * state. Open shows frmTransportConfirm and re-runs Search only when the dialog reports a change.
 */
using System.Collections;
using System.Threading.Tasks;
using Elrenex.Wms.Client.Forms;
using Elrenex.Wms.Web;
using Elrenex.Wms.Web.Domain;
using Elrenex.Wms.Web.Reqeust;

namespace Elrenex.Wms.Client.Views
{
    /// <summary>
    /// 运输记录：运输交寄单及其明细，查看、确认到货、取消。
    /// </summary>
    public class TransportsView : OutBillsViewBase<TransportBill>
    {
        public TransportsView()
        {
            // State values 0, 2 and 9 get display names. Both Cancel and the confirm path of Open
            // check for 0 before acting.
            StateNames[0] = "待确认";
            StateNames[2] = "已确认";
            StateNames[9] = "已取消";
            AddColumn("运输单号", "Code", 130);
            AddColumn("单据日期", "BillDate", 100);
            AddColumn("承运商", "ShipperName", 160);
            AddColumn("状态", "State", 70);
            AddColumn("司机", "Driver");
            AddColumn("车牌号", "PlateNumber");
            AddColumn("收货人", "ReceivedBy");
            AddDateColumn("到货时间", "ArrivalTime");
            // These columns go to the lines grid gvItems, not the bill grid.
            AddColumn(gvItems, "出库单号", "SourceCode", 130);
            AddColumn(gvItems, "收货单位", "CustomerName", 160);
            AddWareColumns(gvItems);

            AddButton("取消(&C)", "out.transportbills.cancel", Cancel);
            AddButton("确认(&O)", "out.transportbills.confirm", () => Open(true));
            AddButton("查看(&V)", "out.transportbills.view", () => Open(false));
        }

        protected override async Task<WebPageResponse<TransportBill>> SearchAsync(IWebClient client, string keyword, int pageIndex, int pageSize)
        {
            return await client.ExecuteAsync(new TransportBillSearchRequest { Code = keyword, PageIndex = pageIndex, PageSize = pageSize });
        }

        protected override async Task<IList> SearchItemsAsync(IWebClient client, TransportBill bill)
        {
            var response = await client.ExecuteAsync(new TransportBillItemQueryRequest { BillId = bill.Id });
            // A failed query gives null, not an empty or partial list.
            return response.IsSuccess() ? (IList)response.Data : null;
        }

        private void Open(bool confirm)
        {
            // The action word goes into FocusedBill's prompt. When it returns null the method just
            // stops.
            var bill = FocusedBill(confirm ? "确认" : "查看");
            if (bill == null)
            {
                return;
            }
            // Only confirming needs state 0, so the view button still opens confirmed or cancelled
            // bills.
            if (confirm && bill.State != 0)
            {
                Warn("只能确认待确认的运输单！");
                return;
            }
            // ReadOnly is the inverse of confirm, so view and confirm share one form. IsChanged is
            // read before the using block disposes it.
            using (var frm = new frmTransportConfirm { BillId = bill.Id, ReadOnly = !confirm })
            {
                frm.ShowDialog(this.ParentForm);
                if (frm.IsChanged)
                {
                    Search();
                }
            }
        }

        private void Cancel()
        {
            var bill = FocusedBill("取消");
            if (bill == null)
            {
                return;
            }
            if (bill.State != 0)
            {
                Warn("只能取消待确认的运输单！");
                return;
            }
            // The request carries only the bill Id, while the prompt shows the bill Code.
            Execute($"您确认要取消运输单{bill.Code}吗？", async client => await client.ExecuteAsync(new TransportBillCancelRequest { Id = bill.Id }), "取消成功");
        }
    }
}
