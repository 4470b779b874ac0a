/*
 * Posts the Ids list to the alihealth batch-upload endpoint; each read of RequestParams writes it
 * into the JSON body under "ids", and a null list goes as a JSON null.
 */
using Elrenex.Wms.Web.Domain;
using System.Collections.Generic;

namespace Elrenex.Wms.Web.Reqeust
{
    /// <summary>
    /// 批量上传到O2O平台
    /// </summary>
    public class AlihealthBatchUploadRequest : WebRequest<WebResponse>
    {
        public override string RequestUrl => $"/alihealth/batchUpload";

        public override HttpMethod Method => HttpMethod.POST;

        public IList<string> Ids { get; set; }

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
