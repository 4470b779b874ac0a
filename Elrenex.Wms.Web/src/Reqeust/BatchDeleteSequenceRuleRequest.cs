/*
 * Posts the Ids array under "ids" to /sequencerule/batchdelete, with WebResponse as the reply
 * type.
 */
using System.Collections.Generic;

namespace Elrenex.Wms.Web.Reqeust
{
    public class BatchDeleteSequenceRuleRequest : WebRequest<WebResponse>
    {
        public string[] Ids { get; set; }
        public override string RequestUrl => "/sequencerule/batchdelete";

        public override HttpMethod Method => HttpMethod.POST;

        public override IDictionary<string, object> RequestParams
        {
            get
            {
                // Runs on each read of the property, before the base collection comes back.
                Add("ids", Ids);
                return base.RequestParams;
            }
        }
    }
}
