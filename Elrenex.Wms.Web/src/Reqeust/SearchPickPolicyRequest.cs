/*
 * Pages through pick policies with a GET, adding the optional Name filter as name before returning
 * what WebPageRequest's own RequestParams supplies.
 */
using Elrenex.Wms.Web.Reponse;
using System.Collections.Generic;

namespace Elrenex.Wms.Web.Reqeust
{
    public class SearchPickPolicyRequest : WebPageRequest<SearchPickPolicyResponse>
    {
        public string Name { get; set; }

        public override string RequestUrl => "/policy/pick/list";

        public override HttpMethod Method => HttpMethod.GET;

        public override IDictionary<string, object> RequestParams
        {
            get
            {
                Add("name", Name);
                return base.RequestParams;
            }
        }
    }
}
