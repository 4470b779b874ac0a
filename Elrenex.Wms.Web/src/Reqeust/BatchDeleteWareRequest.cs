/*
 * Posts the Ids array under "ids" to /ware/batchdelete, with WebResponse as the reply type.
 */
using System.Collections.Generic;

namespace Elrenex.Wms.Web.Reqeust
{
    public class BatchDeleteWareRequest : WebRequest<WebResponse>
    {
        public string[] Ids { get; set; }
        /// <summary>
        /// The path is fixed; the ids ride in RequestParams, not in the URL.
        /// </summary>
        public override string RequestUrl => "/ware/batchdelete";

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
