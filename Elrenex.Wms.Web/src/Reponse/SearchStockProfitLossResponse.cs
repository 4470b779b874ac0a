/*
 * Fixes the WebPageResponse element type to StockProfitLoss under a concrete name.
 */
using Elrenex.Wms.Web.Domain;

namespace Elrenex.Wms.Web.Reponse
{
    public class SearchStockProfitLossResponse : WebPageResponse<StockProfitLoss>
    {
    }
}
