/*
 * Posts to /stockprofitloss/complete with the record id in the query string, sending no parameters
 * of its own.
 */
using System.Collections.Generic;

namespace Elrenex.Wms.Web.Reqeust
{
    public class StockProfitLossCompleteRequest : WebRequest<WebResponse>
    {
        public string Id { get; set; }
        public override string RequestUrl => "/stockprofitloss/complete?id="+Id;

        public override HttpMethod Method => HttpMethod.POST;

        /// <summary>
        /// Overridden only to return the base collection unchanged.
        /// </summary>
        public override IDictionary<string, object> RequestParams
        {
            get
            {              
                return base.RequestParams;
            }
        }
    }
}
