/*
 * Fixes the WebPageResponse element type to Maintain under a concrete name.
 */
using Elrenex.Wms.Web.Domain;

namespace Elrenex.Wms.Web.Reponse
{
    public class MaintainSearchResponse : WebPageResponse<Maintain>
    {
    }
}
