/*
 * Posts to /printtemplatedata/save with an Id, a TemplateId and the raw Data bytes as request
 * parameters, and reads the reply as SavePrintTemplateDataResponse.
 */
namespace Elrenex.Wms.Web.Reqeust
{
    using System.Collections.Generic;
    using Elrenex.Wms.Web.Domain;
    using Elrenex.Wms.Web.Reponse;

    public class SavePrintTemplateDataRequest : WebRequest<SavePrintTemplateDataResponse>
    {
        public override string RequestUrl => "/printtemplatedata/save";

        public string Id { get; set; }

        public string TemplateId { get; set; }

        /// <summary>
        /// Added as the byte array itself, with no conversion in this class.
        /// </summary>
        public byte[] Data { get; set; }

        public override HttpMethod Method => HttpMethod.POST;

        public override IDictionary<string, object> RequestParams {
            get {
                Add("id", Id);
                Add("data", Data);
                Add("templateId", TemplateId);
                return base.RequestParams;
            }
        }
    }
}
