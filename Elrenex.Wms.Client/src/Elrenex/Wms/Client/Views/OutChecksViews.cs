/*
 * Pages through check records using OutBillsViewBase and shows the items of the selected record.
 * State 0 displays as checked, state 9 as cancelled, and the TransportState column displays as not
 * shipped or shipped. The cancel button works on the focused record only if it is still in state 0
 * and not shipped. It then sends the cancel request through the base Execute, which asks first.
 */
using System.Collections;
using System.Threading.Tasks;
using Elrenex.Wms.Web;
using Elrenex.Wms.Web.Domain;
using Elrenex.Wms.Web.Reqeust;

namespace Elrenex.Wms.Client.Views
{
    /// <summary>
    /// 复核记录：出库复核单及其明细，取消未交寄的复核单。
    /// </summary>
    public class OutChecksViews : OutBillsViewBase<OutCheck>
    {
        public OutChecksViews()
        {
            StateNames[0] = "已复核";
            StateNames[9] = "已取消";
            AddColumn("复核单号", "Code", 130);
            AddColumn("出库单号", "OrderCode", 130);
            AddColumn("客户", "CustomerName", 160);
            AddColumn("状态", "State", 70);
            AddColumn("交寄", "TransportState", 60);
            AddColumn("复核人", "CheckName1");
            AddColumn("复核时间", "CheckTime1", 140);
            gvBills.CustomColumnDisplayText += (s, e) =>
            {
                // Any non-zero transport state displays as shipped.
                if (e.Column.FieldName == "TransportState" && e.Value is int state)
                {
                    e.DisplayText = state == 0 ? "未交寄" : "已交寄";
                }
            };
            AddWareColumns(gvItems);
            AddColumn(gvItems, "箱码", "BoxCode");

            AddButton("取消(&C)", "out.checks", Cancel);
        }

        protected override async Task<WebPageResponse<OutCheck>> SearchAsync(IWebClient client, string keyword, int pageIndex, int pageSize)
        {
            return await client.ExecuteAsync(new SearchOutCheckRequest { Code = keyword, PageIndex = pageIndex, PageSize = pageSize });
        }

        protected override async Task<IList> SearchItemsAsync(IWebClient client, OutCheck bill)
        {
            // Items are queried by BillId, the check record's id.
            var response = await client.ExecuteAsync(new QueryOutCheckItemRequest { BillId = bill.Id });
            return response.IsSuccess() ? (IList)response.Data : null;
        }

        private void Cancel()
        {
            // FocusedBill yields null when there is nothing to act on, and the action then stops.
            var bill = FocusedBill("取消");
            if (bill == null)
            {
                return;
            }
            // Cancelled records (state 9) and shipped ones are refused before any request.
            if (bill.State != 0 || bill.TransportState != 0)
            {
                Warn("只能取消未交寄的复核单！");
                return;
            }
            Execute($"您确认要取消复核单{bill.Code}吗？", async client => await client.ExecuteAsync(new CancelOutCheckOrderRequest { Id = bill.Id }), "取消成功");
        }
    }
}
