/*
 * Describes a GET search on "/wareclass/list" by ware class id, keyword, code and name. Reading
 * RequestParams adds the four filters in that order and returns the base parameter collection,
 * repeating the Add calls on every read.
 */
using Elrenex.Wms.Web.Reponse;
using System.Collections.Generic;

namespace Elrenex.Wms.Web.Reqeust
{
    public class SearchWareClassRequest : WebPageRequest<SearchWareClassResponse>
    {
        /// <summary>
        /// 分类id
        /// </summary>
        public string WareClassId { get; set; }

        /// <summary>
        /// 关键字
        /// </summary>
        public string Keyword { get; set; }

        /// <summary>
        /// 编码
        /// </summary>
        public string Code { get; set; }

        /// <summary>
        /// 名称
        /// </summary>
        public string Name { get; set; }

        public override string RequestUrl => "/wareclass/list";

        public override HttpMethod Method => HttpMethod.GET;

        public override IDictionary<string, object> RequestParams
        {
            get
            {
                // Uses the same "wareClassId" key that the ware search uses for its class filter.
                Add("wareClassId", WareClassId);
                Add("keyword", Keyword);
                Add("code", Code);
                Add("name", Name);
                return base.RequestParams;
            }
        }
    }
}
