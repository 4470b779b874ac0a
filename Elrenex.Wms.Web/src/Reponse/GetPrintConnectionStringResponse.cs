/*
 * Fixes the WebResponse payload type to a single string value.
 */
using Elrenex.Wms.Web.Domain;

namespace Elrenex.Wms.Web.Reponse
{
    public class GetPrintConnectionStringResponse : WebResponse<string>
    {
    }
}
