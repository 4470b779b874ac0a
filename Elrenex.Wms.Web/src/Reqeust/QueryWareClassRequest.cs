/*
 * Builds a GET query for "/wareclass/all" filtered by code and name; the RequestParams getter
 * registers both through Add before returning the base parameter collection.
 */
using Elrenex.Wms.Web.Reponse;
using System.Collections.Generic;

namespace Elrenex.Wms.Web.Reqeust
{
    public class QueryWareClassRequest :WebRequest<QueryWareClassResponse>
    {
        /// <summary>
        /// 编码
        /// </summary>
        public string Code { get; set; }

        /// <summary>
        /// 名称
        /// </summary>
        public string Name { get; set; }


        public override string RequestUrl => "/wareclass/all";

        public override HttpMethod Method => HttpMethod.GET;

        public override IDictionary<string, object> RequestParams
        {
            get
            {
                // A null Code or Name is still handed to Add, so what becomes of an empty filter
                // is decided there.
                Add("code", Code);
                Add("name", Name);
                return base.RequestParams;
            }
        }
    }
}
