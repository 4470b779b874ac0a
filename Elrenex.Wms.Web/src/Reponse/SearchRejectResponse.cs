/*
 * Fixes the WebPageResponse element type to Reject under a concrete name.
 */
using Elrenex.Wms.Web.Domain;

namespace Elrenex.Wms.Web.Reponse
{
    public class SearchRejectResponse : WebPageResponse<Reject>
    {
    }
}
