/*
 * Fixes the WebResponse payload type to a list of StockMaintain records.
 */
using Elrenex.Wms.Web.Domain;
using System.Collections.Generic;

namespace Elrenex.Wms.Web.Reponse
{
    public class StockMaintainQueryResponse : WebResponse<IList<StockMaintain>>
    {
    }
}
