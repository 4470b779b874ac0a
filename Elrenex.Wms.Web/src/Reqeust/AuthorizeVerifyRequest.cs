/*
 * Posts AppId and Secret as appId and secret in the JSON body to the verify endpoint and reads the
 * reply as AuthorizeVerifyResponse. These are separate from the Username and Password that
 * DefaultWebClient signs into the query string.
 */
using Elrenex.Wms.Web.Domain;
using Elrenex.Wms.Web.Reponse;
using System.Collections.Generic;

namespace Elrenex.Wms.Web.Reqeust
{
    /// <summary>
    /// 鉴权
    /// </summary>
    public class AuthorizeVerifyRequest : WebRequest<AuthorizeVerifyResponse>
    {
        public override string RequestUrl => $"/Authorize/Verify";

        public override HttpMethod Method => HttpMethod.POST;

        /// <summary>
        /// 凭证获取应用身份使用
        /// </summary>
        public string AppId { get; set; }

        /// <summary>
        /// 密钥获取应用身份
        /// </summary>
        public string Secret { get; set; }

        public override IDictionary<string, object> RequestParams
        {
            get
            {
                this.Add("appId", this.AppId);
                this.Add("secret", this.Secret);
                return base.RequestParams;
            }
        }
    }
}
