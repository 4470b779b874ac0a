/*
 * Posts a delete for one UDI code record, with Id as the last path segment; the RequestParams
 * override adds nothing to the base parameters.
 */
using System.Collections.Generic;

namespace Elrenex.Wms.Web.Reqeust
{
    public class UdiCodeDeleteRequest : WebRequest<WebResponse>
    {
        public string Id { get; set; }

        public override string RequestUrl => "/udiCode/delete/" + Id;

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
