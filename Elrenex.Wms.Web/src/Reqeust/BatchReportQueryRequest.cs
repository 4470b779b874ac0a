/*
 * Queries batch reports by BillId. Although it derives from WebFileRequest, its Method is GET, so
 * DefaultWebClient takes the query-string path and the Files list is never sent. billId is left
 * out of the URL when it is null or empty.
 */
using System.Collections.Generic;
using Elrenex.Wms.Web.Domain;
using Elrenex.Wms.Web.Reponse;

namespace Elrenex.Wms.Web.Reqeust
{
    /// <summary>
    /// 批量上传查询
    /// </summary>
    public class BatchReportQueryRequest : WebFileRequest<BatchReportQueryResponse>
    {
        /// <summary>
        /// 订单编号
        /// </summary>
        public string BillId { get; set; }

        /// <summary>
        /// 请求地址
        /// </summary>
        public override string RequestUrl => "/batchreport/all";

        /// <summary>
        /// 请求方法
        /// </summary>
        public override HttpMethod Method => HttpMethod.GET;

        /// <summary>
        /// 参数
        /// </summary>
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
