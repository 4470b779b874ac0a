/*
 * Fixes the WebResponse payload type to a list of StockRestoreItem records.
 */
using Elrenex.Wms.Web.Domain;
using System.Collections.Generic;

namespace Elrenex.Wms.Web.Reponse
{
    public class StockRestoreItemQueryResponse : WebResponse<IList<StockRestoreItem>>
    {
    }
}
