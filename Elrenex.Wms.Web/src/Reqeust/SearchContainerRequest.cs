/*
 * Describes a GET search on "/container/list" by container type and code, whose getter adds both
 * values and returns the base parameter collection.
 */
using Elrenex.Wms.Web.Reponse;
using System.Collections.Generic;

namespace Elrenex.Wms.Web.Reqeust
{
    public class SearchContainerRequest : WebPageRequest<SearchContainerResponse>
    {
        /// <summary>
        /// 编码
        /// </summary>
        public string Code { get; set; }

        /// <summary>
        /// 类型：1=周转框；2=笼车
        /// </summary>
        public int? Type { get; set; }

        public override string RequestUrl => "/container/list";

        public override HttpMethod Method => HttpMethod.GET;

        public override IDictionary<string, object> RequestParams
        {
            get
            {
                // An unset Type boxes to a null reference, so Add receives null rather than 0.
                Add("type", Type);
                Add("code", Code);
                return base.RequestParams;
            }
        }
    }
}
