/*
 * Fixes the WebPageResponse element type to StockCheck under a concrete name.
 */
using Elrenex.Wms.Web.Domain;

namespace Elrenex.Wms.Web.Reponse
{
    public class SearchStockCheckResponse : WebPageResponse<StockCheck>
    {
    }
}
