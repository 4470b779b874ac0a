/*
 * Fixes the WebResponse payload type to a list of TransferOrderItem records.
 */
using Elrenex.Wms.Web.Domain;
using System.Collections.Generic;

namespace Elrenex.Wms.Web.Reponse
{
    public class QueryTransferOrderItemResponse : WebResponse<IList<TransferOrderItem>>
    {
    }
}
