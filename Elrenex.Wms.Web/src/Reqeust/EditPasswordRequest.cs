/*
 * Posts to /user/editpassword with the user id and both the old and the new password as request
 * parameters, and reads the reply as a plain WebResponse.
 */
namespace Elrenex.Wms.Web.Reqeust
{
    public class EditPasswordRequest : WebRequest<WebResponse>
    {
        /// <summary>
        /// 用户id
        /// </summary>
        public string Id { get; set; }

        public string OldPassword { get; set; }

        public string NewPassword { get; set; }

        public override string RequestUrl => "/user/editpassword";

        public override HttpMethod Method => HttpMethod.POST;

        public override System.Collections.Generic.IDictionary<string, object> RequestParams {
            get {
                Add("id", Id);
                // These keys are all lowercase ("oldpassword", "newpassword"), unlike the property
                // names.
                Add("oldpassword", OldPassword);
                Add("newpassword", NewPassword);
                return base.RequestParams;
            }
        }
    }
}
