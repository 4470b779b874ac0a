/*
 * Fixes the WebPageResponse element type to PickOrder under a concrete name.
 */
using Elrenex.Wms.Web.Domain;

namespace Elrenex.Wms.Web.Reponse
{
    public class SearchPickOrderResponse : WebPageResponse<PickOrder>
    {
    }
}
