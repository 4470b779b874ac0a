/*
 * Issues a GET for pick-detail print records, with no parameters beyond those of the base.
 */
using Elrenex.Wms.Web.Reponse;

namespace Elrenex.Wms.Web.Reqeust
{
    public class PickOrderItemPrintQueryRequest : WebRequest<PickOrderItemPrintQueryResponse>
    {
        public override string RequestUrl => "/pick/detail/prints";

        public override HttpMethod Method => HttpMethod.GET;
    }
}
