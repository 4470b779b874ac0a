/*
 * Lists stock balances whose quantity does not match the sum of their movement records, filtered
 * by ware and batch number. The result arrives in one piece and is wrapped as a single page, so
 * the page navigator is hidden. The track permission code is passed to the shared report base for
 * the movement grid.
 */
using System.Threading.Tasks;
using Elrenex.Wms.Web;
using Elrenex.Wms.Web.Domain;
using Elrenex.Wms.Web.Reqeust;

namespace Elrenex.Wms.Client.Views
{
    /// <summary>
    /// 库存差异分析：数量与其流水合计不符的库存
    /// </summary>
    public class StockBalanceDifferenceAnalysisView : StockBalanceReportViewBase
    {
        public StockBalanceDifferenceAnalysisView() : base("sta.stockanddetailanalysis.track")
        {
            // The query takes no page index or size, so paging controls would do nothing.
            navigationControl.Visible = false;
            Authorize("sta.stockanddetailanalysis.search");
        }

        protected override async Task<WebPageResponse<StockBalance>> SearchAsync(IWebClient client, string keyword, int pageIndex, int pageSize)
        {
            // The keyword and paging arguments are ignored. Only the ware and batch filters are
            // sent, and Page wraps the full list as one page response.
            return Page(await client.ExecuteAsync(new StockBalanceDifferenceQueryRequest { WareId = WareId, BatchNo = Value(txtBatchNo) }));
        }
    }
}
