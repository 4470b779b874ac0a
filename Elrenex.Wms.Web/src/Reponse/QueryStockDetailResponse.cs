/*
 * Fixes the WebResponse payload type to a list of StockDetail records.
 */
using Elrenex.Wms.Web.Domain;
using System.Collections.Generic;

namespace Elrenex.Wms.Web.Reponse
{
    public class QueryStockDetailResponse : WebResponse<IList<StockDetail>>
    {
    }
}
