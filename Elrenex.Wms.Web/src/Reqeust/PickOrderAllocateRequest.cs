/*
 * Allocates pick orders to a user with a POST to /pick/allocate/, carrying the ids array and the
 * user id in the parameters.
 */
using System.Net.Http;

namespace Elrenex.Wms.Web.Reqeust
{
    public class PickOrderAllocateRequest : WebRequest<WebResponse>
    {
        public PickOrderAllocateRequest()
        {
        }

        public string[] Ids { get; set; }

        public string UserId { get; set; }

        public override string RequestUrl => "/pick/allocate/";

        public override HttpMethod Method => HttpMethod.POST;

        public override System.Collections.Generic.IDictionary<string, object> RequestParams
        {
            get
            {
                // Writes both values straight into the dictionary from base.RequestParams with
                // IDictionary.Add, instead of the Add helper the sibling requests use.
                System.Collections.Generic.IDictionary<string, object> parameter = base.RequestParams;
                // Ids is a plain array with no initializer, so it is null until a caller assigns
                // it.
                parameter.Add("ids", Ids);
                parameter.Add("userId", UserId);
                return parameter;
            }
        }
    }
}
