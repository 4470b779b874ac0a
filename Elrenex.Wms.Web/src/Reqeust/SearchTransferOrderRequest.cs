/*
 * Pages through transfer orders with a GET to /transferOrder/list, filtered by time range, code
 * and a set of states, and reads a SearchTransferOrderResponse.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Elrenex.Wms.Web.Reponse;

namespace Elrenex.Wms.Web.Reqeust
{
    public class SearchTransferOrderRequest : WebPageRequest<SearchTransferOrderResponse>
    {
        public SearchTransferOrderRequest()
        {
            States = new List<int>();
        }
        public DateTime? Start { get; set; }
        public DateTime? End { get; set; }
        public string Code { get; set; }
        /// <summary>
        /// A getter-only list created in the constructor; callers add state numbers to it.
        /// </summary>
        public IList<int> States { get; }
        public override string RequestUrl => "/transferOrder/list";
        public override HttpMethod Method => HttpMethod.GET;

        public override IDictionary<string, object> RequestParams
        {
            get
            {
                Add("start", Start);
                Add("end", End);
                // States {0, 4} gives "0,4"; an empty list sends an empty string.
                Add("state", string.Join(",", States.Select(x => x.ToString())));
                Add("code", Code);
                return base.RequestParams;
            }
        }
    }
}
