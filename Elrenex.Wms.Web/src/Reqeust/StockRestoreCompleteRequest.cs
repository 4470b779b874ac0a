/*
 * Completes a stock restore with a POST whose path ends in its Id, for example
 * "/restore/complete/42".
 */
using System.Net.Http;
using Elrenex.Wms.Web.Reponse;

namespace Elrenex.Wms.Web.Reqeust
{
    public class StockRestoreCompleteRequest : WebRequest<WebResponse>
    {
        public string Id { get; set; }

        public override string RequestUrl => "/restore/complete/" + Id;

        public override HttpMethod Method => HttpMethod.POST;
    }
}
