/*
 * Issues a GET for the items of one trace code record, whose Id forms the last path segment; no
 * query fields are added beyond the base ones.
 */
using Elrenex.Wms.Web.Reponse;
using System.Collections.Generic;

namespace Elrenex.Wms.Web.Reqeust
{
    public class QueryTraceCodeItemRequest : WebRequest<QueryTraceCodeItemResponse>
    {
        public string Id { get; set; }

        public override string RequestUrl => "/traceCode/list/" + Id;

        public override HttpMethod Method => HttpMethod.GET;

        public override IDictionary<string, object> RequestParams
        {
            get
            {
                return base.RequestParams;
            }
        }
    }
}
