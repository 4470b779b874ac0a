/*
 * Fetches the authorization list with a GET that adds no parameters of its own, so the query
 * string holds only the signed username, timestamp and sign; the reply is read as
 * AuthorizeAuthorizationResponse.
 */
using Elrenex.Wms.Web.Domain;
using Elrenex.Wms.Web.Reponse;
using System.Collections.Generic;

namespace Elrenex.Wms.Web.Reqeust
{
    /// <summary>
    /// 授权登录
    /// </summary>
    public class AuthorizeAuthorizationRequest : WebRequest<AuthorizeAuthorizationResponse>
    {
        public override string RequestUrl => $"/Authorize/List";

        public override HttpMethod Method => HttpMethod.GET;

        public override IDictionary<string, object> RequestParams
        {
            get
            {
                return base.RequestParams;
            }
        }
    }
}
