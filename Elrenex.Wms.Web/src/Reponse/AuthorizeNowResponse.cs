/*
 * Fixes the WebResponse payload type to a single long integer value.
 */
using Elrenex.Wms.Web.Domain;

namespace Elrenex.Wms.Web.Reponse
{
    public class AuthorizeNowResponse : WebResponse<long>
    {
    }
}
