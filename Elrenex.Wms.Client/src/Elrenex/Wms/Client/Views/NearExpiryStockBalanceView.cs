/*
 * Shows stock balances whose expiry falls within the near-expiry days and adds that day count as a
 * column. Search and export are both filtered by ware and batch number.
 */
using System.Threading.Tasks;
using Elrenex.Wms.Web;
using Elrenex.Wms.Web.Domain;
using Elrenex.Wms.Web.Reqeust;

namespace Elrenex.Wms.Client.Views
{
    /// <summary>
    /// 近效期预警：有效期已在近效期天数之内的库存
    /// </summary>
    public class NearExpiryStockBalanceView : StockBalanceReportViewBase
    {
        public NearExpiryStockBalanceView() : base("sta.nearexpirystatistics.track")
        {
            AddColumn("近效期天数", "NearExpiryDays", 80);
            Authorize("sta.nearexpirystatistics.search");
            // The export request uses the same ware and batch filters as SearchAsync, so the
            // exported rows match the searched ones apart from paging.
            AddExport("sta.nearexpirystatistics.export", "近效期预警", () => new StockBalanceNearExpiryExportRequest { WareId = WareId, BatchNo = Value(txtBatchNo) });
        }

        protected override async Task<WebPageResponse<StockBalance>> SearchAsync(IWebClient client, string keyword, int pageIndex, int pageSize)
        {
            // The keyword argument is not used here; filtering is by WareId and the batch-number
            // box.
            return await client.ExecuteAsync(new StockBalanceNearExpirySearchRequest { WareId = WareId, BatchNo = Value(txtBatchNo), PageIndex = pageIndex, PageSize = pageSize });
        }
    }
}
