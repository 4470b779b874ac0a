/*
 * Pages through users with a GET, passing the optional Keyword as keyword and then returning
 * WebPageRequest's parameters; expects a SearchUserResponse.
 */
using Elrenex.Wms.Web.Reponse;
using System.Collections.Generic;

namespace Elrenex.Wms.Web.Reqeust
{
    public class SearchUserRequest : WebPageRequest<SearchUserResponse>
    {
        /// <summary>
        /// 查询关键字
        /// </summary>
        public string Keyword { get; set; }

        public override string RequestUrl => "/user/list";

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
