/*
 * Fetches the items of one dictionary with a GET to /dictitem/all and reads a
 * QueryDictItemResponse.
 */
using System.Collections.Generic;
using Elrenex.Wms.Web.Domain;
using Elrenex.Wms.Web.Reponse;

namespace Elrenex.Wms.Web.Reqeust
{
    public class QueryDictItemRequest : WebRequest<QueryDictItemResponse>
    {
        public string DictCode { get; set; }

        public override string RequestUrl => "/dictitem/all";

        public override HttpMethod Method => HttpMethod.GET;

        public override IDictionary<string, object> RequestParams
        {
            get
            {
                // The key is all lower-case "dictcode", not the property's camel-case form.
                Add("dictcode", DictCode);
                return base.RequestParams;
            }
        }
    }
}
