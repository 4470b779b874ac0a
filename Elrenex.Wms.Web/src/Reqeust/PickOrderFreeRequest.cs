/*
 * Frees a pick order with a POST whose path ends in its Id, for example "/pick/free/42".
 */
using System.Net.Http;

namespace Elrenex.Wms.Web.Reqeust
{
    public class PickOrderFreeRequest : WebRequest<WebResponse>
    {
        public PickOrderFreeRequest()
        {
        }

        public string Id { get; set; }

        public override string RequestUrl => "/pick/free/" + Id;

        public override HttpMethod Method => HttpMethod.POST;
    }
}
