/*
 * Fixes the WebResponse payload type to a list of StockBalance records.
 */
using Elrenex.Wms.Web.Domain;
using System.Collections.Generic;

namespace Elrenex.Wms.Web.Reponse
{
    public class StockBalanceShiftResponse : WebResponse<IList<StockBalance>>
    {
    }
}
