/*
 * Posts the Ids array as "ids" to /location/batchdelete, answered by a plain WebResponse.
 */
using System.Collections.Generic;

namespace Elrenex.Wms.Web.Reqeust
{
    public class BatchDeleteLocationRequest : WebRequest<WebResponse>
    {
        public string[] Ids { get; set; }
        public override string RequestUrl => "/location/batchdelete";

        public override HttpMethod Method => HttpMethod.POST;

        public override IDictionary<string, object> RequestParams
        {
            get
            {
                // Ids is passed unchanged; an unset array is null here.
                Add("ids", Ids);
                return base.RequestParams;
            }
        }
    }
}
