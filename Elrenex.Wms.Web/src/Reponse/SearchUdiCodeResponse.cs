/*
 * Fixes the WebPageResponse element type to UdiCode under a concrete name.
 */
using Elrenex.Wms.Web.Domain;

namespace Elrenex.Wms.Web.Reponse
{
    public class SearchUdiCodeResponse : WebPageResponse<UdiCode>
    {
    }
}
