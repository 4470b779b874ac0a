/*
 * Holds two near-expiry write requests. The batch delete POST sends an array of ids under one
 * "ids" key, and the create POST sends name, code, days and remark. Both read a plain WebResponse
 * and fill their parameters through the inherited Add helper before returning the base dictionary.
 */
using Elrenex.Wms.Web.Reponse;

namespace Elrenex.Wms.Web.Reqeust
{
    public class NearExpiryBatchDeleteRequest : WebRequest<WebResponse>
    {
        public string[] Ids { get; set; }

        public override string RequestUrl
        {
            get { return "/nearExpiry/batchdelete"; }
        }

        public override HttpMethod Method
        {
            get { return HttpMethod.POST; }
        }

        public override System.Collections.Generic.IDictionary<string, object> RequestParams
        {
            get
            {
                // The array is passed whole as one value, null or empty included.
                Add("ids", Ids);
                return base.RequestParams;
            }
        }
    }

    public class NearExpiryCreateRequest : WebRequest<WebResponse>
    {
        public string Name { get; set; }

        public string Code { get; set; }

        public int Days { get; set; }

        public string Remark { get; set; }

        public override string RequestUrl
        {
            get { return "/nearExpiry/create"; }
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
                // Days is non-nullable, so 0 is sent when it was never set.
                Add("days", Days);
                Add("remark", Remark);
                return base.RequestParams;
            }
        }
    }
}
