/*
 * Sends a POST to /company/save and reads the reply as CompanyGetResponse. Each read of
 * RequestParams passes all seven string properties to the inherited Add helper under camel-case
 * keys, then returns the base dictionary.
 */
using Elrenex.Wms.Web.Reponse;

namespace Elrenex.Wms.Web.Reqeust
{
    public class CompanySaveRequest : WebRequest<CompanyGetResponse>
    {
        public override string RequestUrl
        {
            get { return "/company/save"; }
        }

        public string Id { get; set; }
        public string Name { get; set; }
        public string Code { get; set; }

        public string AppId { get; set; }

        public string Secret { get; set; }
        public string RefEntId { get; set; }
        public string EntId { get; set; }

        public override HttpMethod Method
        {
            get { return HttpMethod.POST; }
        }

        public override System.Collections.Generic.IDictionary<string, object> RequestParams
        {
            get
            {
                Add("id", Id);
                Add("name", Name);
                Add("code", Code);
                Add("appId", AppId);
                Add("secret", Secret);
                // entId and refEntId are added in the reverse of their declaration order; the
                // keys, not the order, tell them apart.
                Add("entId", EntId);
                Add("refEntId", RefEntId);
                return base.RequestParams;
            }
        }
    }
}
