/*
 * Pages through roles with a GET, adding the optional Keyword filter as keyword before returning
 * what WebPageRequest's own RequestParams supplies.
 */
using Elrenex.Wms.Web.Reponse;
using System.Collections.Generic;

namespace Elrenex.Wms.Web.Reqeust
{
    public class SearchRoleRequest : WebPageRequest<SearchRoleResponse>
    {
        public string Keyword { get; set; }

        public override string RequestUrl => "/role/list";

        public override HttpMethod Method => HttpMethod.GET;

        public override IDictionary<string, object> RequestParams
        {
            get
            {
                Add("keyword", Keyword);
                return base.RequestParams;
            }
        }
    }
}
