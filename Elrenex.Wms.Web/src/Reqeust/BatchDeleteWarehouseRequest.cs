/*
 * Posts the Ids array as "ids" to /warehouse/batchdelete and reads a plain WebResponse.
 */
using System.Collections.Generic;

namespace Elrenex.Wms.Web.Reqeust
{
    public class BatchDeleteWarehouseRequest : WebRequest<WebResponse>
    {
        public string[] Ids { get; set; }
        /// <summary>
        /// The interpolated string has no placeholders, so this is the same constant path every
        /// time.
        /// </summary>
        public override string RequestUrl => $"/warehouse/batchdelete";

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
