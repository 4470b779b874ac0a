/*
 * Lists wares with a GET to /ware/all filtered by code and name, reading a QueryWareResponse.
 */
using System.Collections.Generic;
using Elrenex.Wms.Web.Domain;
using Elrenex.Wms.Web.Reponse;

namespace Elrenex.Wms.Web.Reqeust
{
    public class QueryWareRequest : WebRequest<QueryWareResponse>
    {
        public string Code { get; set; }
        public string Name { get; set; }

        public override string RequestUrl => "/ware/all";

        public override HttpMethod Method => HttpMethod.GET;

        public override IDictionary<string, object> RequestParams
        {
            get
            {
                // Added on each read of RequestParams; unset filters are null.
                Add("code", Code);
                Add("name", Name);
                return base.RequestParams;
            }
        }
    }
}
