/*
 * Fixes the WebResponse payload type to a single StockProfitLoss value.
 */
using Elrenex.Wms.Web.Domain;

namespace Elrenex.Wms.Web.Reponse
{
    public class GetStockProfitLossResponse : WebResponse<StockProfitLoss>
    {
    }
}
