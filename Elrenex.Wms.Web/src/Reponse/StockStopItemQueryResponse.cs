/*
 * Fixes the WebResponse payload type to a list of StockStopItem records.
 */
using Elrenex.Wms.Web.Domain;
using System.Collections.Generic;

namespace Elrenex.Wms.Web.Reponse
{
    public class StockStopItemQueryResponse : WebResponse<IList<StockStopItem>>
    {
    }
}
