/*
 * Creates a whole pick task with a POST whose path ends in the pick order Id, for example
 * "/pick/createWholeTask/42".
 */
using System.Net.Http;

namespace Elrenex.Wms.Web.Reqeust
{
    public class PickOrderCreateWholeTaskRequest : WebRequest<WebResponse>
    {
        public PickOrderCreateWholeTaskRequest()
        {
        }

        public string Id { get; set; }

        public override string RequestUrl => "/pick/createWholeTask/" + Id;

        public override HttpMethod Method => HttpMethod.POST;
    }
}
