/*
 * Cancels an outbound order with a POST whose target path ends in the order Id. No extra
 * parameters are added beyond the base ones.
 */
using System.Net.Http;

namespace Elrenex.Wms.Web.Reqeust
{
    public class OutOrderCancelRequest : WebRequest<Elrenex.Wms.Web.WebResponse>
    {
        public string Id { get; set; }
        /// <summary>
        /// With Id "42" the path is "/outorder/cancel/42", and a null Id leaves just
        /// "/outorder/cancel/".
        /// </summary>
        public override string RequestUrl => "/outorder/cancel/" + Id;

        public override HttpMethod Method => HttpMethod.POST;

        public override System.Collections.Generic.IDictionary<string, object> RequestParams
        {
            get
            {
                return base.RequestParams;
            }
        }
    }
}
