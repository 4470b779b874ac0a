/*
 * Posts a new user account: name, code, login username, email, mobile, remark and the list of role
 * values, each added under a camelCase key before the base parameters are returned.
 */
using System.Collections.Generic;

namespace Elrenex.Wms.Web.Reqeust
{
    public class CreateUserRequest : WebRequest<WebResponse>
    {
        public string Name { get; set; }

        public string Code { get; set; }

        public string Username { get; set; }

        public string Email { get; set; }

        public string Mobile { get; set; }

        public string Remark { get; set; }

        /// <summary>
        /// Starts empty, so a user created without roles sends an empty roles list rather than
        /// null.
        /// </summary>
        public IList<string> Roles { get; set; } = new List<string>();

        public override string RequestUrl => "/user/create";

        public override HttpMethod Method => HttpMethod.POST;

        public override IDictionary<string, object> RequestParams
        {
            get
            {
                Add("code", Code);
                Add("name", Name);
                Add("username", Username);
                Add("email", Email);
                Add("mobile", Mobile);
                Add("remark", Remark);
                Add("roles", Roles);
                return base.RequestParams;
            }
        }

    }
}
