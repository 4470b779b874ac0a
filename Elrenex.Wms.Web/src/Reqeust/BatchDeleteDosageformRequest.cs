/*
 * Posts the Ids array as "ids" to /dosageform/batchdelete and reads a plain WebResponse back.
 */
using System.Collections.Generic;

namespace Elrenex.Wms.Web.Reqeust
{
    public class BatchDeleteDosageformRequest : WebRequest<WebResponse>
    {
        public string[] Ids { get; set; }
        public override string RequestUrl => "/dosageform/batchdelete";

        public override HttpMethod Method => HttpMethod.POST;

        public override IDictionary<string, object> RequestParams
        {
            get
            {
                // Called on every read of the property, so each read repeats this Add.
                Add("ids", Ids);
                return base.RequestParams;
            }
        }
    }
}
