/*
 * Creates a partial pick task for one pick order and a container with a POST to
 * /pick/createPartTask/. The ids travel as parameters rather than in the path.
 */
using System.Net.Http;

namespace Elrenex.Wms.Web.Reqeust
{
    public class PickOrderCreatePartTaskRequest : WebRequest<WebResponse>
    {
        public PickOrderCreatePartTaskRequest()
        {
        }

        public string Id { get; set; }

        public string ContainerId { get; set; }

        public override string RequestUrl => "/pick/createPartTask/";

        public override HttpMethod Method => HttpMethod.POST;

        public override System.Collections.Generic.IDictionary<string, object> RequestParams
        {
            get
            {
                // Fills the dictionary from base.RequestParams directly through IDictionary.Add
                // under the keys "id" and "containerId", so nothing is sent in the URL.
                System.Collections.Generic.IDictionary<string, object> parameter = base.RequestParams;
                parameter.Add("id", Id);
                parameter.Add("containerId", ContainerId);
                return parameter;
            }
        }
    }
}
