/*
 * Posts an empty JSON object to the current-key endpoint and reads the reply as
 * AuthorizeNowResponse; only the signed query parameters accompany it.
 */
using Elrenex.Wms.Web.Domain;
using Elrenex.Wms.Web.Reponse;
using System.Collections.Generic;

namespace Elrenex.Wms.Web.Reqeust
{
    /// <summary>
    /// 当前秘钥
    /// </summary>
    public class AuthorizeNowRequest : WebRequest<AuthorizeNowResponse>
    {
        public override string RequestUrl => $"/Authorize/Now";

        public override HttpMethod Method => HttpMethod.POST;

        public override IDictionary<string, object> RequestParams
        {
            get
            {
                return base.RequestParams;
            }
        }
    }
}
