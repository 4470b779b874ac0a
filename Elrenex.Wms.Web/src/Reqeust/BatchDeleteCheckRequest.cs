/*
 * Sends a POST to /check/batchdelete with the Ids array as the "ids" parameter, answered by a
 * plain WebResponse.
 */
using System.Collections.Generic;

namespace Elrenex.Wms.Web.Reqeust
{
    public class BatchDeleteCheckRequest : WebRequest<WebResponse>
    {
        public string[] Ids { get; set; }
        public override string RequestUrl => "/check/batchdelete";

        public override HttpMethod Method => HttpMethod.POST;

        public override IDictionary<string, object> RequestParams
        {
            get
            {
                // Ids is passed as it stands, so an unset array reaches Add as null.
                Add("ids", Ids);
                return base.RequestParams;
            }
        }
    }
}
