/*
 * Fixes the WebResponse payload type to a list of TransportBillItem records.
 */
using Elrenex.Wms.Web.Domain;
using System.Collections.Generic;

namespace Elrenex.Wms.Web.Reponse
{
    public class TransportBillItemQueryResponse : WebResponse<IList<TransportBillItem>>
    {
    }
}
