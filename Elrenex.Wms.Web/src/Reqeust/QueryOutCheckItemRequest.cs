/*
 * Sends a GET to /outcheck/items that always sends the bill id and adds a transport state only
 * when one is given. The reply is read as QueryOutCheckItemResponse.
 */
namespace Elrenex.Wms.Web.Reqeust
{
    using System.Collections.Generic;
    using Elrenex.Wms.Web.Reponse;

    public class QueryOutCheckItemRequest : WebRequest<QueryOutCheckItemResponse>
    {
        public string BillId { get; set; }

        public int? TransportState { get; set; }

        public override string RequestUrl => "/outcheck/items";
        public override HttpMethod Method => HttpMethod.GET;

        public override IDictionary<string, object> RequestParams
        {
            get
            {
                Add("billId", BillId);
                // When TransportState is null the key is left out entirely; otherwise its integer
                // value is sent.
                if (TransportState != null)
                {
                    Add("transportState", TransportState.Value);
                }
                return base.RequestParams;
            }
        }
    }
}
