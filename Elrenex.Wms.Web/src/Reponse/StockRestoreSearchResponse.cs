/*
 * Fixes the WebPageResponse element type to StockRestore under a concrete name.
 */
using Elrenex.Wms.Web.Domain;

namespace Elrenex.Wms.Web.Reponse
{
    public class StockRestoreSearchResponse : WebPageResponse<StockRestore>
    {
    }
}
