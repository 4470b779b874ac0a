/*
 * Fixes the WebResponse payload type to a list of OutOrderItem records.
 */
using Elrenex.Wms.Web.Domain;
using System.Collections.Generic;

namespace Elrenex.Wms.Web.Reponse
{
    public class QueryOutOrderItemResponse : WebResponse<IList<OutOrderItem>>
    {
    }
}
