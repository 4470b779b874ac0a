/*
 * Searches batches page by page with a GET. Its RequestParams getter adds keyword, customerId,
 * wareId, batchNo, produceDate and expireDate, then the WebPageRequest getter adds pageindex and
 * pagesize. Filters that are null or empty are dropped from the query string, while pageindex and
 * pagesize are ints and are always sent, as 0 when unset.
 */
using Elrenex.Wms.Web.Domain;
using Elrenex.Wms.Web.Reponse;
using System.Collections.Generic;

namespace Elrenex.Wms.Web.Reqeust
{
    /// <summary>
    /// 批次
    /// </summary>
    public class BatchSearchRequest : WebPageRequest<BatchSearchResponse>
    {
        public BatchSearchRequest() { }
        public string Keyword { get; set; }

        public string CustomerId { get; set; }

        public string WareId { get; set; }

        public string BatchNo { get; set; }

        public string ProduceDate { get; set; }

        public string ExpireDate { get; set; }

        public override string RequestUrl => "/batch/list";

        public override HttpMethod Method => HttpMethod.GET;

        public override IDictionary<string, object> RequestParams
        {
            get
            {
                this.Add("keyword", this.Keyword);
                this.Add("customerId", this.CustomerId);
                this.Add("wareId", this.WareId);
                this.Add("batchNo", this.BatchNo);
                this.Add("produceDate", this.ProduceDate);
                this.Add("expireDate", this.ExpireDate);
                return base.RequestParams;
            }
        }
    }
}
