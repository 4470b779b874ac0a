/*
 * Describes a GET search on "/check/list" by date range, customer, owner, a set of states and
 * code. The constructor creates the States list once, and callers fill it in place. The getter
 * joins the list into one comma-separated "state" value before returning the base collection.
 */
using Elrenex.Wms.Web.Reponse;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Elrenex.Wms.Web.Reqeust
{
    public class SearchCheckRequest : WebPageRequest<SearchCheckResponse>
    {
        public SearchCheckRequest()
        {
            States = new List<int>();
        }

        public DateTime? Start { get; set; }
        public DateTime? End { get; set; }
        public string CustomerId { get; set; }
        public string OwnerId { get; set; }
        public IList<int> States { get; }
        public string Code { get; set; }

        public override string RequestUrl => "/check/list";

        public override HttpMethod Method => HttpMethod.GET;

        public override IDictionary<string, object> RequestParams
        {
            get
            {
                Add("start", Start);
                Add("end", End);
                Add("customerId", CustomerId);
                Add("ownerId", OwnerId);
                // With States holding 1 and 3 this sends "1,3"; an empty list sends an empty
                // string.
                Add("state", string.Join(",", States.Select(x => x.ToString())));
                Add("code", Code);
                return base.RequestParams;
            }
        }
    }
}
