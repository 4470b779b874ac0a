/*
 * Outbound order list with item lines, supporting cancel, rematch, batch delete and CSV export.
 * The constructor sets display labels for states 0 to 4, registers the action buttons and declares
 * the bill and item columns. Cancel accepts orders in state 0 or 1, while rematch picks orders by
 * the Failed flag whatever their state. Both search and export read the shared filters Code,
 * CustomerId, Start and End, and the export request is built when the button is clicked.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using DevExpress.Utils;
using Elrenex.Wms.Web;
using Elrenex.Wms.Web.Domain;
using Elrenex.Wms.Web.Reqeust;

namespace Elrenex.Wms.Client.Views
{
    /// <summary>
    /// 出库单据
    /// </summary>
    public class SalOrdersView : InboundBillsViewBase<OutOrder, OutOrderItem>
    {
        public SalOrdersView()
        {
            SearchAuthority("ord.out.search");
            // States maps the State codes to display labels; this view sets entries 0 to 4.
            States[0] = "待配货";
            States[1] = "已组波";
            States[2] = "拣货中";
            States[3] = "已拣货";
            States[4] = "已复核";
            // Only orders awaiting allocation (0) or already waved (1) can be cancelled; each goes
            // as its own request by Id.
            AddButton("取消(&C)", () => Act("取消", x => x.State == 0 || x.State == 1, "请选择待配货或已组波的单据！", async (client, x) => await client.ExecuteAsync(new OutOrderCancelRequest { Id = x.Id })), "ord.out.cancel");
            // Eligibility depends on the Failed flag, not on State; the authority key here is
            // ord.out.reset.
            AddButton("重新匹配(&R)", () => Act("重新匹配", x => x.Failed, "请选择匹配失败的单据！", async (client, x) => await client.ExecuteAsync(new OutOrderRenewRequest { Id = x.Id })), "ord.out.reset");
            // Delete sends all selected ids in one batch request and passes no authority argument,
            // unlike cancel and rematch.
            AddButton("删除(&D)", () => DeleteSelected(async (client, ids) => await client.ExecuteAsync(new BatchDeleteOutOrderRequest { Ids = ids })));
            // The request is created inside the lambda, so the filters are read at click time, not
            // at construction.
            AddButton("导出(&X)", () => Export("出库单据.csv", new ExportSalOrdersRequest { Start = Start, End = End, CustomerId = CustomerId, Code = Code }));

            AddBillColumn("单号", "Code", 140);
            AddBillColumn("状态", "State", 70);
            AddBillColumn("单据日期", "BillDate", 100, FormatType.DateTime, "yyyy-MM-dd");
            AddBillColumn("货主", "OwnerName");
            AddBillColumn("客户", "CustomerName", 160);
            AddBillColumn("收货药店", "ShopName", 120);
            AddBillColumn("来源单号", "SourceCode", 140);
            AddBillColumn("数量", "Qty", 70);
            AddBillColumn("品种数", "VarietyQty", 70);
            // Failed and FailedReason show which orders the rematch button will accept.
            AddBillColumn("失败", "Failed", 50);
            AddBillColumn("失败原因", "FailedReason", 160);
            AddBillColumn("地址", "Address", 200);
            AddBillColumn("备注", "Remark", 200);
            AddBillColumn("创建人", "CreatedName", 80);
            AddBillColumn("创建时间", "CreatedTime", 140, FormatType.DateTime, "yyyy-MM-dd HH:mm");

            AddItemColumn("序号", "Rowno", 50);
            AddItemColumn("商品编码", "WareCode");
            AddItemColumn("商品名称", "WareName", 160);
            AddItemColumn("规格", "WareSpec");
            AddItemColumn("厂家", "Manufacturer", 160);
            AddItemColumn("批号", "BatchNo");
            AddItemColumn("生产日期", "ProduceDate");
            AddItemColumn("有效期至", "ExpireDate");
            AddItemColumn("数量", "Qty", 80);
            AddItemColumn("单位", "UnitName", 60);
            // Qualified is shown per item line.
            AddItemColumn("合格", "Qualified", 50);
            AddItemColumn("备注", "Remark", 160);
        }

        protected override async Task<WebPageResponse<OutOrder>> SearchAsync(IWebClient client, int pageIndex, int pageSize)
        {
            // Same filter fields as the export request, so export and search cover the same
            // orders.
            return await client.ExecuteAsync(new SearchOutOrderRequest { Code = Code, CustomerId = CustomerId, Start = Start, End = End, PageIndex = pageIndex, PageSize = pageSize });
        }

        protected override async Task<IList<OutOrderItem>> ItemsAsync(IWebClient client, OutOrder bill)
        {
            var response = await client.ExecuteAsync(new QueryOutOrderItemRequest { Id = bill.Id });
            // A failed query yields null instead of the items.
            return response.IsSuccess() ? response.Data : null;
        }
    }
}
