/*
 * Posts a list of ids under "ids" to /waveOrder/create and reads a plain WebResponse.
 */
using System.Collections.Generic;

namespace Elrenex.Wms.Web.Reqeust
{
    public class CreateWaveOrderRequest : WebRequest<WebResponse>
    {
       /// <summary>
       /// Starts as an empty list, so if no ids are added an empty list is sent; the setter can
       /// replace it.
       /// </summary>
       public IList<string> Ids { get; set; } = new List<string>();

        public override string RequestUrl => "/waveOrder/create";

        public override HttpMethod Method => HttpMethod.POST;

        public override IDictionary<string, object> RequestParams
        {
            get
            {
                Add("ids", Ids);
                return base.RequestParams;
            }
        }
    }
}
