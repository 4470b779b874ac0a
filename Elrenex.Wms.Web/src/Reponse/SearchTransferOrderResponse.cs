/*
 * Fixes the WebPageResponse element type to TransferOrder under a concrete name.
 */
using Elrenex.Wms.Web.Domain;

namespace Elrenex.Wms.Web.Reponse
{
    public class SearchTransferOrderResponse : WebPageResponse<TransferOrder>
    {
    }
}
