/*
 * Fixes the WebResponse payload type to a list of PickOrderItem records.
 */
using Elrenex.Wms.Web.Domain;
using System.Collections.Generic;

namespace Elrenex.Wms.Web.Reponse
{
    public class PickOrderItemPrintQueryResponse : WebResponse<IList<PickOrderItem>>
    {
    }
}
