/*
 * Posts the Ids array under "ids" to /manufacturer/batchdelete and expects a plain WebResponse.
 */
using System.Collections.Generic;

namespace Elrenex.Wms.Web.Reqeust
{
    public class BatchDeleteManufacturerRequest : WebRequest<WebResponse>
    {
        public string[] Ids { get; set; }
        public override string RequestUrl => "/manufacturer/batchdelete";

        public override HttpMethod Method => HttpMethod.POST;

        public override IDictionary<string, object> RequestParams
        {
            get
            {
                // Added on each read of RequestParams, after which the base class's collection is
                // returned.
                Add("ids", Ids);
                return base.RequestParams;
            }
        }
    }
}
