/*
 * Fixes the WebPageResponse element type to User under a concrete name.
 */
using Elrenex.Wms.Web.Domain;

namespace Elrenex.Wms.Web.Reponse
{
    public class SearchUserResponse : WebPageResponse<User>
    {
    }
}
