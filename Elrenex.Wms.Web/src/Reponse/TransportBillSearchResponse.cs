/*
 * Fixes the WebPageResponse element type to TransportBill under a concrete name.
 */
using Elrenex.Wms.Web.Domain;

namespace Elrenex.Wms.Web.Reponse
{
    public class TransportBillSearchResponse : WebPageResponse<TransportBill>
    {
    }
}
