/*
 * Pages through stock entry bills with a GET, filtered by an optional start and end time and a
 * keyword, each added before WebPageRequest's own parameters are returned.
 */
using Elrenex.Wms.Web.Reponse;
using System;
using System.Collections.Generic;

namespace Elrenex.Wms.Web.Reqeust
{
    public class StockEntrySearchRequest : WebPageRequest<StockEntrySearchResponse>
    {
        public StockEntrySearchRequest()
        {
        }

        /// <summary>
        /// 查询开始时间
        /// </summary>
        public DateTime? Start { get; set; }

        /// <summary>
        /// 查询结束时间
        /// </summary>
        public DateTime? End { get; set; }

        /// <summary>
        /// 查询关键字
        /// </summary>
        public string Keyword { get; set; }

        public override string RequestUrl => "/stockentry/list";

        public override HttpMethod Method => HttpMethod.GET;

        public override IDictionary<string, object> RequestParams
        {
            get
            {
                // Add is called for all three filters on every read, including those left null.
                Add("start", Start);
                Add("end", End);
                Add("keyword", Keyword);
                return base.RequestParams;
            }
        }
    }
}
