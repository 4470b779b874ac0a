/*
 * Sends a GET to /printtemplatedata/code/ with the Code appended to the path and reads the reply
 * as GetPrintTemplateDataResponse. RequestParams adds nothing, so the code travels only in the
 * URL.
 */
namespace Elrenex.Wms.Web.Reqeust
{
    using System.Collections.Generic;
    using Elrenex.Wms.Web.Domain;
    using Elrenex.Wms.Web.Reponse;

    public class GetPrintTemplateDataByCodeRequest : WebRequest<GetPrintTemplateDataResponse>
    {
        public override string RequestUrl => "/printtemplatedata/code/" + Code;
 
        public string Code { get; set; }
 
        public override HttpMethod Method => HttpMethod.GET;

        public override IDictionary<string, object> RequestParams {
            get {
                return base.RequestParams;
            }
        }
    }
}
