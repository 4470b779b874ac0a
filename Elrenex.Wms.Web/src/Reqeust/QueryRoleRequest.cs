/*
 * Issues a GET for the full role list, passing Keyword as keyword, and expects a
 * QueryRoleResponse; unlike SearchRoleRequest it does not derive from WebPageRequest.
 */
using Elrenex.Wms.Web.Reponse;
using System.Collections.Generic;

namespace Elrenex.Wms.Web.Reqeust
{
    public class QueryRoleRequest : WebRequest<QueryRoleResponse>
    {
        public string Keyword { get; set; }

        public override string RequestUrl => "/role/all";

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
