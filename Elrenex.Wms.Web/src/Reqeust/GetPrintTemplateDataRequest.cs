/*
 * Sends a GET to /printtemplatedata/get/ with the Id appended to the path. RequestParams only
 * returns the base dictionary, so the id is sent in the URL alone.
 */
namespace Elrenex.Wms.Web.Reqeust
{
    using System.Collections.Generic;
    using Elrenex.Wms.Web.Domain;
    using Elrenex.Wms.Web.Reponse;

    public class GetPrintTemplateDataRequest : WebRequest<GetPrintTemplateDataResponse>
    {
        public override string RequestUrl => "/printtemplatedata/get/" + Id;

        public string Id { get; set; }

        public override HttpMethod Method => HttpMethod.GET;

        public override IDictionary<string, object> RequestParams {
            get {
                return base.RequestParams;
            }
        }
    }
}
