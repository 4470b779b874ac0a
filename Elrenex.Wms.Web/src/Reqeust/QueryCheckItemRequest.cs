/*
 * Builds the GET request to /checkitem/all, which returns a QueryCheckItemResponse. The only
 * parameter, billId, is added when RequestParams is read.
 */
using System.Collections.Generic;
using Elrenex.Wms.Web.Reponse;

namespace Elrenex.Wms.Web.Reqeust
{
    public class QueryCheckItemRequest : WebRequest<QueryCheckItemResponse>
    {
        /// <summary>
        /// 盘点单号
        /// </summary>
        public string BillId { get; set; }

        /// <inheritdoc />
        public override string RequestUrl => "/checkitem/all";

        /// <inheritdoc />
        public override HttpMethod Method => HttpMethod.GET;

        /// <inheritdoc />
        public override IDictionary<string, object> RequestParams
        {
	        // BillId is the only value sent. If it is unset, Add receives null for billId.
	        get
	        {
		        this.Add("billId", this.BillId);

		        return base.RequestParams;
	        }
        }
    }
}
