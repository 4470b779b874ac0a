/*
 * Posts a list of pick order Ids for scheduling under the key ids.
 */
using System.Collections.Generic;

namespace Elrenex.Wms.Web.Reqeust
{
    public class SchedulingPickOrderRequest : WebRequest<WebResponse>
    {
        /// <summary>
        /// Starts as an empty list, so callers can add ids without assigning a new list.
        /// </summary>
        public List<string> Ids { get; set; } = new List<string>();

        public override string RequestUrl => "/pick/scheduling";

        public override HttpMethod Method => HttpMethod.POST;

        public override IDictionary<string, object> RequestParams
        {
            get
            {
                Add("ids", Ids);
                return base.RequestParams;
            }
        }
    }
}
