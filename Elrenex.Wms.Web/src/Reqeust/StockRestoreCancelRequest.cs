/*
 * Cancels a stock restore with a POST whose path ends in its Id, for example "/restore/cancel/42".
 */
using System.Net.Http;

namespace Elrenex.Wms.Web.Reqeust
{
    public class StockRestoreCancelRequest : WebRequest<Elrenex.Wms.Web.WebResponse>
    {
        public string Id { get; set; }

        public override string RequestUrl => "/restore/cancel/" + Id;

        public override HttpMethod Method => HttpMethod.POST;
    }
}
