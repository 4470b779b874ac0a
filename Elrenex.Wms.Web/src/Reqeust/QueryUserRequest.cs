/*
 * Lists users with a GET to /user/all, filtered by code and name, and reads a QueryUserResponse.
 */
using System.Collections.Generic;
using Elrenex.Wms.Web.Domain;
using Elrenex.Wms.Web.Reponse;

namespace Elrenex.Wms.Web.Reqeust
{
    public class QueryUserRequest : WebRequest<QueryUserResponse>
    {
        public string Code { get; set; }

        public string Name { get; set; }

        public override string RequestUrl => "/user/all";

        public override HttpMethod Method => HttpMethod.GET;

        public override IDictionary<string, object> RequestParams
        {
            get
            {
                // Both filters are strings; unset ones reach Add as null.
                Add("code", Code);
                Add("name", Name);
                return base.RequestParams;
            }
        }
    }
}
