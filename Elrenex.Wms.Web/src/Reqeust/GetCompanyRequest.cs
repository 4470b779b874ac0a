/*
 * Fetches the company record with a GET to /company/get. It adds no parameters of its own, so the
 * getter returns the base dictionary untouched.
 */
using System.Net.Http;
using Elrenex.Wms.Web.Reponse;

namespace Elrenex.Wms.Web.Reqeust
{
    public class GetCompanyRequest : WebRequest<GetCompanyResponse>
    {
        public override string RequestUrl => "/company/get";

        public override HttpMethod Method => HttpMethod.GET;

        public override System.Collections.Generic.IDictionary<string, object> RequestParams
        {
            get
            {
                return base.RequestParams;
            }
        }
    }
}
