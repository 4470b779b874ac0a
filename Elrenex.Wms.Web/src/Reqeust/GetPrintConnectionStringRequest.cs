/*
 * Fetches the print connection string with a GET to /printconnectionstring/get. It adds no
 * parameters, so only what the base class supplies is sent.
 */
using Elrenex.Wms.Web.Reponse;
using System.Net.Http;

namespace Elrenex.Wms.Web.Reqeust
{
    public class GetPrintConnectionStringRequest : WebRequest<GetPrintConnectionStringResponse>
    {
        public override string RequestUrl => "/printconnectionstring/get";
        public override HttpMethod Method => HttpMethod.GET;
        public override System.Collections.Generic.IDictionary<string, object> RequestParams
        {
            get
            {
                return base.RequestParams;
            }
        }
    }
}
