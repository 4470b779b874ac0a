/*
 * Describes a GET search on "/warehouse/list" by keyword, code and name, paired with the
 * WebRequest-based "/warehouse/all" query, which also takes mnemocode. The getter adds the three
 * filters and returns the base collection.
 */
using Elrenex.Wms.Web.Reponse;
using System.Collections.Generic;

namespace Elrenex.Wms.Web.Reqeust
{
    public class SearchWarehouseRequest : WebPageRequest<SearchWarehouseResponse>
    {
        public string Keyword { get; set; }

        /// <summary>
        /// 编码
        /// </summary>
        public string Code { get; set; }

        /// <summary>
        /// 名称
        /// </summary>
        public string Name { get; set; }

        public override string RequestUrl => "/warehouse/list";

        public override HttpMethod Method => HttpMethod.GET;

        public override IDictionary<string, object> RequestParams
        {
            get
            {
                // Null strings go to Add unchanged.
                Add("keyword", Keyword);
                Add("code", Code);
                Add("name", Name);
                return base.RequestParams;
            }
        }
    }
}
