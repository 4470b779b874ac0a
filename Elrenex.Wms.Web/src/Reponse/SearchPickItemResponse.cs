/*
 * Fixes the WebPageResponse element type to PickOrderItem under a concrete name.
 */
using Elrenex.Wms.Web.Domain;

namespace Elrenex.Wms.Web.Reponse
{
    public class SearchPickItemResponse : WebPageResponse<PickOrderItem>
    {
    }
}
