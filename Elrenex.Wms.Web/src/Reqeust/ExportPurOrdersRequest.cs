/*
 * Builds a GET export of inbound orders at /inorder/export, filtered by an optional date range,
 * customer id and order code. It derives from the non-generic WebRequest, so no typed response
 * class is bound to it here.
 */
using Elrenex.Wms.Web.Reponse;
using System;
using System.Net.Http;

namespace Elrenex.Wms.Web.Reqeust
{
    public class ExportPurOrdersRequest : WebRequest
    {
        public DateTime? Start { get; set; }
        public DateTime? End { get; set; }
        public string CustomerId { get; set; }
        public string Code { get; set; }

        public override string RequestUrl => "/inorder/export";
        public override HttpMethod Method => HttpMethod.GET;
        public override System.Collections.Generic.IDictionary<string, object> RequestParams
        {
            get
            {
                // Start and End are nullable, and an unset bound reaches Add as null rather than
                // being skipped by this getter.
                Add("start", Start);
                Add("end", End);
                Add("customerId", CustomerId);
                Add("code", Code);
                return base.RequestParams;
            }
        }
    }
}
