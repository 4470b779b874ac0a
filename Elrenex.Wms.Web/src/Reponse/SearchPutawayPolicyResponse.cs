/*
 * Fixes the WebPageResponse element type to PutawayPolicy under a concrete name.
 */
using Elrenex.Wms.Web.Domain;

namespace Elrenex.Wms.Web.Reponse
{
    public class SearchPutawayPolicyResponse : WebPageResponse<PutawayPolicy>
    {
    }
}
