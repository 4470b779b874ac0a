/*
 * Builds the GET request to /sequence/all, which returns a QuerySequenceResponse. Code is the
 * single filter, added when RequestParams is read.
 */
using System.Collections.Generic;
using Elrenex.Wms.Web.Reponse;

namespace Elrenex.Wms.Web.Reqeust
{
    public class QuerySequenceRequest : WebRequest<QuerySequenceResponse>
    {
        /// <summary>
        /// 编号
        /// </summary>
        public string Code { get; set; }

        /// <inheritdoc />
        public override string RequestUrl => "/sequence/all";

        /// <inheritdoc />
        public override HttpMethod Method => HttpMethod.GET;

        /// <inheritdoc />
        public override IDictionary<string, object> RequestParams
        {
            // code is added on every read, null included.
            get
            {
                this.Add("code", this.Code);

                return base.RequestParams;
            }
        }
    }
}
