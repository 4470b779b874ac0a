/*
 * Fixes the WebResponse payload type to a single Id value.
 */
using Elrenex.Wms.Web.Domain;

namespace Elrenex.Wms.Web.Reponse
{
    public class ConfirmOutCheckResponse : WebResponse<Id>
    {
    }
}
