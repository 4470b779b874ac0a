/*
 * Fixes the WebPageResponse element type to OutOrder under a concrete name.
 */
using Elrenex.Wms.Web.Domain;

namespace Elrenex.Wms.Web.Reponse
{
    public class SearchOutOrderResponse : WebPageResponse<OutOrder>
    {
    }
}
