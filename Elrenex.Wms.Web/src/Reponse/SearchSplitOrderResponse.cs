/*
 * Fixes the WebPageResponse element type to SplitOrder under a concrete name.
 */
using Elrenex.Wms.Web.Domain;

namespace Elrenex.Wms.Web.Reponse
{
    public class SearchSplitOrderResponse : WebPageResponse<SplitOrder>
    {
    }
}
