/*
 * Describes a GET search on "/dictitem/list" for the items of one dictionary, optionally narrowed
 * by code; the getter adds both filters and returns the base collection.
 */
using Elrenex.Wms.Web.Reponse;
using System.Collections.Generic;

namespace Elrenex.Wms.Web.Reqeust
{
    public class SearchDictItemRequest : WebPageRequest<SearchDictItemResponse>
    {
        /// <summary>
        /// 字典id
        /// </summary>
        public string DictId { get; set; }

        /// <summary>
        /// 编码
        /// </summary>
        public string Code { get; set; }

        public override string RequestUrl => "/dictitem/list";

        public override HttpMethod Method => HttpMethod.GET;

        public override IDictionary<string, object> RequestParams
        {
            get
            {
                // Filters are added in declaration order before the base collection is returned.
                Add("dictId", DictId);
                Add("code", Code);
                return base.RequestParams;
            }
        }
    }
}
