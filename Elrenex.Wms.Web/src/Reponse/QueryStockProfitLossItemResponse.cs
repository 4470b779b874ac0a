/*
 * Fixes the WebResponse payload type to a list of StockProfitLossItem records.
 */
using Elrenex.Wms.Web.Domain;
using System.Collections.Generic;

namespace Elrenex.Wms.Web.Reponse
{
    public class QueryStockProfitLossItemResponse : WebResponse<IList<StockProfitLossItem>>
    {
    }
}
