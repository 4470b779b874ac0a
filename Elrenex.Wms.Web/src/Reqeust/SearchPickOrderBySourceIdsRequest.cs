/*
 * Looks up pick orders by their source order ids with a paged POST to /pick/listBySourceIds. The
 * reply is read as SearchPickOrderBySourceIdsResponse.
 */
using Elrenex.Wms.Web.Reponse;
using Elrenex.Wms.Web.Reqeust;
using System.Collections.Generic;
using System.Net.Http;

namespace Elrenex.Wms.Web.Reqeust
{
    /// <summary>
    /// 根据拣货单的订单Id查找拣货单。
    /// </summary>
    public class SearchPickOrderBySourceIdsRequest : WebPageRequest<SearchPickOrderBySourceIdsResponse>
    {
        /// <summary>
        /// This property is get-only and lower-case, and it is created empty. Callers fill it with
        /// sourceIds.Add.
        /// </summary>
        public IList<string> sourceIds { get; } = new List<string>();
        public SearchPickOrderBySourceIdsRequest()
        {
        }

        public override string RequestUrl => "/pick/listBySourceIds";
        public override HttpMethod Method => HttpMethod.POST;
        public override System.Collections.Generic.IDictionary<string, object> RequestParams
        {
            get
            {
                // The list object itself goes under "ids", not a joined string as in the box-code
                // searches.
                Add("ids", sourceIds);
                return base.RequestParams;
            }
        }
    }
}
