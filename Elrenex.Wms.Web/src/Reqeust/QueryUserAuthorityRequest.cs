/*
 * Issues a GET for the authority codes of one user, sending UserId as userId and expecting a
 * QueryUserAuthorityResponse.
 */
using Elrenex.Wms.Web.Domain;
using Elrenex.Wms.Web.Reponse;
using System.Collections.Generic;

namespace Elrenex.Wms.Web.Reqeust
{
    public class QueryUserAuthorityRequest : WebRequest<QueryUserAuthorityResponse>
    {
        /// <summary>
        /// 用户Id
        /// </summary>
        public string UserId { get; set; }

        public override string RequestUrl => "/user/authoritycodes";

        public override HttpMethod Method => HttpMethod.GET;

        /// <summary>
        /// Rebuilt on each read of the property; userId is the only field added here.
        /// </summary>
        public override IDictionary<string, object> RequestParams
        {
            get
            {
                Add("userId", UserId);
                return base.RequestParams;
            }
        }
    }
}
