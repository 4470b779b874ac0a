/*
 * Issues a GET to /user/get with no parameters of its own and reads the reply as GetUserResponse.
 */
using System.Collections.Generic;
using Elrenex.Wms.Web.Domain;
using Elrenex.Wms.Web.Reponse;

namespace Elrenex.Wms.Web.Reqeust
{
    public class GetUserRequest : WebRequest<GetUserResponse>
    {
        public override string RequestUrl => "/user/get";

        public override HttpMethod Method => HttpMethod.GET;

        /// <summary>
        /// Overridden only to return the base collection unchanged; nothing is added here.
        /// </summary>
        public override IDictionary<string, object> RequestParams
        {
            get
            {
                return base.RequestParams;
            }
        }
    }
}
