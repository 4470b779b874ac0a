/*
 * Searches check ports page by page with a GET, adding code, name and keyword before the paging
 * parameters from WebPageRequest. HttpUtil leaves null or empty values out of the query string, so
 * only the filters that are set are sent.
 */
using Elrenex.Wms.Web.Domain;
using Elrenex.Wms.Web.Reponse;
using System.Collections.Generic;

namespace Elrenex.Wms.Web.Reqeust
{
    /// <summary>
    /// 检验口查询
    /// </summary>
    public class CheckPortSearchRequest : WebPageRequest<CheckPortSearchResponse>
    {
        /// <summary>
        /// 编码
        /// </summary>
        public string Code { get; set; }

        /// <summary>
        /// 名称
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// 关键词
        /// </summary>
        public string Keyword { get; set; }

        public override string RequestUrl => "/checkPort/list";

        public override HttpMethod Method => HttpMethod.GET;

        public override IDictionary<string, object> RequestParams
        {
            get
            {
                this.Add("code", this.Code);
                this.Add("name", this.Name);
                this.Add("keyword", this.Keyword);
                return base.RequestParams;
            }
        }
    }
}
