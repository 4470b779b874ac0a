/*
 * Posts the Ids array as "ids" to /shipper/batchdelete and reads a plain WebResponse.
 */
using System.Collections.Generic;

namespace Elrenex.Wms.Web.Reqeust
{
    public class BatchDeleteShipperRequest : WebRequest<WebResponse>
    {
        public string[] Ids { get; set; }
        public override string RequestUrl => "/shipper/batchdelete";

        public override HttpMethod Method => HttpMethod.POST;

        public override IDictionary<string, object> RequestParams
        {
            get
            {
                // The array itself is handed to Add; this class does no encoding of its own.
                Add("ids", Ids);
                return base.RequestParams;
            }
        }
    }
}
