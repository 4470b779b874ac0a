/*
 * Fixes the WebResponse payload type to a single Ware value.
 */
using Elrenex.Wms.Web.Domain;

namespace Elrenex.Wms.Web.Reponse
{
    public class GetWareResponse : WebResponse<Ware>
    {
    }
}
