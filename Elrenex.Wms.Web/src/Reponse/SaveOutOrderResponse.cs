/*
 * Fixes the WebResponse payload type to a single OutOrder value.
 */
using Elrenex.Wms.Web.Domain;

namespace Elrenex.Wms.Web.Reponse
{
    public class SaveOutOrderResponse : WebResponse<OutOrder>
    {
    }
}
