/*
 * Lists the wares of one wave order with a GET to /waveOrder/ware/all, identifying the order by
 * "billId", and reads a QueryWaveOrderWareResponse.
 */
using System.Collections.Generic;
using Elrenex.Wms.Web.Domain;
using Elrenex.Wms.Web.Reponse;

namespace Elrenex.Wms.Web.Reqeust
{
    public class QueryWaveOrderWareRequest : WebRequest<QueryWaveOrderWareResponse>
    {
        public string BillId { get; set; }
        public override string RequestUrl => "/waveOrder/ware/all";

        public override HttpMethod Method => HttpMethod.GET;

        public override IDictionary<string, object> RequestParams
        {
            get
            {
                Add("billId", BillId);
                return base.RequestParams;
            }
        }
    }
}
