/*
 * Asks for putaway location recommendations with a POST to /policy/putaway/recommend, sending a
 * ware id and a quantity, and reads a RecommendLocationResponse.
 */
using System.Collections.Generic;
using Elrenex.Wms.Web.Domain;
using Elrenex.Wms.Web.Reponse;

namespace Elrenex.Wms.Web.Reqeust
{
    public class RecommendLocationRequest : WebRequest<RecommendLocationResponse>
    {
        public string WareId { get; set; }
        /// <summary>
        /// This is a non-nullable decimal, so an unset quantity is sent as 0.
        /// </summary>
        public decimal Qty { get; set; }

        public override string RequestUrl => "/policy/putaway/recommend";

        public override HttpMethod Method => HttpMethod.POST;

        public override IDictionary<string, object> RequestParams
        {
            get
            {
                Add("wareId", WareId);
                Add("qty", Qty);
                return base.RequestParams;
            }
        }
    }
}
