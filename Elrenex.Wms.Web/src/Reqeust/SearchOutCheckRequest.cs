/*
 * Sends a GET to /outcheck/list that filters by a date range, a nullable Type, a code, a customer
 * id and a set of transport states. The first five are added on every read of RequestParams, and
 * the transport states only when the check passes.
 */
namespace Elrenex.Wms.Web.Reqeust
{
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using Elrenex.Wms.Web.Reponse;

    public class SearchOutCheckRequest : WebPageRequest<SearchOutCheckResponse>
    {
        /// <summary>
        /// 开始
        /// </summary>
        public DateTime? Start { get; set; }

        /// <summary>
        /// 类型
        /// </summary>
        public int? Type { get; set; }

        /// <summary>
        /// 结束
        /// </summary>
        public DateTime? End { get; set; }

        /// <summary>
        /// 单号
        /// </summary>
        public string Code { get; set; }

        /// <summary>
        /// 货主
        /// </summary>
        public string CustomerId { get; set; }

        /// <summary>
        /// Starts empty but has a public setter, so a caller may replace it, even with null.
        /// </summary>
        public IList<int> TransportState { get; set; } = new List<int>();

        public override string RequestUrl => "/outcheck/list";

        public override HttpMethod Method => HttpMethod.GET;

        public override IDictionary<string, object> RequestParams {
            get {
                Add("start", Start);
                Add("end", End);
                Add("type", Type);
                Add("code", Code);
                Add("customerId", CustomerId);
                // When this check passes, the states are joined into one string, so 2 and 4 are
                // sent as "2,4".
                if (!TransportState.IsNullOrEmpty())
                {
                    Add("transportState", string.Join(",", TransportState));
                }
                return base.RequestParams;
            }
        }
    }
}
