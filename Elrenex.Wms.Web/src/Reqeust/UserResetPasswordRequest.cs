/*
 * Resets a user's password with a POST to /user/resetpassword. Unlike the cancel and audit
 * requests, the user Id is sent as the "id" parameter and not appended to the path.
 */
using System.Net.Http;
using Elrenex.Wms.Web.Reponse;

namespace Elrenex.Wms.Web.Reqeust
{
    public class UserResetPasswordRequest : WebRequest<WebResponse>
    {
        public string Id { get; set; }

        public override string RequestUrl => "/user/resetpassword";

        public override HttpMethod Method => HttpMethod.POST;

        public override System.Collections.Generic.IDictionary<string, object> RequestParams
        {
            get
            {
                Add("id", Id);
                return base.RequestParams;
            }
        }
    }
}
