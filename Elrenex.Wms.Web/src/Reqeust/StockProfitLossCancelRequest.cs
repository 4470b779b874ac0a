/*
 * Voids a stock profit-and-loss record with a POST whose path ends in its Id. No extra parameters
 * are added beyond the base ones.
 */
using System.Net.Http;
using Elrenex.Wms.Web.Reponse;
namespace Elrenex.Wms.Web.Reqeust
{
    /// <summary>
    /// 盘盈盘亏作废请求
    /// </summary>
    public class StockProfitLossCancelRequest : WebRequest<WebResponse>
    {
        public string Id { get; set; }

        /// <summary>
        /// With Id "42" the path is "/stockprofitloss/cancel/42", and a null Id leaves the path
        /// ending in a slash.
        /// </summary>
        public override string RequestUrl => "/stockprofitloss/cancel/" + Id;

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
