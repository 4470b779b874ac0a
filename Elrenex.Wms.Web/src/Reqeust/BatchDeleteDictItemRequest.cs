/*
 * Posts the Ids array under "ids" to /dictitem/batchdelete, expecting a plain WebResponse.
 */
using System.Collections.Generic;

namespace Elrenex.Wms.Web.Reqeust
{
    public class BatchDeleteDictItemRequest : WebRequest<WebResponse>
    {
        public string[] Ids { get; set; }
        public override string RequestUrl => "/dictitem/batchdelete";

        public override HttpMethod Method => HttpMethod.POST;

        public override IDictionary<string, object> RequestParams
        {
            get
            {
                // This is the only parameter the request contributes before handing back the base
                // collection.
                Add("ids", Ids);
                return base.RequestParams;
            }
        }
    }
}
