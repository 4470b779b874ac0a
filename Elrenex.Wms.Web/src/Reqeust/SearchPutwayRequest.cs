/*
 * Describes a GET search on "/entryOrder/list", answered by SearchPutawayResponse, by date range,
 * customer, owner, a set of states and code. The constructor creates the get-only States list,
 * which callers fill in place. The getter joins the list into a comma-separated "state" value and
 * returns the base collection.
 */
using Elrenex.Wms.Web.Reponse;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Elrenex.Wms.Web.Reqeust
{
    public class SearchPutwayRequest : WebPageRequest<SearchPutawayResponse>
    {
        public SearchPutwayRequest()
        {
            States = new List<int>();
        }

        public DateTime? Start { get; set; }
        public DateTime? End { get; set; }
        public string CustomerId { get; set; }
        public string OwnerId { get; set; }
        public IList<int> States { get; }
        public string Code { get; set; }

        public override string RequestUrl => "/entryOrder/list";

        public override HttpMethod Method => HttpMethod.GET;

        public override IDictionary<string, object> RequestParams
        {
            get
            {
                Add("start", Start);
                Add("end", End);
                Add("customerId", CustomerId);
                Add("ownerId", OwnerId);
                // An empty States list sends an empty string, and States 1 and 2 send "1,2".
                Add("state", string.Join(",", States.Select(x => x.ToString())));
                Add("code", Code);
                return base.RequestParams;
            }
        }
    }
}
