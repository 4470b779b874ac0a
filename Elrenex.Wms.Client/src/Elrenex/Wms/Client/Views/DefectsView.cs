/*
 * Defect records list on the stock-bills base. It adds the defect quantity and reason item columns
 * and three state-tied actions with their authority keys. It also provides a search request
 * filtered by an optional state and an item query for the selected bill.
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
    /// 不合格记录
    /// </summary>
    public class DefectsView : StockBillsView<Defect, DefectItem>
    {
        public DefectsView()
        {
            AddItemColumn("不合格数量", "Qty", 80);
            AddItemColumn("不合格原因", "Reason", 120);
            // Audit and cancel are given the value 0 and unaudit is given 1, each passed to
            // AddAction with its authority key. Each server call sends only the bill id.
            AddAction("审核", 0, "sto.defects.audit", async (client, id) => await client.ExecuteAsync(new AuditDefectRequest { Id = id }));
            AddAction("反审核", 1, "sto.defects.unaudit", async (client, id) => await client.ExecuteAsync(new UnAuditDefectRequest { Id = id }));
            AddAction("取消", 0, "sto.defects.cancel", async (client, id) => await client.ExecuteAsync(new CancelDefectRequest { Id = id }));
        }

        protected override void OnFirstLoad()
        {
            Authorize("sto.defects.search");
            base.OnFirstLoad();
        }

        protected override async Task<WebPageResponse<Defect>> SearchAsync(IWebClient client, string code, DateTime? start, DateTime? end, int? state, int pageIndex, int pageSize)
        {
            var request = new SearchDefectRequest { Code = code, Start = start, End = end, PageIndex = pageIndex, PageSize = pageSize };
            // With no state, the States list is left as the request created it; otherwise it gets
            // that single state.
            if (state.HasValue)
            {
                request.States.Add(state.Value);
            }
            return await client.ExecuteAsync(request);
        }

        protected override async Task<WebResponse<IList<DefectItem>>> ItemsAsync(IWebClient client, string id)
        {
            return await client.ExecuteAsync(new QueryDefectItemRequest { Id = id });
        }
    }
}
