/*
 * Fixes the WebResponse payload type to a list of OutOrderSplititem records.
 */
using Elrenex.Wms.Web.Domain;
using System.Collections.Generic;

namespace Elrenex.Wms.Web.Reponse
{
    public class CalcSplitOrderResponse : WebResponse<IList<OutOrderSplititem>>
    {
    }
}
