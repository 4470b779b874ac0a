/*
 * Searches receipt items with a paged GET to /receiptitem/list, filtered by an optional date
 * range, customer, ware and batch number. The reply is read as SearchReceiptItemResponse.
 */
using Elrenex.Wms.Web.Reponse;
using System;
using System.Net.Http;

namespace Elrenex.Wms.Web.Reqeust
{
    public class SearchReceiptItemsRequest : WebPageRequest<SearchReceiptItemResponse>
    {
        public SearchReceiptItemsRequest()
        {
        }

        public DateTime? Start { get; set; }
        public DateTime? End { get; set; }
        public string CustomerId { get; set; }

        public string WareId { get; set; }

        public string BatchNo { get; set; }

        public override string RequestUrl => "/receiptitem/list";
        public override HttpMethod Method => HttpMethod.GET;
        public override System.Collections.Generic.IDictionary<string, object> RequestParams
        {
            get
            {
                // Nullable dates, so an unset bound passes null to Add.
                Add("start", Start);
                Add("end", End);
                Add("customerId", CustomerId);
                Add("wareId", WareId);
                Add("batchNo", BatchNo);
                return base.RequestParams;
            }
        }
    }
}
