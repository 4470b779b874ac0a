/*
 * Sends a GET to /printtemplatedata/GetByTemplateId with TemplateId as the "templateId" query
 * parameter. The reply is read as GetPrintTemplateDataResponse, the same type the by-id and
 * by-code requests use.
 */
namespace Elrenex.Wms.Web.Reqeust
{
    using System.Collections.Generic;
    using Elrenex.Wms.Web.Domain;
    using Elrenex.Wms.Web.Reponse;

    public class GetPrintTemplateDataByTemplateIdRequest : WebRequest<GetPrintTemplateDataResponse>
    {
        public override string RequestUrl => "/printtemplatedata/GetByTemplateId";

        public string TemplateId { get; set; }

        public override HttpMethod Method => HttpMethod.GET;

        public override IDictionary<string, object> RequestParams
        {
            get
            {
                Add("templateId", TemplateId);
                return base.RequestParams;
            }
        }
    }
}
