/*
 * Fixes the WebPageResponse element type to StockDetail under a concrete name.
 */
using Elrenex.Wms.Web.Domain;

namespace Elrenex.Wms.Web.Reponse
{
    public class SearchStockDetailResponse : WebPageResponse<StockDetail>
    {
    }
}
