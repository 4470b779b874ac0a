/*
 * Fixes the WebResponse payload type to a list of InOrderItem records.
 */
using Elrenex.Wms.Web.Domain;
using System.Collections.Generic;

namespace Elrenex.Wms.Web.Reponse
{
    public class QueryInOrderItemResponse : WebResponse<IList<InOrderItem>>
    {
    }
}
