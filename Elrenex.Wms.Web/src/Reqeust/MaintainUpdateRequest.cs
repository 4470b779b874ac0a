/*
 * Sends a POST to /maintain/update with the id and the editable fields of one maintain record, and
 * reads the reply as a plain WebResponse.
 */
using Elrenex.Wms.Web.Reponse;

namespace Elrenex.Wms.Web.Reqeust
{
    public class MaintainUpdateRequest : WebRequest<WebResponse>
    {
        public string Id { get; set; }
        public string Name { get; set; }

        public int Days { get; set; }
        public string Code { get; set; }

        public string Remark { get; set; }

        public override string RequestUrl
        {
            get { return "/maintain/update"; }
        }

        public override HttpMethod Method
        {
            get { return HttpMethod.POST; }
        }

        public override System.Collections.Generic.IDictionary<string, object> RequestParams
        {
            get
            {
                // Entries go straight into the dictionary returned by base.RequestParams through
                // IDictionary.Add, not through the inherited Add helper that the create request
                // uses. An unset string is stored as a null value.
                var d = base.RequestParams;
                d.Add("id", Id);
                d.Add("code", Code);
                // Days is an int, so it is always written, as 0 when unset.
                d.Add("days", Days);
                d.Add("name", Name);
                d.Add("remark", Remark);
                return d;
            }
        }
    }
}
