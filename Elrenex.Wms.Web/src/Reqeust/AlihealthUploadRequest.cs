/*
 * Posts to the alihealth upload route with Id appended to the path and sends no extra fields,
 * since the RequestParams override returns the base dictionary unchanged.
 */
using System.Collections.Generic;

namespace Elrenex.Wms.Web.Reqeust
{
    public class AlihealthUploadRequest : WebRequest<WebResponse>
    {
        public string Id { get; set; }

        public override string RequestUrl => "/alihealth/upload/" + Id;

        public override HttpMethod Method => HttpMethod.POST;

        public override IDictionary<string, object> RequestParams
        {
            get
            {
                return base.RequestParams;
            }
        }
    }
}
