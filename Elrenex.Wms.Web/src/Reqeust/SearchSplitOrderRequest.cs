/*
 * Pages through split orders with a GET to /splitorder/list, filtered by time range, code and a
 * set of states, and reads a SearchSplitOrderResponse.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Elrenex.Wms.Web.Reponse;

namespace Elrenex.Wms.Web.Reqeust
{
    public class SearchSplitOrderRequest : WebPageRequest<SearchSplitOrderResponse>
    {
        public SearchSplitOrderRequest()
        {
            States = new List<int>();
        }
        public DateTime? Start { get; set; }
        public DateTime? End { get; set; }
        public string Code { get; set; }
        /// <summary>
        /// This is a read-only property filled through the list the constructor creates, so it is
        /// never null.
        /// </summary>
        public IList<int> States { get; }
        public override string RequestUrl => "/splitorder/list";
        public override HttpMethod Method => HttpMethod.GET;

        public override IDictionary<string, object> RequestParams
        {
            get
            {
                Add("start", Start);
                Add("end", End);
                // States {1, 3} becomes "1,3"; with no states the value is an empty string.
                Add("state", string.Join(",", States.Select(x => x.ToString())));
                Add("code", Code);
                return base.RequestParams;
            }
        }
    }
}
