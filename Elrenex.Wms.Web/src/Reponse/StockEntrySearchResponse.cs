/*
 * Fixes the WebPageResponse element type to StockEntry under a concrete name.
 */
using Elrenex.Wms.Web.Domain;

namespace Elrenex.Wms.Web.Reponse
{
    public class StockEntrySearchResponse : WebPageResponse<StockEntry>
    {
    }
}
