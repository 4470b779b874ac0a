/*
 * Posts the Ids array under "ids" to /storage/batchdelete, answered by a plain WebResponse.
 */
using System.Collections.Generic;

namespace Elrenex.Wms.Web.Reqeust
{
    public class BatchDeleteStorageRequest : WebRequest<WebResponse>
    {
        public string[] Ids { get; set; }
        public override string RequestUrl => "/storage/batchdelete";

        public override HttpMethod Method => HttpMethod.POST;

        public override IDictionary<string, object> RequestParams
        {
            get
            {
                // An unset Ids is null and is passed on as null.
                Add("ids", Ids);
                return base.RequestParams;
            }
        }
    }
}
