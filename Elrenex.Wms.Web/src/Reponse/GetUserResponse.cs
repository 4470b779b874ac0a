/*
 * Fixes the WebResponse payload type to a single User value.
 */
using Elrenex.Wms.Web.Domain;

namespace Elrenex.Wms.Web.Reponse
{
    public class GetUserResponse : WebResponse<User>
    {
    }
}
