/*
 * Lists split-order items that are not yet complete, with a GET to
 * /splitorderitem/listuncompleted. Filtering is by owner, ware, batch, dates, qualification,
 * sterilization batch and box code, and the reply is read as QuerySplitOrderItemResponse.
 */
using Elrenex.Wms.Web.Reponse;
using System.Net.Http;

namespace Elrenex.Wms.Web.Reqeust
{
    public class QueryListUnCompletedSplitOrderItemRequest : WebRequest<QuerySplitOrderItemResponse>
    {
        public string OwnerId { get; set; }
        public string WareId { get; set; }
        public string BatchNo { get; set; }
        public string ProduceDate { get; set; }
        public string ExpireDate { get; set; }
        /// <summary>
        /// Unlike the nullable Qualified on the stock queries, this is a plain bool. It is always
        /// sent, and is false when never set.
        /// </summary>
        public bool Qualified { get; set; }
        public string SterilizationBatchNo { get; set; }
        public string BoxCode { get; set; }

        public override string RequestUrl => "/splitorderitem/listuncompleted";
        public override HttpMethod Method => HttpMethod.GET;
        public override System.Collections.Generic.IDictionary<string, object> RequestParams
        {
            get
            {
                Add("ownerId", OwnerId);
                Add("wareId", WareId);
                Add("batchNo", BatchNo);
                // Both dates are strings and pass through unformatted.
                Add("produceDate", ProduceDate);
                Add("expireDate", ExpireDate);
                Add("qualified", Qualified);
                Add("sterilizationBatchNo", SterilizationBatchNo);
                Add("boxCode", BoxCode);
                return base.RequestParams;
            }
        }
    }
}
