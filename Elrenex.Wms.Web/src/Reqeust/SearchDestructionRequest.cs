/*
 * Sends a GET to /destruction/list with the same filters as the batch adjust search: an optional
 * Start and End and a Keyword. All three are added on each read, unset ones as null, before the
 * WebPageRequest parameters are returned. The constructor does nothing.
 */
namespace Elrenex.Wms.Web.Reqeust
{
    using System;
    using System.Collections.Generic;
    using Elrenex.Wms.Web.Reponse;

    public class SearchDestructionRequest : WebPageRequest<SearchDestructionResponse>
    {
        public SearchDestructionRequest()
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

        public override string RequestUrl => "/destruction/list";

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
