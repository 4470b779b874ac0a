/*
 * Builds the POST request that updates a sequence rule at /sequencerule/update. It sends the rule
 * Id plus the same bill id, row number, type, value, length and reset fields as the create
 * request.
 */
using System.Collections.Generic;
using Newtonsoft.Json;
using Elrenex.Wms.Web.Reponse;

namespace Elrenex.Wms.Web.Reqeust
{
    public class UpdateSequenceRuleRequest : WebRequest<WebResponse>
    {
        /// <summary>
        /// Sent as id to select the rule being updated. All other fields are sent as well, so unset
        /// ints go out as 0.
        /// </summary>
        public string Id { get; set; }

        public string BillId { get; set; }

        public int Rowno { get; set; }

        public int Type { get; set; }

        public string Value { get; set; }

        public int Length { get; set; }

        public int Reset { get; set; }

        /// <inheritdoc />
        public override string RequestUrl => "/sequencerule/update";

        /// <inheritdoc />
        public override HttpMethod Method => HttpMethod.POST;

        /// <inheritdoc />
        public override IDictionary<string, object> RequestParams
        {
            get
            {
                // Keys match the create request, including the lower-case billid, with id added
                // first.
                this.Add("id", this.Id);

                this.Add("billid", this.BillId);

                this.Add("rowno", this.Rowno);

                this.Add("type", this.Type);

                this.Add("value", this.Value);

                this.Add("length", this.Length);

                this.Add("reset", this.Reset);

                return base.RequestParams;
            }
        }
    }
}
