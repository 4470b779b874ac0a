/*
 * Completes pick orders with a POST to /pick/complete/, sending the Ids list under the key "ids".
 * The reply is read as CompletePickOrderResponse.
 */
using System.Collections.Generic;
using System.Net.Http;

namespace Elrenex.Wms.Web.Reqeust
{
    public class CompletePickOrderRequest : WebRequest<Elrenex.Wms.Web.Reponse.CompletePickOrderResponse>
    {
        public override string RequestUrl => "/pick/complete/";

        public override HttpMethod Method => HttpMethod.POST;
        public override IDictionary<string, object> RequestParams
        {
            get
            {
                Add("ids", Ids);
                return base.RequestParams;
            }
        }
        /// <summary>
        /// Starts as an empty list, so a fresh request sends an empty collection rather than null
        /// unless a caller replaces it.
        /// </summary>
        public List<string> Ids {get;set;} = new List<string>();
    }
}
