/*
 * Posts to /stockcheck/complete with the check id in the query string, adding no parameters of its
 * own; a plain WebResponse is expected.
 */
using System.Collections.Generic;

namespace Elrenex.Wms.Web.Reqeust
{
    public class StockCheckCompleteRequest : WebRequest<WebResponse>
    {
        public string Id { get; set; }
        /// <summary>
        /// Concatenation turns a null Id into an empty value, giving "?id=".
        /// </summary>
        public override string RequestUrl => "/stockcheck/complete?id="+Id;

        public override HttpMethod Method => HttpMethod.POST;

        public override IDictionary<string, object> RequestParams
        {
            get
            {              
                return base.RequestParams;
            }
        }
    }
}
