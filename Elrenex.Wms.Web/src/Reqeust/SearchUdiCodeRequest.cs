/*
 * Pages through UDI code records with a GET, filtered by a time range, states, type, bill type and
 * code, all added before WebPageRequest's own parameters are returned.
 */
using Elrenex.Wms.Web.Reponse;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Elrenex.Wms.Web.Reqeust
{
    public class SearchUdiCodeRequest : WebPageRequest<SearchUdiCodeResponse>
    {
        public DateTime? Start { get; set; }

        public DateTime? End { get; set; }

        public IList<int> States { get; } = new List<int>();

        public int? Type { get; set; }

        public int? BillType { get; set; }

        public string Code { get; set; }

        public override string RequestUrl => "/udicode/list";

        public override HttpMethod Method => HttpMethod.GET;

        public override IDictionary<string, object> RequestParams
        {
            get
            {
                Add("start", Start);
                Add("end", End);
                // Sends the states as one comma-joined string: States {1, 3} becomes "1,3", and an
                // empty list joins to an empty value.
                Add("state", string.Join(",", States.Select(x => x.ToString())));
                Add("type", Type);
                Add("billType", BillType);
                Add("code", Code);
                return base.RequestParams;
            }
        }
    }
}
