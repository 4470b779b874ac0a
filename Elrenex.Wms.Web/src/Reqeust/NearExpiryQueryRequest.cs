/*
 * Fetches near-expiry records with an unpaged GET to /nearExpiry/all, filtered by code and name.
 * The reply is read as NearExpiryQueryResponse.
 */
using Elrenex.Wms.Web.Reponse;

namespace Elrenex.Wms.Web.Reqeust
{
    public class NearExpiryQueryRequest : WebRequest<NearExpiryQueryResponse>
    {
        public string Code { get; set; }

        public string Name { get; set; }

        public override string RequestUrl
        {
            get { return "/nearExpiry/all"; }
        }

        public override HttpMethod Method
        {
            get { return HttpMethod.GET; }
        }

        public override System.Collections.Generic.IDictionary<string, object> RequestParams
        {
            get
            {
                Add("code", Code);
                Add("name", Name);
                return base.RequestParams;
            }
        }
    }
}
