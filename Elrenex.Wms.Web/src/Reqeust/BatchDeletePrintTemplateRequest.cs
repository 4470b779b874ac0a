/*
 * Posts a batch delete of print templates, sending the Ids array under the key ids.
 */
using System.Collections.Generic;

namespace Elrenex.Wms.Web.Reqeust
{
    public class BatchDeletePrintTemplateRequest : WebRequest<WebResponse>
    {
        public string[] Ids { get; set; }

        public override string RequestUrl => "/printTemplate/batchdelete";

        public override HttpMethod Method => HttpMethod.POST;

        public override IDictionary<string, object> RequestParams
        {
            get
            {
                // Runs on every read of RequestParams, so ids is added each time the dictionary is
                // fetched.
                Add("ids", Ids);
                return base.RequestParams;
            }
        }
    }
}
