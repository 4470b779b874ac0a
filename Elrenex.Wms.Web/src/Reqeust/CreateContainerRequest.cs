/*
 * Builds the POST request that creates a container at /container/create from its code, type and
 * remark. The values are added to the base parameter collection when RequestParams is read.
 */
using System.Collections.Generic;

namespace Elrenex.Wms.Web.Reqeust
{
    public class CreateContainerRequest : WebRequest<WebResponse>
    {
        public string Code { get; set; }

        public int Type { get; set; }

        public string Remark { get; set; }

        /// <inheritdoc />
        public override string RequestUrl => "/container/create";

        /// <inheritdoc />
        public override HttpMethod Method => HttpMethod.POST;

        /// <inheritdoc />
        public override IDictionary<string, object> RequestParams
        {
            get
            {
                this.Add("code", this.Code);

                // Type is a plain int, so an unset type is sent as 0, not omitted.
                this.Add("type", this.Type);

                this.Add("remark", this.Remark);
                return base.RequestParams;
            }
        }
    }
}
