/*
 * Lists inbound orders in a grid filtered by code, supplier and date, with their item lines. It
 * adds receipt, forced completion, delete and CSV export actions. The filters Code, CustomerId,
 * Start and End come from the base class and feed both SearchAsync and the export request. Receipt
 * opens a receipt document for an audited order, while the other actions go through the base
 * helpers Act, DeleteSelected and Export.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using DevExpress.Utils;
using Elrenex.Wms.Client.Services;
using Elrenex.Wms.Web;
using Elrenex.Wms.Web.Domain;
using Elrenex.Wms.Web.Reqeust;

namespace Elrenex.Wms.Client.Views
{
    /// <summary>
    /// 入库单据
    /// </summary>
    public class PurOrdersView : InboundBillsViewBase<InOrder, InOrderItem>
    {
        /// <summary>
        /// 已审核，可收货（与 frmInOrders 相同）
        /// </summary>
        private const int STATE_AUDITED = 3;

        public PurOrdersView()
        {
            // Gives state 3 its label. Receipt is offered only for orders in this state.
            States[STATE_AUDITED] = "已审核";
            AddButton("收货(&R)", Receipt, "ord.in.receipt");
            // Forced completion is refused for states 2 and 9. For example, an order at State 3
            // passes the predicate, while one at State 2 gets the warning text.
            AddButton("强制完成(&F)", () => Act("强制完成", x => x.State != 2 && x.State != 9, "请选择未完成的订单！", async (client, x) => await client.ExecuteAsync(new InOrderForceRequest { Id = x.Id })), "ord.in.force");
            AddButton("删除(&D)", () => DeleteSelected(async (client, ids) => await client.ExecuteAsync(new BatchDeleteInOrderRequest { Ids = ids })), "ord.in.cancel");
            // The export request is built when the button is clicked, so it uses the filter values
            // current at that moment. No authority code is passed for export.
            AddButton("导出(&X)", () => Export("入库单据.csv", new ExportPurOrdersRequest { Start = Start, End = End, CustomerId = CustomerId, Code = Code }));
            SearchAuthority("ord.in.search");

            AddBillColumn("单号", "Code", 140);
            AddBillColumn("状态", "State", 70);
            AddBillColumn("单据日期", "BillDate", 100, FormatType.DateTime, "yyyy-MM-dd");
            AddBillColumn("货主", "OwnerName");
            AddBillColumn("供应商", "CustomerName", 160);
            AddBillColumn("来源单号", "SourceCode", 140);
            AddBillColumn("采购员", "Purchaser", 80);
            AddBillColumn("送货单号", "DeliveryCode");
            AddBillColumn("到货日期", "ArrivalDate", 100, FormatType.DateTime, "yyyy-MM-dd");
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
            AddItemColumn("收货数量", "ReceiptQty", 80);
            AddItemColumn("拒收数量", "RejectedQty", 80);
            AddItemColumn("备注", "Remark", 160);
        }

        protected override async Task<WebPageResponse<InOrder>> SearchAsync(IWebClient client, int pageIndex, int pageSize)
        {
            return await client.ExecuteAsync(new SearchInOrderRequest { Code = Code, CustomerId = CustomerId, Start = Start, End = End, PageIndex = pageIndex, PageSize = pageSize });
        }

        protected override async Task<IList<InOrderItem>> ItemsAsync(IWebClient client, InOrder bill)
        {
            var response = await client.ExecuteAsync(new QueryInOrderItemRequest { Id = bill.Id });
            // A failed item query gives null rather than an empty list.
            return response.IsSuccess() ? response.Data : null;
        }

        /// <summary>
        /// 已审核的订单在收货登记中收货
        /// </summary>
        private void Receipt()
        {
            // A null result ends the method here. Otherwise the order has passed the State == 3
            // check.
            var order = Focused("收货", x => x.State == STATE_AUDITED, "请选择已审核的订单！");
            if (order == null)
            {
                return;
            }
            // The receipt view gets order.Clone() rather than the grid row itself.
            this.GetService<IDocumentService>().CreateDocument("收货登记", new ReceiptView(order.Clone()), null, true);
        }
    }
}
