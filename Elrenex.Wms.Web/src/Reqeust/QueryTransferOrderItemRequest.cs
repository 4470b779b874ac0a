/*
 * Sends a GET to /transferOrderItem/Items with BillId as the "billId" query parameter and reads
 * the reply as QueryTransferOrderItemResponse. No other filters are added here.
 */
namespace Elrenex.Wms.Web.Reqeust
{
    using System.Collections.Generic;
    using Elrenex.Wms.Web.Reponse;

    public class QueryTransferOrderItemRequest : WebRequest<QueryTransferOrderItemResponse>
    {
        public string BillId { get; set; }

        public override string RequestUrl => "/transferOrderItem/Items";
        public override HttpMethod Method => HttpMethod.GET;

        public override IDictionary<string, object> RequestParams
        {
            get
            {
                Add("billId", BillId);
                return base.RequestParams;
            }
        }
    }
}
