/*
 * Sends a GET to /owner/all that filters by Code, Name and Mnemocode. Each is added as a query
 * parameter on every read of RequestParams, whether it is set or not, and the reply is a
 * QueryOwnerResponse.
 */
using Elrenex.Wms.Web.Reponse;
using System.Collections.Generic;

namespace Elrenex.Wms.Web.Reqeust
{
    public class QueryOwnerRequest : WebRequest<QueryOwnerResponse>
    {
        public string Code { get; set; }

        public string Name { get; set; }

        public string Mnemocode { get; set; }


        public override string RequestUrl => "/owner/all";

        public override HttpMethod Method => HttpMethod.GET;

        public override IDictionary<string, object> RequestParams {
            get {
                Add("code", Code);
                Add("name", Name);
                Add("mnemocode", Mnemocode);
                return base.RequestParams;
            }
        }
    }
}
