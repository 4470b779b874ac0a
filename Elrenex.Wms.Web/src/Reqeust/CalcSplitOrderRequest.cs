/*
 * Posts a list of order Ids to the split calculation route and expects a CalcSplitOrderResponse
 * back.
 */
using Elrenex.Wms.Web.Reponse;
using System.Collections.Generic;

namespace Elrenex.Wms.Web.Reqeust
{
    public class CalcSplitOrderRequest : WebRequest<CalcSplitOrderResponse>
    {
        public override string RequestUrl => "/outorder/calcsplit";

        public override HttpMethod Method => HttpMethod.POST;

        public override IDictionary<string, object> RequestParams
        {
            get
            {
                Add("ids", Ids);
                return base.RequestParams;
            }
        }

        /// <summary>
        /// Starts as an empty list, so ids is not null unless a caller assigns null.
        /// </summary>
        public IList<string> Ids { get; set; } = new List<string>();
    }
}
