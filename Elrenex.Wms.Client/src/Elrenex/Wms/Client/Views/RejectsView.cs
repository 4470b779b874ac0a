/*
 * Lists reject bills page by page, shows the item lines of the focused bill, and lets the user
 * audit, unaudit or complete the selected bills. The constructor registers three action buttons,
 * each with its own authority key and a state test, and then declares the bill and item columns.
 * The base class supplies the filter values Code, CustomerId, Start and End that SearchAsync
 * sends. Audit accepts only State 0, while unaudit and complete accept only State 1.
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
    /// 拒收记录：审核、反审核、完成
    /// </summary>
    public class RejectsView : InboundBillsViewBase<Reject, RejectItem>
    {
        public RejectsView()
        {
            // Authority key that governs searching; each action button instead takes its key as
            // the last AddButton argument.
            SearchAuthority("in.reject.search");
            // Act gets a predicate that picks which selected bills qualify and the message to show
            // when none do; each qualifying bill is sent as its own request carrying only its Id.
            AddButton("审核(&A)", () => Act("审核", x => x.State == 0, "请选择待审核的单据！", async (client, x) => await client.ExecuteAsync(new AuditRejectRequest { Id = x.Id })), "in.reject.audit");
            // Unaudit and complete share the State 1 test and the same warning text, so both act
            // on audited bills only.
            AddButton("反审核(&U)", () => Act("反审核", x => x.State == 1, "请选择已审核的单据！", async (client, x) => await client.ExecuteAsync(new UnAuditRejectRequest { Id = x.Id })), "in.reject.unaudit");
            AddButton("完成(&F)", () => Act("完成", x => x.State == 1, "请选择已审核的单据！", async (client, x) => await client.ExecuteAsync(new CompleteRejectRequest { Id = x.Id })), "in.reject.complete");

            AddBillColumn("单号", "Code", 140);
            AddBillColumn("状态", "State", 70);
            // Bill dates show the day only, while approval and creation times below also show
            // hours and minutes.
            AddBillColumn("退回时间", "BillDate", 100, FormatType.DateTime, "yyyy-MM-dd");
            AddBillColumn("货主", "OwnerName");
            AddBillColumn("供应商", "CustomerName", 160);
            AddBillColumn("来源单号", "SourceCode", 140);
            AddBillColumn("审核人", "ApprovedName", 80);
            AddBillColumn("审核时间", "ApprovedTime", 140, FormatType.DateTime, "yyyy-MM-dd HH:mm");
            AddBillColumn("备注", "Remark", 200);
            AddBillColumn("创建人", "CreatedName", 80);
            AddBillColumn("创建时间", "CreatedTime", 140, FormatType.DateTime, "yyyy-MM-dd HH:mm");

            // Item columns feed the lower grid, which is filled from ItemsAsync for the focused
            // bill.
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
            AddItemColumn("拒收原因", "Reason", 160);
            AddItemColumn("仓库", "WarehouseName");
            AddItemColumn("备注", "Remark", 160);
        }

        protected override async Task<WebPageResponse<Reject>> SearchAsync(IWebClient client, int pageIndex, int pageSize)
        {
            // Paging values come from the base class, so page 2 of size 50 is sent as PageIndex 2,
            // PageSize 50 together with the current filters.
            return await client.ExecuteAsync(new SearchRejectRequest { Code = Code, CustomerId = CustomerId, Start = Start, End = End, PageIndex = pageIndex, PageSize = pageSize });
        }

        protected override async Task<IList<RejectItem>> ItemsAsync(IWebClient client, Reject bill)
        {
            var response = await client.ExecuteAsync(new QueryRejectItemRequest { Id = bill.Id });
            // A failed query yields null instead of the data, so no item list is returned for that
            // bill.
            return response.IsSuccess() ? response.Data : null;
        }
    }
}
