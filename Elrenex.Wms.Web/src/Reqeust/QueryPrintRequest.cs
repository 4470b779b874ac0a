/*
 * Sends a GET to /print/all with no filters of its own. The RequestParams override returns the
 * base dictionary untouched, and the reply is read as QueryPrintResponse.
 */
namespace Elrenex.Wms.Web.Reqeust
{
    using System.Collections.Generic;
    using Elrenex.Wms.Web.Domain;
    using Elrenex.Wms.Web.Reponse;

    public class QueryPrintRequest : WebRequest<QueryPrintResponse>
    {
        public override string RequestUrl => "/print/all";

        public override HttpMethod Method => HttpMethod.GET;

        public override IDictionary<string, object> RequestParams {
            get {

                return base.RequestParams;
            }
        }
    }
}
