/*
 * Sends a GET to /reject/list/ followed by the Id. RequestParams adds nothing, so the id travels
 * only in the path, and the reply is a QueryRejectItemResponse.
 */
using Elrenex.Wms.Web.Reponse;
using System.Collections.Generic;

namespace Elrenex.Wms.Web.Reqeust
{
    public class QueryRejectItemRequest : WebRequest<QueryRejectItemResponse>
    {
        public string Id { get; set; }

        public override string RequestUrl => "/reject/list/" + Id;

        public override HttpMethod Method => HttpMethod.GET;

        public override IDictionary<string, object> RequestParams {
            get {
                return base.RequestParams;
            }
        }
    }
}
