/*
 * Describes a paged GET for defect bills, filtered by a date span, a bill code and a set of
 * states. States is read-only and created in the constructor, so callers add state values to it
 * instead of replacing it.
 */
using Elrenex.Wms.Web.Reponse;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;

namespace Elrenex.Wms.Web.Reqeust
{
    /// <summary>
    /// 查询损益单
    /// </summary>
    public class SearchDefectRequest : WebPageRequest<SearchDefectResponse>
    {
        public SearchDefectRequest()
        {
            States = new List<int>();
        }
        /// <summary>
        /// 起始时间
        /// </summary>
        public DateTime? Start { get; set; }

        /// <summary>
        /// 结束时间
        /// </summary>
        public DateTime? End { get; set; }

        /// <summary>
        /// 单据编号
        /// </summary>
        public string Code { get; set; }

        /// <summary>
        /// 状态
        /// </summary>
        public IList<int> States { get; }

        public override string RequestUrl => "/defect/list";

        public override HttpMethod Method => HttpMethod.GET;

        public override IDictionary<string, object> RequestParams
        {
            get
            {
                Add("start", Start);
                Add("end", End);
                // The states are joined into one comma-separated string, so States holding 1 and 3
                // goes out as "1,3" under the single key state.
                Add("state", string.Join(",", States.Select(x => x.ToString())));
                Add("code", Code);
                return base.RequestParams;
            }
        }
    }
}
