/*
 * Fixes the WebResponse payload type to a list of StockCheckItem records.
 */
using Elrenex.Wms.Web.Domain;
using System.Collections.Generic;

namespace Elrenex.Wms.Web.Reponse
{
    public class QueryStockCheckItemResponse : WebResponse<IList<StockCheckItem>>
    {
    }
}
