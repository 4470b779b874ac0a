/*
 * Describes a GET search on "/shipper/list" by keyword, code, name and mnemocode. Reading
 * RequestParams adds the four current values and returns the parameter collection exposed by the
 * base class.
 */
using Elrenex.Wms.Web.Reponse;
using System.Collections.Generic;

namespace Elrenex.Wms.Web.Reqeust
{
    public class ShipperSearchRequest : WebPageRequest<ShipperSearchResponse>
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

        /// <summary>
        /// 助记码
        /// </summary>
        public string Mnemocode { get; set; }

        public override string RequestUrl => "/shipper/list";

        public override HttpMethod Method => HttpMethod.GET;

        public override IDictionary<string, object> RequestParams
        {
            get
            {
                // Keyword is sent alongside the field filters rather than replacing them.
                Add("keyword", Keyword);
                Add("code", Code);
                Add("name", Name);
                Add("mnemocode", Mnemocode);
                return base.RequestParams;
            }
        }
    }
}
