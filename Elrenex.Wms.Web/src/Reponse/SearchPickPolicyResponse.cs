/*
 * Fixes the WebPageResponse element type to PickPolicy under a concrete name.
 */
using Elrenex.Wms.Web.Domain;

namespace Elrenex.Wms.Web.Reponse
{
    public class SearchPickPolicyResponse : WebPageResponse<PickPolicy>
    {
    }
}
