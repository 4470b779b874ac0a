/*
 * Builds a GET query for "/warehouse/all" with a free-text keyword plus code, name and mnemocode
 * filters. Reading RequestParams pushes the four values into the base collection through Add and
 * returns it.
 */
using Elrenex.Wms.Web.Reponse;
using System.Collections.Generic;

namespace Elrenex.Wms.Web.Reqeust
{
    public class QueryWarehouseRequest : WebRequest<QueryWarehouseResponse>
    {
        /// <summary>
        /// Sent under the "keyword" key alongside the field-specific filters, not in place of them.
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

        /// <summary>
        /// 助记码
        /// </summary>
        public string Mnemocode { get; set; }

        public override string RequestUrl => "/warehouse/all";

        public override HttpMethod Method => HttpMethod.GET;

        public override IDictionary<string, object> RequestParams
        {
            get
            {
                Add("keyword", Keyword);
                Add("mnemocode", Mnemocode);
                Add("code", Code);
                Add("name", Name);
                return base.RequestParams;
            }
        }
    }
}
