/*
 * Posts the Ids array under "ids" to /customer/batchdelete; nothing else is sent, and the reply
 * type is WebResponse.
 */
using System.Collections.Generic;

namespace Elrenex.Wms.Web.Reqeust
{
    public class BatchDeleteCustomerRequest : WebRequest<WebResponse>
    {
        public string[] Ids { get; set; }
        /// <summary>
        /// The path is fixed; the ids travel in RequestParams, not in the URL.
        /// </summary>
        public override string RequestUrl => "/customer/batchdelete";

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
