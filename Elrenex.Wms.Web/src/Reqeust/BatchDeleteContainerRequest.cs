/*
 * Posts the Ids array as "ids" to /container/batchdelete and reads the reply as a plain
 * WebResponse.
 */
using System.Collections.Generic;

namespace Elrenex.Wms.Web.Reqeust
{
    public class BatchDeleteContainerRequest : WebRequest<WebResponse>
    {
        public string[] Ids { get; set; }
        public override string RequestUrl => "/container/batchdelete";

        public override HttpMethod Method => HttpMethod.POST;

        public override IDictionary<string, object> RequestParams
        {
            get
            {
                // Added each time the getter runs, then the base class's collection is returned.
                Add("ids", Ids);
                return base.RequestParams;
            }
        }
    }
}
