/*
 * Describes a POST to /passport/login whose parameter set is always built empty.
 */
using System.Collections.Generic;

namespace Elrenex.Wms.Web.Reqeust
{
    public class LoginRequest : WebRequest<WebResponse>
    {
        public string Keyword { get; set; }


        #region base
        public override string RequestUrl => "/passport/login";
        public override HttpMethod Method => HttpMethod.POST;
        #endregion
        public override IDictionary<string, object> RequestParams
        {
            get
            {
                // A new dictionary is made on every read. The base collection is not used, and
                // Keyword is not added.
                return new Dictionary<string, object>();
            }
        }
    }
}
