/*
 * Issues a GET for the authorities assigned to one role, sending RoleId as roleId and expecting a
 * QueryRoleAuthorityResponse; the role is named by parameter, not by path segment.
 */
using Elrenex.Wms.Web.Reponse;
using System.Collections.Generic;

namespace Elrenex.Wms.Web.Reqeust
{
    public class QueryRoleAuthorityRequest : WebRequest<QueryRoleAuthorityResponse>
    {
        /// <summary>
        /// 角色Id
        /// </summary>
        public string RoleId { get; set; }

        public override string RequestUrl => "/role/authorities";

        public override HttpMethod Method => HttpMethod.GET;

        public override IDictionary<string, object> RequestParams
        {
            get
            {
                Add("roleId", RoleId);
                return base.RequestParams;
            }
        }
    }
}
