/*
 * Finds outbound orders by box code with a paged GET to /outorder/boxcode. The wanted states are
 * flattened into one comma-separated "state" value, and the reply is read as
 * SearchOutOrderResponse.
 */
using Elrenex.Wms.Web.Reponse;
using Elrenex.Wms.Web.Reqeust;
using System.Collections.Generic;
using System.Linq;
using System.Net.Http;

namespace Elrenex.Wms.Web.Reqeust
{
    public class SearchOutOrderByBoxCodeRequest : WebPageRequest<SearchOutOrderResponse>
    {
        public SearchOutOrderByBoxCodeRequest()
        {
            // States has no setter, so this constructor is the only place the list is created.
            // Callers fill it with States.Add.
            States = new List<int>();
        }
      
        public string Code { get; set; }

        public IList<int> States { get; }
        public override string RequestUrl => "/outorder/boxcode";
        public override HttpMethod Method => HttpMethod.GET;
        public override System.Collections.Generic.IDictionary<string, object> RequestParams
        {
            get
            {
                // States [1, 3] becomes "1,3", and an empty list becomes "". The key is sent in
                // both cases.
                Add("state", string.Join(",", States.Select(x => x.ToString())));
                Add("code", Code);
                return base.RequestParams;
            }
        }
    }
}
