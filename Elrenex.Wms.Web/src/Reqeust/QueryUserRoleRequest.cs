/*
 * Issues a GET for the roles assigned to one user, sending UserId as userId and expecting a
 * QueryUserRoleResponse; the user is named by parameter rather than by path.
 */
using Elrenex.Wms.Web.Reponse;
using System.Collections.Generic;

namespace Elrenex.Wms.Web.Reqeust
{
    public class QueryUserRoleRequest : WebRequest<QueryUserRoleResponse>
    {
        /// <summary>
        /// 用户Id
        /// </summary>
        public string UserId { get; set; }


        public override string RequestUrl => "/user/roles";

        public override HttpMethod Method => HttpMethod.GET;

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
