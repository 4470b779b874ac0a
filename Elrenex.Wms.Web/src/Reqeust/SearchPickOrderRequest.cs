/*
 * Sends a GET to /pick/list that filters by a date range, a code and two integer sets, States and
 * Types. Both sets are getter-only properties with list initializers, so callers add to them
 * rather than replace them.
 */
namespace Elrenex.Wms.Web.Reqeust
{
    using Elrenex.Wms.Web.Domain;
    using Elrenex.Wms.Web.Reponse;
    using System;
    using System.Collections.Generic;
    using System.Linq;

    public class SearchPickOrderRequest : WebPageRequest<SearchPickOrderResponse>
    {
        /// <summary>
        /// 开始
        /// </summary>
        public DateTime? Start { get; set; }

        /// <summary>
        /// 结束
        /// </summary>
        public DateTime? End { get; set; }

        /// <summary>
        /// 状态
        /// </summary>
        public IList<int> States { get; } = new List<int>();

        /// <summary>
        /// 类型
        /// </summary>
        public IList<int> Types { get; } = new List<int>();

        /// <summary>
        /// 单号
        /// </summary>
        public string Code { get; set; }

        public override string RequestUrl => "/pick/list";

        public override HttpMethod Method => HttpMethod.GET;

        public override IDictionary<string, object> RequestParams {
            get {
                Add("start", Start);
                Add("end", End);
                // Each set becomes one comma-separated string, so States 1 and 2 give "1,2". An
                // empty set still sends its key, as an empty string.
                Add("state", string.Join(",", States.Select(x => x.ToString())));
                Add("type", string.Join(",", Types.Select(x => x.ToString())));
                Add("code", Code);
                return base.RequestParams;
            }
        }
    }
}
