/*
 * Builds a paged list of receipt bills with a grid of item lines for the selected bill. The
 * constructor registers permission keys, toolbar buttons and the columns of both grids. The base
 * class calls SearchAsync for each page of bills, passing the inherited filters Code, CustomerId,
 * Start and End along with the paging values. It calls ItemsAsync to load the lines of one bill.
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
    /// 收货记录（主菜单与收货登记的历史按钮都打开此页）
    /// </summary>
    public class ReceiptsView : InboundBillsViewBase<Receipt, ReceiptItem>
    {
        public ReceiptsView()
        {
            // Each permission is given as a pair of keys, in.receiptsearch.* and in.receipt.*,
            // matching the two places the summary says open this page.
            SearchAuthority("in.receiptsearch.refresh", "in.receipt.search");
            AddButton("查看(&V)", View, "in.receiptsearch.view", "in.receipt.view");
            // Cancel is offered only for bills whose State is 0 or 1, which the warning text names
            // as pending-review and reviewed bills.
            AddButton("取消(&C)", () => Act("取消", x => x.State == 0 || x.State == 1, "请选择待审核或已审核的单据！", async (client, x) => await client.ExecuteAsync(new CancelReceiptRequest { Id = x.Id })), "in.receiptsearch.cancel", "in.receipt.cancel");

            AddBillColumn("单号", "Code", 140);
            AddBillColumn("状态", "State", 70);
            AddBillColumn("单据日期", "BillDate", 100, FormatType.DateTime, "yyyy-MM-dd");
            AddBillColumn("货主", "OwnerName");
            AddBillColumn("供应商", "CustomerName", 160);
            AddBillColumn("来源单号", "SourceCode", 140);
            AddBillColumn("采购员", "Purchaser", 80);
            AddBillColumn("送货单号", "DeliveryCode");
            AddBillColumn("冷链", "IsCold", 50);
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
            AddItemColumn("到货数量", "ArrivalQty", 80);
            AddItemColumn("数量", "Qty", 80);
            AddItemColumn("拒收数量", "RejectQty", 80);
            AddItemColumn("拒收原因", "RejectReason", 120);
            AddItemColumn("单位", "UnitName", 60);
            AddItemColumn("仓库", "WarehouseName");
            AddItemColumn("库位", "LocationName");
            AddItemColumn("备注", "Remark", 160);
        }

        protected override async Task<WebPageResponse<Receipt>> SearchAsync(IWebClient client, int pageIndex, int pageSize)
        {
            // The page index and page size are passed to the request exactly as the base class
            // gives them.
            return await client.ExecuteAsync(new SearchReceiptRequest { Code = Code, CustomerId = CustomerId, Start = Start, End = End, PageIndex = pageIndex, PageSize = pageSize });
        }

        protected override async Task<IList<ReceiptItem>> ItemsAsync(IWebClient client, Receipt bill)
        {
            var response = await client.ExecuteAsync(new QueryReceiptItemRequest { Id = bill.Id });
            // A failed response yields null rather than an empty list, so callers must handle
            // null.
            return response.IsSuccess() ? response.Data : null;
        }

        /// <summary>
        /// 在收货登记中只读查看焦点收货单
        /// </summary>
        private void View()
        {
            // Nothing is opened when Focused returns null.
            var receipt = Focused("查看", null, null);
            if (receipt != null)
            {
                // The tab title is the fixed prefix plus the bill code, and the view gets
                // receipt.Clone() instead of the grid's own row object.
                this.GetService<IDocumentService>().CreateDocument("收货单" + receipt.Code, new ReceiptView(receipt.Clone()), null, true);
            }
        }
    }
}
