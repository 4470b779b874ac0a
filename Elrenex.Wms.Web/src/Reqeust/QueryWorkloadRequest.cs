/*
 * Lists workload records for an optional date range with a GET to /workload/list. The reply is
 * read as QueryWorkloadResponse.
 */
using Elrenex.Wms.Web.Reponse;
using System;
using System.Net.Http;

namespace Elrenex.Wms.Web.Reqeust
{
    public class QueryWorkloadRequest : WebRequest<QueryWorkloadResponse>
    {
        public DateTime? Start { get; set; }
        public DateTime? End { get; set; }

        public override string RequestUrl => "/workload/list";
        public override HttpMethod Method => HttpMethod.GET;
        public override System.Collections.Generic.IDictionary<string, object> RequestParams
        {
            get
            {
                // Both bounds are nullable DateTime values and are handed to Add unformatted.
                Add("start", Start);
                Add("end", End);
                return base.RequestParams;
            }
        }
    }
}
