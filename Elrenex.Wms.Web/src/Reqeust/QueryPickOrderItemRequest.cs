/*
 * Sends a GET to /pick/list/ followed by the Id, adds no query parameters and reads the reply as
 * QueryPickOrderItemResponse.
 */
namespace Elrenex.Wms.Web.Reqeust
{
    using Elrenex.Wms.Web.Domain;
    using Elrenex.Wms.Web.Reponse;

    public class QueryPickOrderItemRequest : WebRequest<QueryPickOrderItemResponse>
    {
        public string Id { get; set; }

        public override string RequestUrl => "/pick/list/" + Id;
        public override HttpMethod Method => HttpMethod.GET;
    }
}
