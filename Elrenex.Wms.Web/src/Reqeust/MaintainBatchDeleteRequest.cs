/*
 * Sends a POST to /maintain/batchdelete carrying the Ids array as one "ids" parameter, and reads
 * the reply as a plain WebResponse.
 */
using System.Collections.Generic;
using Elrenex.Wms.Web.Reponse;

namespace Elrenex.Wms.Web.Reqeust
{
    public class MaintainBatchDeleteRequest : WebRequest<WebResponse>
    {
        public string[] Ids { get; set; }

        public override string RequestUrl
        {
            get { return "/maintain/batchdelete"; }
        }

        public override HttpMethod Method
        {
            get { return HttpMethod.POST; }
        }

        public override System.Collections.Generic.IDictionary<string, object> RequestParams
        {
            get
            {
                // The whole array is handed to Add as a single value. An empty or null array is
                // passed on unchanged.
                Add("ids", Ids);
                return base.RequestParams;
            }
        }
    }
}
