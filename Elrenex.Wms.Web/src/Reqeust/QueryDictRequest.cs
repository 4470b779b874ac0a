/*
 * Builds the GET request to /dict/all, which returns a QueryDictResponse. Code and Name are added
 * as query parameters when RequestParams is read.
 */
using System.Collections.Generic;
using Elrenex.Wms.Web.Reponse;

namespace Elrenex.Wms.Web.Reqeust
{
    public class QueryDictRequest : WebRequest<QueryDictResponse>
    {
        /// <summary>
        /// 编码
        /// </summary>
        public string Code { get; set; }

        /// <summary>
        /// 名称
        /// </summary>
        public string Name { get; set; }

        /// <inheritdoc />
        public override string RequestUrl => "/dict/all";

        /// <inheritdoc />
        public override HttpMethod Method => HttpMethod.GET;

        /// <inheritdoc />
        public override IDictionary<string, object> RequestParams
        {
            // Both filters are added on every read, even when they are null.
            get
            {
                this.Add("code", this.Code);

                this.Add("name", this.Name);

                return base.RequestParams;
            }
        }
    }
}
