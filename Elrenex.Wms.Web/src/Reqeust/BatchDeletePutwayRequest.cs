/*
 * Posts the Ids array as "ids" to /putway/batchdelete and reads a plain WebResponse.
 */
using System.Collections.Generic;

namespace Elrenex.Wms.Web.Reqeust
{
    public class BatchDeletePutwayRequest : WebRequest<WebResponse>
    {
        public string[] Ids { get; set; }
        /// <summary>
        /// The path is spelled "putway", a different path from /Policy/Putaway/BatchDelete.
        /// </summary>
        public override string RequestUrl => "/putway/batchdelete";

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
