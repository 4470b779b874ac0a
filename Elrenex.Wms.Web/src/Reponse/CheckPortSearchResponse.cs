/*
 * Fixes the WebPageResponse element type to CheckPort under a concrete name.
 */
using Elrenex.Wms.Web.Domain;

namespace Elrenex.Wms.Web.Reponse
{
    public class CheckPortSearchResponse : WebPageResponse<CheckPort>
    {
    }
}
