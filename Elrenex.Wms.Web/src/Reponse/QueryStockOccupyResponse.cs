/*
 * Fixes the WebResponse payload type to a list of StockOccupy records.
 */
using Elrenex.Wms.Web.Domain;
using System.Collections.Generic;

namespace Elrenex.Wms.Web.Reponse
{
    public class QueryStockOccupyResponse : WebResponse<IList<StockOccupy>>
    {
    }
}
