/*
 * Fixes the WebPageResponse element type to Check under a concrete name.
 */
using Elrenex.Wms.Web.Domain;

namespace Elrenex.Wms.Web.Reponse
{
    public class SearchCheckResponse : WebPageResponse<Check>
    {
    }
}
