/*
 * Lists stop bills and their lines. The search authority is checked on first load. Audit, unaudit
 * and cancel actions each send one request with the bill id. SearchAsync builds a paged request
 * from the code, the date range and an optional single state, and ItemsAsync fetches the lines of
 * one bill.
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
    /// 停售记录
    /// </summary>
    public class StockStopsView : StockBillsView<StockStop, StockStopItem>
    {
        public StockStopsView()
        {
            AddItemColumn("停售数量", "Qty", 80);
            AddItemColumn("停售原因", "Reason", 120);
            // Audit and cancel are registered with 0 and unaudit with 1. No complete action is
            // offered for stop bills.
            AddAction("审核", 0, "sto.stops.audit", async (client, id) => await client.ExecuteAsync(new StockStopAuditRequest { Id = id }));
            AddAction("反审核", 1, "sto.stops.unaudit", async (client, id) => await client.ExecuteAsync(new StockStopUnAuditRequest { Id = id }));
            AddAction("取消", 0, "sto.stops.cancel", async (client, id) => await client.ExecuteAsync(new StockStopCancelRequest { Id = id }));
        }

        protected override void OnFirstLoad()
        {
            Authorize("sto.stops.search");
            base.OnFirstLoad();
        }

        protected override async Task<WebPageResponse<StockStop>> SearchAsync(IWebClient client, string code, DateTime? start, DateTime? end, int? state, int pageIndex, int pageSize)
        {
            var request = new StockStopSearchRequest { Code = code, Start = start, End = end, PageIndex = pageIndex, PageSize = pageSize };
            if (state.HasValue)
            {
                request.States.Add(state.Value);
            }
            return await client.ExecuteAsync(request);
        }

        protected override async Task<WebResponse<IList<StockStopItem>>> ItemsAsync(IWebClient client, string id)
        {
            return await client.ExecuteAsync(new StockStopItemQueryRequest { Id = id });
        }
    }
}
