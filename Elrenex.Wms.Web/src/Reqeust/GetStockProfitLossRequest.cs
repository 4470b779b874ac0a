/*
 * Sends a GET to /stockprofitloss/get/ followed by the Id and reads the reply as
 * GetStockProfitLossResponse.
 */
using Elrenex.Wms.Web.Reponse;

namespace Elrenex.Wms.Web.Reqeust
{
    public class GetStockProfitLossRequest : WebRequest<GetStockProfitLossResponse>
    {
        public string Id { get; set; }

        public override string RequestUrl => "/stockprofitloss/get/" + Id;

        public override HttpMethod Method => HttpMethod.GET;
    }
}
