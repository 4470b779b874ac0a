/*
 * Issues a GET for the not-yet-checked lines of one receipt, given by Id in the path, and reads
 * them into a QueryReceiptItemResponse; no extra parameters are added.
 */
using Elrenex.Wms.Web.Reponse;
using System.Collections.Generic;

namespace Elrenex.Wms.Web.Reqeust
{
    /// <summary>
    /// 查询未收货单据
    /// </summary>
    public class QueryUnCheckRequest : WebRequest<QueryReceiptItemResponse>
    {
        public string Id { get; set; }

        public override string RequestUrl => "/receipt/uncheck/" + Id;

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
