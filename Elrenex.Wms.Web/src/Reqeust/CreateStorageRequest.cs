/*
 * Builds the POST request that creates a storage entry at /storage/create. Its name, code and
 * remark are added to the base parameter collection when RequestParams is read.
 */
using System.Collections.Generic;
using System.Dynamic;

namespace Elrenex.Wms.Web.Reqeust
{
    public class CreateStorageRequest : WebRequest<WebResponse>
    {

        public string Name { get; set; }

        public string Code { get; set; }

        public string Remark { get; set; }

        /// <inheritdoc />
        public override string RequestUrl => "/storage/create";

        /// <inheritdoc />
        public override HttpMethod Method => HttpMethod.POST;

        /// <inheritdoc />
        public override IDictionary<string, object> RequestParams
        {
            // The three Add calls repeat on every read. Unset strings are passed as null.
            get
            {
                this.Add("name", this.Name);

                this.Add("code", this.Code);

                this.Add("remark", this.Remark);

                return base.RequestParams;
            }
        }
    }
}
