/*
 * Sends a POST to /area/batchdelete whose parameters carry the Ids array under the key "ids"; the
 * reply is read as a plain WebResponse.
 */
using System.Collections.Generic;

namespace Elrenex.Wms.Web.Reqeust
{
    public class BatchDeleteAreaRequest : WebRequest<WebResponse>
    {
        public string[] Ids { get; set; }
        public override string RequestUrl => "/area/batchdelete";

        public override HttpMethod Method => HttpMethod.POST;

        public override IDictionary<string, object> RequestParams
        {
            get
            {
                // Runs on every read of RequestParams, before the base collection is handed back.
                Add("ids", Ids);
                return base.RequestParams;
            }
        }
    }
}
