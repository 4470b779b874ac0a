/*
 * Fixes the WebResponse payload type to a single Check value.
 */
using Elrenex.Wms.Web.Domain;

namespace Elrenex.Wms.Web.Reponse
{
    public class GetCheckResponse : WebResponse<Check>
    {
    }
}
