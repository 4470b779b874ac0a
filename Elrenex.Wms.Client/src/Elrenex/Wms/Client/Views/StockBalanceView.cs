/*
 * Stock balance report with an extra option to include zero-quantity stock. Search and export
 * build requests from the same ware, batch and zero filters, so an export matches what the current
 * filters select. Paging comes from the base.
 */
using System.Threading.Tasks;
using DevExpress.XtraEditors;
using Elrenex.Wms.Web;
using Elrenex.Wms.Web.Domain;
using Elrenex.Wms.Web.Reqeust;

namespace Elrenex.Wms.Client.Views
{
    /// <summary>
    /// 库存结余
    /// </summary>
    public class StockBalanceView : StockBalanceReportViewBase
    {
        private readonly CheckEdit chkZero;

        public StockBalanceView() : base("sta.stockbalance.track")
        {
            // The check box is unticked by default, so zero-quantity balances are left out until
            // it is ticked.
            chkZero = AddFilter("含零库存", new CheckEdit(), 24);
            Authorize("sta.stockbalance.search");
            // The lambda reads the filters when it is invoked, so an export uses the values
            // current at that moment rather than at construction.
            AddExport("sta.stockbalance.export", "库存结余", () => new ExportStockBalanceRequest { WareId = WareId, BatchNo = Value(txtBatchNo), Zero = chkZero.Checked });
        }

        protected override async Task<WebPageResponse<StockBalance>> SearchAsync(IWebClient client, string keyword, int pageIndex, int pageSize)
        {
            // Same filters as the export, plus the page index and size from the base navigator.
            return await client.ExecuteAsync(new SearchStockBalanceRequest { WareId = WareId, BatchNo = Value(txtBatchNo), Zero = chkZero.Checked, PageIndex = pageIndex, PageSize = pageSize });
        }
    }
}
