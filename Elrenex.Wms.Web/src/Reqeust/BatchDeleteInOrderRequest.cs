/*
 * Posts the Ids array under "ids" to /inorder/batchdelete, with a plain WebResponse as the reply
 * type.
 */
using System.Collections.Generic;

namespace Elrenex.Wms.Web.Reqeust
{
    public class BatchDeleteInOrderRequest : WebRequest<WebResponse>
    {
        public string[] Ids { get; set; }
        /// <summary>
        /// The path is lower-case, and the ids go in the parameters rather than in the URL.
        /// </summary>
        public override string RequestUrl => "/inorder/batchdelete";

        public override HttpMethod Method => HttpMethod.POST;

        public override IDictionary<string, object> RequestParams
        {
            get
            {
                Add("ids", Ids);
                return base.RequestParams;
            }
        }
    }
}
