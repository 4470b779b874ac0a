/*
 * Describes a GET search on "/owner/list" by keyword, code, name and mnemocode. The RequestParams
 * getter passes the four current values to Add and returns the base parameter collection, so the
 * properties should be set before it is read.
 */
using Elrenex.Wms.Web.Reponse;
using System.Collections.Generic;

namespace Elrenex.Wms.Web.Reqeust
{
    public class SearchOwnerRequest : WebPageRequest<SearchOwnerResponse>
    {
        /// <summary>
        /// A free-text filter sent as "keyword", separate from the field filters.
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

        public override string RequestUrl => "/owner/list";

        public override HttpMethod Method => HttpMethod.GET;

        public override IDictionary<string, object> RequestParams
        {
            get
            {
                Add("keyword", Keyword);
                Add("code", Code);
                Add("name", Name);
                Add("mnemocode", Mnemocode);
                return base.RequestParams;
            }
        }
    }
}
