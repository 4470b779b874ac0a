/*
 * Builds the POST request that creates a dictionary entry at /dictitem/create. dictId, code, value
 * and remark are added to the base parameter collection when RequestParams is read.
 */
using System.Collections.Generic;
using Elrenex.Wms.Web.Domain;

namespace Elrenex.Wms.Web.Reqeust
{
    public class CreateDictItemRequest : WebRequest<WebResponse>
    {
        public string DictId { get; set; }

        public string Code { get; set; }

        public string Value { get; set; }

        public string Remark { get; set; }

        /// <inheritdoc />
        public override string RequestUrl => "/dictitem/create";

        /// <inheritdoc />
        public override HttpMethod Method => HttpMethod.POST;

        /// <inheritdoc />
        public override IDictionary<string, object> RequestParams
        {
            // All four properties are strings, so any that were not set are handed to Add as null.
            get
            {
                this.Add("dictId", this.DictId);
                this.Add("code", this.Code);
                this.Add("value", this.Value);
                this.Add("remark", this.Remark);

                return base.RequestParams;
            }
        }
    }
}
