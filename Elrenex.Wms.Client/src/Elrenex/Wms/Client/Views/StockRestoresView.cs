/*
 * Lists stop-resume bills with their lines and offers audit, unaudit, complete and cancel actions,
 * each of which sends one request keyed by the bill id. The search authority is checked on first
 * load. SearchAsync builds a paged request from the code, the date range and an optional single
 * state. ItemsAsync loads the lines of one bill.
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
    /// 停售恢复记录
    /// </summary>
    public class StockRestoresView : StockBillsView<StockRestore, StockRestoreItem>
    {
        public StockRestoresView()
        {
            AddItemColumn("停售数量", "StopQty", 80);
            AddItemColumn("恢复数量", "Qty", 80);
            AddItemColumn("恢复原因", "Reason", 120);
            // Each action is registered with a caption, a number, its own authority code and a
            // request builder. Audit and cancel get 0, while unaudit and complete get 1.
            AddAction("审核", 0, "sto.stoprestores.audit", async (client, id) => await client.ExecuteAsync(new StockRestoreAuditRequest { Id = id }));
            AddAction("反审核", 1, "sto.stoprestores.unaudit", async (client, id) => await client.ExecuteAsync(new StockRestoreUnAuditRequest { Id = id }));
            AddAction("完成", 1, "sto.stoprestores.complete", async (client, id) => await client.ExecuteAsync(new StockRestoreCompleteRequest { Id = id }));
            AddAction("取消", 0, "sto.stoprestores.cancel", async (client, id) => await client.ExecuteAsync(new StockRestoreCancelRequest { Id = id }));
        }

        protected override void OnFirstLoad()
        {
            Authorize("sto.stoprestores.search");
            base.OnFirstLoad();
        }

        protected override async Task<WebPageResponse<StockRestore>> SearchAsync(IWebClient client, string code, DateTime? start, DateTime? end, int? state, int pageIndex, int pageSize)
        {
            var request = new StockRestoreSearchRequest { Code = code, Start = start, End = end, PageIndex = pageIndex, PageSize = pageSize };
            // A state is added only when the filter has one. Otherwise States is left empty.
            if (state.HasValue)
            {
                request.States.Add(state.Value);
            }
            return await client.ExecuteAsync(request);
        }

        protected override async Task<WebResponse<IList<StockRestoreItem>>> ItemsAsync(IWebClient client, string id)
        {
            return await client.ExecuteAsync(new StockRestoreItemQueryRequest { Id = id });
        }
    }
}
