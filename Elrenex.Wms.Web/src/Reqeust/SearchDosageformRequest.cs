/*
 * Describes a GET search on "/dosageform/list" by keyword, code and name. Reading RequestParams
 * runs Add for each filter with its current value and then returns the base parameter collection.
 */
using Elrenex.Wms.Web.Reponse;
using System.Collections.Generic;

namespace Elrenex.Wms.Web.Reqeust
{
    public class SearchDosageformRequest : WebPageRequest<SearchDosageformResponse>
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

        public override string RequestUrl => "/dosageform/list";

        public override HttpMethod Method => HttpMethod.GET;

        public override IDictionary<string, object> RequestParams
        {
            get
            {
                // Keyword goes out as its own key next to code and name.
                Add("keyword", Keyword);
                Add("code", Code);
                Add("name", Name);
                return base.RequestParams;
            }
        }
    }
}
