/*
 * Pages through stock checks with a GET to /stockcheck/list, filtered by time range, code, type,
 * assigner and states, and reads a SearchStockCheckResponse.
 */
using System;
using System.Collections.Generic;
using Elrenex.Wms.Web.Reponse;

namespace Elrenex.Wms.Web.Reqeust
{
    public class SearchStockCheckRequest : WebPageRequest<SearchStockCheckResponse>
    {
        public DateTime? Start { get; set; }
        public DateTime? End { get; set; }
        public string Code { get; set; }
        public int? Type { get; set; }

        public string Assigner { get; set; }

        /// <summary>
        /// A plain string passed as is under "states", so any comma-joining is up to the caller,
        /// unlike the list-based States of the order searches.
        /// </summary>
        public string States { get; set; }

        public override string RequestUrl => "/stockcheck/list";
        public override HttpMethod Method => HttpMethod.GET;

        public override IDictionary<string, object> RequestParams
        {
            get
            {
                Add("start", Start);
                Add("end", End);
                Add("code", Code);
                Add("type", Type);
                Add("assigner", Assigner);
                Add("states", States);
                return base.RequestParams;
            }
        }
    }
}
