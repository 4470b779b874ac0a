/*
 * Posts the Ids array as "ids" to /wareclass/batchdelete and expects a plain WebResponse.
 */
using System.Collections.Generic;

namespace Elrenex.Wms.Web.Reqeust
{
    public class BatchDeleteWareClassRequest : WebRequest<WebResponse>
    {
        public string[] Ids { get; set; }
        public override string RequestUrl => "/wareclass/batchdelete";

        public override HttpMethod Method => HttpMethod.POST;

        public override IDictionary<string, object> RequestParams
        {
            get
            {
                // Added on each read of RequestParams, then the base class's collection is
                // returned.
                Add("ids", Ids);
                return base.RequestParams;
            }
        }
    }
}
