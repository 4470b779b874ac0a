/*
 * Fetches one check record with a GET whose path ends in Id; no parameters are added, so the query
 * string holds only the signed username, timestamp and sign, and the reply is read as
 * GetCheckResponse.
 */
using Elrenex.Wms.Web.Domain;
using Elrenex.Wms.Web.Reponse;
using System.Collections.Generic;

namespace Elrenex.Wms.Web.Reqeust
{
    public class CheckGetRequest : WebRequest<GetCheckResponse>
    {
        /// <summary>
        /// ID
        /// </summary>
        public string Id { get; set; }

        public override string RequestUrl => $"/check/get/{Id}";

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
