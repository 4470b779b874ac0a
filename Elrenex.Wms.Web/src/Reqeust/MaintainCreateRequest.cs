/*
 * Creates a maintain record with a POST to /maintain/create, sending name, code, days and remark
 * through the inherited Add helper before the base dictionary is returned.
 */
using Elrenex.Wms.Web.Reponse;

namespace Elrenex.Wms.Web.Reqeust
{
    public class MaintainCreateRequest : WebRequest<WebResponse>
    {
        public string Name { get; set; }

        public string Code { get; set; }

        public int Days { get; set; }

        public string Remark { get; set; }

        public override string RequestUrl
        {
            get { return "/maintain/create"; }
        }

        public override HttpMethod Method
        {
            get { return HttpMethod.POST; }
        }

        public override System.Collections.Generic.IDictionary<string, object> RequestParams
        {
            get
            {
                Add("name", Name);
                Add("code", Code);
                // Days is a non-nullable int, so it is always sent, and an unset value goes out as
                // 0.
                Add("days", Days);
                Add("remark", Remark);
                return base.RequestParams;
            }
        }
    }
}
