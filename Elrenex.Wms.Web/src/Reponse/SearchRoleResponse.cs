/*
 * Fixes the WebPageResponse element type to Role under a concrete name.
 */
using Elrenex.Wms.Web.Domain;

namespace Elrenex.Wms.Web.Reponse
{
    public class SearchRoleResponse : WebPageResponse<Role>
    {
    }
}
