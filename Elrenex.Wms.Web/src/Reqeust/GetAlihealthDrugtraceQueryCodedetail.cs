/*
 * Sends a GET that passes one Code value as the "code" query parameter and reads the reply into
 * the response type named in its base class. No other parameters are added here.
 */
using Elrenex.Wms.Web.Reponse;
using System.Collections.Generic;

namespace Elrenex.Wms.Web.Reqeust
{
    public class GetAlihealthDrugtraceQueryCodedetail : WebRequest<GetAlihealthDrugtraceQueryCodedetailResponse>
    {
        public string Code { get; set; }

        public override string RequestUrl => "/alihealth/querycode";

        public override HttpMethod Method => HttpMethod.GET;

        public override IDictionary<string, object> RequestParams {
            get {
                Add("code", Code);
                return base.RequestParams;
            }
        }
    }
}
