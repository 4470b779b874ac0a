/*
 * Fixes the WebPageResponse element type to StockStop under a concrete name.
 */
using Elrenex.Wms.Web.Domain;

namespace Elrenex.Wms.Web.Reponse
{
    public class StockStopSearchResponse : WebPageResponse<StockStop>
    {
    }
}
