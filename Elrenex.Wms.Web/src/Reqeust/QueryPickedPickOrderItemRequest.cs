/*
 * Sends a GET to /pick/picked/ with SourceId as the "sourceId" query parameter. It reads the reply
 * into QueryPickOrderItemResponse, the same type QueryPickOrderItemRequest uses.
 */
namespace Elrenex.Wms.Web.Reqeust
{
    using System.Collections.Generic;
    using Elrenex.Wms.Web.Reponse;

    public class QueryPickedPickOrderItemRequest : WebRequest<QueryPickOrderItemResponse>
    {
        public string SourceId { get; set; }

        public override string RequestUrl => "/pick/picked/";
        public override HttpMethod Method => HttpMethod.GET;

        public override IDictionary<string, object> RequestParams
        {
            get
            {
                Add("sourceId", SourceId);
                return base.RequestParams;
            }
        }
    }
}
