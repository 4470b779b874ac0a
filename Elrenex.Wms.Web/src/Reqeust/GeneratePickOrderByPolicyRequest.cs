/*
 * Posts the Id of a pick policy to the generate route; unlike the audit-style requests, the Id
 * travels as the id parameter, not in the path.
 */
using System.Collections.Generic;

namespace Elrenex.Wms.Web.Reqeust
{
    public class GeneratePickOrderByPolicyRequest : WebRequest<WebResponse>
    {
        public string Id { get; set; }

        public override string RequestUrl => "/policy/pick/generate";

        public override HttpMethod Method => HttpMethod.POST;

        public override IDictionary<string, object> RequestParams
        {
            get
            {
                Add("id", Id);
                return base.RequestParams;
            }
        }
    }
}
