/*
 * Builds the POST request that creates a dosage form at /dosageform/create. Name, code and remark
 * go into the base parameter collection when RequestParams is read.
 */
using System.Collections.Generic;

namespace Elrenex.Wms.Web.Reqeust
{
    public class CreateDosageformRequest : WebRequest<WebResponse>
    {

        public string Name { get; set; }

        public string Code { get; set; }

        public string Remark { get; set; }

        /// <inheritdoc />
        public override string RequestUrl => "/dosageform/create";

        /// <inheritdoc />
        public override HttpMethod Method => HttpMethod.POST;

        /// <inheritdoc />
        public override IDictionary<string, object> RequestParams
        {
            // Each read repeats the three Add calls. Unset strings are passed as null.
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
