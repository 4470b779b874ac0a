/*
 * Fixes the WebPageResponse element type to StockBalance under a concrete name.
 */
using Elrenex.Wms.Web.Domain;

namespace Elrenex.Wms.Web.Reponse
{
    public class SearchStockBalanceResponse : WebPageResponse<StockBalance>
    {
    }
}
