/*
 * Fixes the WebResponse payload type to a single TransportBill value.
 */
using Elrenex.Wms.Web.Domain;

namespace Elrenex.Wms.Web.Reponse
{
    public class TransportBillGetResponse : WebResponse<TransportBill>
    {
    }
}
