/*
 * Issues a GET for the detail lines of one stock entry, whose BillId forms the last path segment,
 * and reads them into a StockEntryItemQueryResponse.
 */
using Elrenex.Wms.Web.Reponse;
using System.Collections.Generic;

namespace Elrenex.Wms.Web.Reqeust
{
    public class StockEntryItemQueryRequest : WebRequest<StockEntryItemQueryResponse>
    {
        public string BillId { set; get; }

        public override string RequestUrl => "/stockentry/detail/" + BillId;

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
