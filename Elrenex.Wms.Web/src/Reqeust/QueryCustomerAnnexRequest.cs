/*
 * Sends a GET to /customerannex/all with the CustomerId as the "customerId" query parameter and
 * reads the reply as QueryCustomerAnnexResponse. The id is added on every read of RequestParams,
 * whether it is set or not.
 */
using System.Collections.Generic;
using Elrenex.Wms.Web.Reponse;

namespace Elrenex.Wms.Web.Reqeust
{
    /// <summary>
    /// 客户附加项表
    /// </summary>
    public class QueryCustomerAnnexRequest : WebRequest<QueryCustomerAnnexResponse>
    {
        public string CustomerId { get; set; }

        public override string RequestUrl => "/customerannex/all";
        public override HttpMethod Method => HttpMethod.GET;
        public override IDictionary<string, object> RequestParams
        {
            get
            {
                Add("customerId", CustomerId);
                return base.RequestParams;
            }
        }
    }
}
