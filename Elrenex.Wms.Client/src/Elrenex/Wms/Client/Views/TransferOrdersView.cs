/*
 * Lists location transfer orders with their pull and putaway quantities, and the selected order's
 * lines with both the source and target locations. State codes 0, 1, 2 and 9 are given captions.
 * One action is added: cancel, registered with a predicate that requires state 0, a refusal
 * message, and a request built from the order id.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Elrenex.Wms.Web;
using Elrenex.Wms.Web.Domain;
using Elrenex.Wms.Web.Reqeust;

namespace Elrenex.Wms.Client.Views
{
    /// <summary>
    /// 货位转移记录
    /// </summary>
    public class TransferOrdersView : OrdersViewBase<TransferOrder, TransferOrderItem>
    {
        public TransferOrdersView()
        {
            // Only codes 0, 1, 2 and 9 are given captions.
            States[0] = "新建";
            States[1] = "处理中";
            States[2] = "已完成";
            States[9] = "已取消";
            AddColumn(gvBills, "单据编号", "Code", 137);
            AddColumn(gvBills, "单据日期", "BillDate", 114, DevExpress.Utils.FormatType.DateTime, "d");
            AddColumn(gvBills, "状态", "State", 91);
            AddColumn(gvBills, "数量", "Qty", 90);
            AddColumn(gvBills, "下架数量", "PullQty", 90);
            AddColumn(gvBills, "上架数量", "PutawayQty", 90);
            AddColumn(gvBills, "创建人", "CreatedName");
            AddColumn(gvBills, "创建时间", "CreatedTime", 137, DevExpress.Utils.FormatType.DateTime, "f");
            AddColumn(gvBills, "备注", "Remark", 200);
            AddItemColumns();
            AddColumn(gvItems, "原货位", "LocationName");
            AddColumn(gvItems, "目标货位", "PutawayLocationName");
            // Searching requires the search authority, and cancel is registered with its own
            // authority code.
            btnSearch.Enabled = WmsAppliction.Current.HasAuthority("sto.transfers.search");
            AddAction("取消(&C)", "取消", "sto.transfers.cancel", x => x.State == 0, "请选择新建的单据！",
                (client, x) => client.ExecuteAsync(new CancelTransferOrderRequest { Id = x.Id }));
        }

        protected override async Task<WebPageResponse<TransferOrder>> SearchAsync(IWebClient client, string keyword, DateTime? start, DateTime? end, int pageIndex, int pageSize)
        {
            return await client.ExecuteAsync(new SearchTransferOrderRequest { Code = keyword, Start = start, End = end, PageIndex = pageIndex, PageSize = pageSize });
        }

        protected override async Task<IList<TransferOrderItem>> ItemsAsync(IWebClient client, TransferOrder bill)
        {
            var response = await client.ExecuteAsync(new QueryTransferOrderItemRequest { BillId = bill.Id });
            // Returns null rather than an empty list when loading fails.
            return response.IsSuccess() ? response.Data : null;
        }
    }
}
