/*
 * Posts the Ids array as "ids" to /owner/batchdelete, reading the reply as a plain WebResponse.
 */
using System.Collections.Generic;

namespace Elrenex.Wms.Web.Reqeust
{
    public class BatchDeleteOwnerRequest : WebRequest<WebResponse>
    {
        public string[] Ids { get; set; }
        /// <summary>
        /// The path is fixed with no placeholders; the ids travel only in RequestParams.
        /// </summary>
        public override string RequestUrl => "/owner/batchdelete";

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
