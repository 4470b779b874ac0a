/*
 * Describes a paged GET for shippers, with four optional string filters read from the properties
 * when RequestParams is read.
 */
using Elrenex.Wms.Web.Reponse;
using System.Collections.Generic;
using System.Web;

namespace Elrenex.Wms.Web.Reqeust
{
    /// <summary>
    /// 供应商请求类
    /// </summary>
    public class SearchShipperRequest : WebPageRequest<SearchShipperResponse>
    {
        /// <summary>
        /// 关键词
        /// </summary>
        public string Keyword { get; set; }

        /// <summary>
        /// 客户编号
        /// </summary>
        public string Code { get; set; }

        /// <summary>
        /// 客户名称
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// 助记码
        /// </summary>
        public string Mnemocode { get; set; }

        public override string RequestUrl => "/shipper/list";

        public override HttpMethod Method => HttpMethod.GET;

        /// <summary>
        /// All four filters reach Add on every read, null ones included; the collection returned is
        /// the base one, which also holds whatever the base class itself has added.
        /// </summary>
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
