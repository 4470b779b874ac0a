/*
 * Lists destruction bills by date and keyword through the StockBillsView base, which calls
 * SearchAsync for a page of bills and ItemsAsync for the lines of one bill. Audit, unaudit,
 * complete and cancel are registered as actions, and each sends one request for the bill id the
 * base hands in. Every action except complete is bound to a permission code.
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
    /// 报损记录：查询按日期和关键字，不按状态。
    /// </summary>
    public class DestructionsView : StockBillsView<Destruction, DestructionItem>
    {
        public DestructionsView()
        {
            // The state filter is hidden because SearchAsync never forwards the state argument to
            // the request.
            cbState.Visible = false;
            beFind.Properties.NullValuePrompt = "请输入关键字";
            AddBillColumn("仓库", "WarehouseName", 110);
            AddItemColumn("库存数量", "StockQty", 80);
            AddItemColumn("报损数量", "Qty", 80);
            AddItemColumn("报损原因", "Reason", 120);
            // Each lambda wraps exactly one request, built from the bill id the base passes in.
            AddAction("审核", 0, "sto.destructions.audit", async (client, id) => await client.ExecuteAsync(new AuditDestructionRequest { Id = id }));
            AddAction("反审核", 1, "sto.destructions.unaudit", async (client, id) => await client.ExecuteAsync(new UnAuditDestructionRequest { Id = id }));
            // 完成没有权限码，不受权限限制
            AddAction("完成", 1, null, async (client, id) => await client.ExecuteAsync(new CompleteDestructionRequest { Id = id }));
            AddAction("取消", 0, "sto.destructions.cancel", async (client, id) => await client.ExecuteAsync(new CancelDestructionRequest { Id = id }));
        }

        protected override void OnFirstLoad()
        {
            // Search permission is set up before the base first-load work runs.
            Authorize("sto.destructions.search");
            base.OnFirstLoad();
        }

        protected override async Task<WebPageResponse<Destruction>> SearchAsync(IWebClient client, string keyword, DateTime? start, DateTime? end, int? state, int pageIndex, int pageSize)
        {
            // The state argument is dropped here, so the request carries no state filter at all.
            return await client.ExecuteAsync(new SearchDestructionRequest { Keyword = keyword, Start = start, End = end, PageIndex = pageIndex, PageSize = pageSize });
        }

        protected override async Task<WebResponse<IList<DestructionItem>>> ItemsAsync(IWebClient client, string id)
        {
            // Lines are fetched per bill by its Id.
            return await client.ExecuteAsync(new QueryDestructionItemRequest { Id = id });
        }
    }
}
