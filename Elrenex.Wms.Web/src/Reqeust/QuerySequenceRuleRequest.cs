/*
 * Builds the GET request to /sequencerule/all, which returns a QuerySequenceRuleResponse.
 * SequenceId is the only filter and is added when RequestParams is read.
 */
using System.Collections.Generic;
using Elrenex.Wms.Web.Reponse;

namespace Elrenex.Wms.Web.Reqeust
{
    public class QuerySequenceRuleRequest : WebRequest<QuerySequenceRuleResponse>
    {
        /// <summary>
        /// 序列标识
        /// </summary>
        public string SequenceId { get; set; }

        /// <inheritdoc />
        public override string RequestUrl => "/sequencerule/all";

        /// <inheritdoc />
        public override HttpMethod Method => HttpMethod.GET;

        /// <inheritdoc />
        public override IDictionary<string, object> RequestParams
        {
            // Each read adds sequenceId, even when it is null.
            get
            {
                this.Add("sequenceId", this.SequenceId);

                return base.RequestParams;
            }
        }
    }
}
