/*
 * Builds the GET request to /manufacturer/all, which returns a QueryManufacturerResponse. The
 * mnemonic-code and name filters are added as parameters when RequestParams is read.
 */
using System.Collections.Generic;
using Elrenex.Wms.Web.Reponse;

namespace Elrenex.Wms.Web.Reqeust
{
    public class QueryManufacturerRequest : WebRequest<QueryManufacturerResponse>
    {
        /// <summary>
        /// 助记码
        /// </summary>
        public string Mnemocode { get; set; }

        /// <summary>
        /// 名称
        /// </summary>
        public string Name { get; set; }

        /// <inheritdoc />
        public override string RequestUrl => "/manufacturer/all";

        /// <inheritdoc />
        public override HttpMethod Method => HttpMethod.GET;

        /// <inheritdoc />
        public override IDictionary<string, object> RequestParams
        {
            // Both filters are added on every read. An unset filter is passed to Add as null.
            get
            {
                this.Add("mnemocode", this.Mnemocode);
                this.Add("name", this.Name);

                return base.RequestParams;
            }
        }
    }
}
