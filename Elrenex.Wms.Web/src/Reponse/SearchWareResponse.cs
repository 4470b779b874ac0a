/*
 * Fixes the WebPageResponse element type to Ware under a concrete name.
 */
using Elrenex.Wms.Web.Domain;

namespace Elrenex.Wms.Web.Reponse
{
    public class SearchWareResponse : WebPageResponse<Ware>
    {
    }
}
