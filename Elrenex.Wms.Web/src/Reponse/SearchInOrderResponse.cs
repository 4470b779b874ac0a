/*
 * Fixes the WebPageResponse element type to InOrder under a concrete name.
 */
using Elrenex.Wms.Web.Domain;

namespace Elrenex.Wms.Web.Reponse
{
    public class SearchInOrderResponse : WebPageResponse<InOrder>
    {
    }
}
