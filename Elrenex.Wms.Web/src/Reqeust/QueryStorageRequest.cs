/*
 * Builds a GET query for "/storage/all" that filters by code and name; reading RequestParams
 * passes both values to Add and then returns the base parameter collection.
 */
using Elrenex.Wms.Web.Reponse;
using System.Collections.Generic;

namespace Elrenex.Wms.Web.Reqeust
{
    public class QueryStorageRequest : WebRequest<QueryStorageResponse>
    {
        /// <summary>
        /// 编码
        /// </summary>
        public string Code { get; set; }

        /// <summary>
        /// 名称
        /// </summary>
        public string Name { get; set; }


        public override string RequestUrl => "/storage/all";

        public override HttpMethod Method => HttpMethod.GET;

        public override IDictionary<string, object> RequestParams
        {
            get
            {
                // Keys are lower camel case strings, independent of the C# property names.
                Add("code", Code);
                Add("name", Name);
                return base.RequestParams;
            }
        }
    }
}
