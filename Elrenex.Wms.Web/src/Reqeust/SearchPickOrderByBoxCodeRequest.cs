/*
 * Finds pick orders by box code with a paged GET to /pick/boxcode. The state and type lists are
 * each flattened into comma-separated strings, and the reply is read as SearchPickOrderResponse.
 */
using Elrenex.Wms.Web.Reponse;
using Elrenex.Wms.Web.Reqeust;
using System.Collections.Generic;
using System.Linq;
using System.Net.Http;

namespace Elrenex.Wms.Web.Reqeust
{
    public class SearchPickOrderByBoxCodeRequest : WebPageRequest<SearchPickOrderResponse>
    {
        /// <summary>
        /// Both lists are get-only and created at construction, so callers add values instead of
        /// assigning new lists.
        /// </summary>
        public IList<int> Types { get; } = new List<int>();
        public IList<int> States { get; } = new List<int>();
        public string Code { get; set; }

        public SearchPickOrderByBoxCodeRequest()
        {
       
        }

        public override string RequestUrl => "/pick/boxcode";
        public override HttpMethod Method => HttpMethod.GET;
        public override System.Collections.Generic.IDictionary<string, object> RequestParams
        {
            get
            {
                Add("code", Code);
                // States [2, 5] becomes "2,5". An empty Types or States list still sends its key,
                // with an empty string.
                Add("state", string.Join(",", States.Select(x => x.ToString())));
                Add("type", string.Join(",", Types.Select(x => x.ToString())));
                return base.RequestParams;
            }
        }
    }
}
