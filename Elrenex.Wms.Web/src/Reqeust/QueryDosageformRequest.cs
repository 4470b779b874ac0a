/*
 * Builds the GET request to /dosageform/all, which returns a QueryDosageformResponse. The code and
 * name filters are added to the base parameter collection when RequestParams is read.
 */
using System.Collections.Generic;
using Newtonsoft.Json;
using Elrenex.Wms.Web.Reponse;

namespace Elrenex.Wms.Web.Reqeust
{
    public class QueryDosageformRequest : WebRequest<QueryDosageformResponse>
    {
        /// <summary>
        /// 剂型编号
        /// </summary>
        public string Code { get; set; }

        /// <summary>
        /// 剂型名称
        /// </summary>
        public string Name { get; set; }

        /// <inheritdoc />
        public override string RequestUrl => "/dosageform/all";

        /// <inheritdoc />
        public override HttpMethod Method => HttpMethod.GET;

        /// <inheritdoc />
        public override IDictionary<string, object> RequestParams
        {
            // Each read adds both filters, so a request with neither set still passes code and
            // name to Add as null.
            get
            {
                this.Add("code", this.Code);
                this.Add("name", this.Name);

                return base.RequestParams;
            }
        }
    }
}
