/*
 * Fixes the WebPageResponse element type to StockEntryItem under a concrete name.
 */
using Elrenex.Wms.Web.Domain;

namespace Elrenex.Wms.Web.Reponse
{
    public class StockEntryItemQueryResponse : WebPageResponse<StockEntryItem>
    {
    }
}
