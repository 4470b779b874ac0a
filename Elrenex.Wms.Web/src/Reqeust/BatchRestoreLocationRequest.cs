/*
 * Posts the Ids array as "ids" in the JSON body to the location restore endpoint; a null Ids is
 * sent as a JSON null rather than left out.
 */
using Elrenex.Wms.Web.Domain;
using System.Collections.Generic;

namespace Elrenex.Wms.Web.Reqeust
{
    public class BatchRestoreLocationRequest : WebRequest<WebResponse>
    {
        public override string RequestUrl => "/location/restore";

        public override HttpMethod Method => HttpMethod.POST;

        public string[] Ids { get; set; }

        public override IDictionary<string, object> RequestParams
        {
            get
            {
                this.Add("ids", this.Ids);
                return base.RequestParams;
            }
        }
    }
}
