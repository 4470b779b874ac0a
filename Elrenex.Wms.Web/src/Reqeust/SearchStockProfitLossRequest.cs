/*
 * Pages through stock profit-and-loss records with a GET to /stockprofitloss/list, filtered by
 * time range, code, type and a single state, and reads a SearchStockProfitLossResponse.
 */
using System;
using System.Collections.Generic;
using Elrenex.Wms.Web.Reponse;

namespace Elrenex.Wms.Web.Reqeust
{
    public class SearchStockProfitLossRequest : WebPageRequest<SearchStockProfitLossResponse>
    {
        public override string RequestUrl => "/stockprofitloss/list";
        public override HttpMethod Method => HttpMethod.GET;
        public DateTime? Start { get; set; }
        public DateTime? End { get; set; }
        public string Code { get; set; }
        public int? Type { get; set; }
        /// <summary>
        /// A single nullable state rather than a list, so at most one state can be asked for.
        /// </summary>
        public int? State { get; set; }

        public override IDictionary<string, object> RequestParams
        {
            get
            {
                Add("start", Start);
                Add("end", End);
                Add("code", Code);
                Add("type", Type);
                Add("state", State);
                return base.RequestParams;
            }
        }
    }
}
