/*
 * Lists opening-stock bills with audit actions. State 0 means awaiting audit and 1 means audited.
 * Audit and delete act only on state 0 and unaudit only on state 1, each with its own authority
 * key and its own request for the selected bill. SearchAsync pages bills by keyword and date
 * range, and ItemsAsync loads a bill's lines, giving null when the query fails.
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
    /// 库存初装记录
    /// </summary>
    public class StockEntrysView : OrdersViewBase<StockEntry, StockEntryItem>
    {
        public StockEntrysView()
        {
            // These are captions for the State values; the action conditions below test the same 0
            // and 1.
            States[0] = "待审核";
            States[1] = "已审核";
            AddColumn(gvBills, "单据编号", "Code", 137);
            AddColumn(gvBills, "单据日期", "BillDate", 114, DevExpress.Utils.FormatType.DateTime, "d");
            AddColumn(gvBills, "状态", "State", 91);
            AddColumn(gvBills, "货主", "OwnerName", 160);
            AddColumn(gvBills, "经办人", "ClientName");
            AddColumn(gvBills, "审批人", "ApprovedName");
            AddColumn(gvBills, "审批时间", "ApprovedTime", 137, DevExpress.Utils.FormatType.DateTime, "f");
            AddColumn(gvBills, "创建人", "CreatedName");
            AddColumn(gvBills, "创建时间", "CreatedTime", 137, DevExpress.Utils.FormatType.DateTime, "f");
            AddColumn(gvBills, "备注", "Remark", 200);
            // The line columns are added by AddItemColumns rather than listed here.
            AddItemColumns();
            // Search needs sto.inventries.search.
            btnSearch.Enabled = WmsAppliction.Current.HasAuthority("sto.inventries.search");
            AddAction("审核(&A)", "审核", "sto.inventries.audit", x => x.State == 0, "请选择待审核的单据！",
                (client, x) => client.ExecuteAsync(new StockEntryAuditRequest { Id = x.Id }));
            AddAction("反审核(&U)", "反审核", "sto.inventries.unaudit", x => x.State == 1, "请选择已审核的单据！",
                (client, x) => client.ExecuteAsync(new StockEntryUnAuditRequest { Id = x.Id }));
            // Delete uses the cancel authority key and, like audit, accepts only bills still
            // awaiting audit.
            AddAction("删除(&D)", "删除", "sto.inventries.cancel", x => x.State == 0, "请选择待审核的单据！",
                (client, x) => client.ExecuteAsync(new StockEntryDeleteRequest { Id = x.Id }));
        }

        protected override async Task<WebPageResponse<StockEntry>> SearchAsync(IWebClient client, string keyword, DateTime? start, DateTime? end, int pageIndex, int pageSize)
        {
            return await client.ExecuteAsync(new StockEntrySearchRequest { Keyword = keyword, Start = start, End = end, PageIndex = pageIndex, PageSize = pageSize });
        }

        protected override async Task<IList<StockEntryItem>> ItemsAsync(IWebClient client, StockEntry bill)
        {
            var response = await client.ExecuteAsync(new StockEntryItemQueryRequest { BillId = bill.Id });
            return response.IsSuccess() ? response.Data : null;
        }
    }
}
