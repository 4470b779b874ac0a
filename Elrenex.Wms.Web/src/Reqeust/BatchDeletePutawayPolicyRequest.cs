/*
 * Posts the Ids array under "ids" to /Policy/Putaway/BatchDelete and expects a plain WebResponse.
 */
using System.Collections.Generic;

namespace Elrenex.Wms.Web.Reqeust
{
    public class BatchDeletePutawayPolicyRequest : WebRequest<WebResponse>
    {
        public string[] Ids { get; set; }
        /// <summary>
        /// Unlike the other batch-delete paths this one is mixed-case, and it differs in case from
        /// /policy/putaway/recommend and /policy/putaway/list used by the other putaway requests.
        /// </summary>
        public override string RequestUrl => "/Policy/Putaway/BatchDelete";

        public override HttpMethod Method => HttpMethod.POST;

        public override IDictionary<string, object> RequestParams
        {
            get
            {
                Add("ids", Ids);
                return base.RequestParams;
            }
        }
    }
}
