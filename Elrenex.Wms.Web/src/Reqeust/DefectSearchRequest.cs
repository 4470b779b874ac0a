/*
 * Sends a GET to /defect/list, derived from WebPageRequest, that filters by an optional date
 * range, a code and a set of state values. This class adds only its own filters before it returns
 * the base parameters.
 */
namespace Elrenex.Wms.Web.Reqeust
{
    using Elrenex.Wms.Web.Domain;
    using Elrenex.Wms.Web.Reponse;
    using System;
    using System.Collections.Generic;
    using System.Linq;

    /// <summary>
    /// 残次品单
    /// </summary>
    public class DefectSearchRequest : WebPageRequest<DefectSearchResponse>
    {
        public DefectSearchRequest()
        {
            States = new List<int>();
        }
        /// <summary>
        /// 开始日期
        /// </summary>
        public DateTime? Start { get; set; }

        /// <summary>
        /// 结束日期
        /// </summary>
        public DateTime? End { get; set; }

        /// <summary>
        /// 单据编号
        /// </summary>
        public string Code { get; set; }

        /// <summary>
        /// 单据状态
        /// </summary>
        public IList<int> States { get; }

        public override string RequestUrl => "/defect/list";

        public override HttpMethod Method => HttpMethod.GET;

        public override IDictionary<string, object> RequestParams {
            get {
                Add("start", Start);
                Add("end", End);
                // States is joined into one comma-separated string, so 1, 3 and 5 become "1,3,5".
                // An empty list still sends "state", as an empty string.
                Add("state", string.Join(",", States.Select(x => x.ToString())));
                Add("code", Code);
                return base.RequestParams;
            }
        }
    }
}
