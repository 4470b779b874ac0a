/*
 * Issues a GET to the company route with no fields of its own, returning the base parameters
 * unchanged and expecting a CompanyGetResponse.
 */
using Elrenex.Wms.Web.Reponse;
using System.Collections.Generic;

namespace Elrenex.Wms.Web.Reqeust
{
    public class CompanyGetRequest : WebRequest<CompanyGetResponse>
    {
        public override string RequestUrl => "/company/get";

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
