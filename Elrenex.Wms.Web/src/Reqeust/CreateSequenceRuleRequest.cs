/*
 * Builds the POST request that creates one sequence rule at /sequencerule/create. The bill id, row
 * number, type, value, length and reset setting are added to the base parameter collection when
 * RequestParams is read.
 */
using System.Collections.Generic;
using Newtonsoft.Json;
using Elrenex.Wms.Web.Reponse;

namespace Elrenex.Wms.Web.Reqeust
{
    public class CreateSequenceRuleRequest : WebRequest<WebResponse>
    {
        public string BillId { get; set; }

        /// <summary>
        /// Rowno, Type, Length and Reset are plain ints, so each is sent as 0 when not set.
        /// </summary>
        public int Rowno { get; set; }

        public int Type { get; set; }

        public string Value { get; set; }

        public int Length { get; set; }

        public int Reset { get; set; }

        /// <inheritdoc />
        public override string RequestUrl => "/sequencerule/create";

        /// <inheritdoc />
        public override HttpMethod Method => HttpMethod.POST;

        /// <inheritdoc />
        public override IDictionary<string, object> RequestParams
        {
            get
            {
                // BillId is sent under the all-lower-case key billid, not billId. The key string
                // must be kept exactly as written.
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
