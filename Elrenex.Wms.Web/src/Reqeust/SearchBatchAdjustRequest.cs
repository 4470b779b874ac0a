/*
 * Sends a GET to /batchAdjust/list that filters by an optional Start and End date and a Keyword.
 * These three are added before the WebPageRequest base parameters are returned. Unset dates reach
 * Add as null, and the empty constructor sets nothing.
 */
namespace Elrenex.Wms.Web.Reqeust
{
    using System;
    using System.Collections.Generic;
    using Elrenex.Wms.Web.Reponse;

    public class SearchBatchAdjustRequest : WebPageRequest<SearchBatchAdjustResponse>
    {
        public SearchBatchAdjustRequest()
        {
        }

        /// <summary>
        /// 开始时间
        /// </summary>
        public DateTime? Start { get; set; }

        /// <summary>
        /// 结束时间
        /// </summary>
        public DateTime? End { get; set; }

        /// <summary>
        /// 搜索词
        /// </summary>
        public string Keyword { get; set; }

        public override string RequestUrl => "/batchAdjust/list";

        public override HttpMethod Method => HttpMethod.GET;

        public override IDictionary<string, object> RequestParams {
            get {
                Add("start", Start);
                Add("end", End);
                Add("keyword", Keyword);
                return base.RequestParams;
            }
        }
    }
}
