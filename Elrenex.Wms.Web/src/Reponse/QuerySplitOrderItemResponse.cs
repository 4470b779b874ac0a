/*
 * Fixes the WebResponse payload type to a list of SplitOrderItem records.
 */
using Elrenex.Wms.Web.Domain;
using System.Collections.Generic;

namespace Elrenex.Wms.Web.Reponse
{
    public class QuerySplitOrderItemResponse : WebResponse<IList<SplitOrderItem>>
    {
    }
}
