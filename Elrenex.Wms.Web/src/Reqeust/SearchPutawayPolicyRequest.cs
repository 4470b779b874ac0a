/*
 * Pages through putaway policies with a GET to /policy/putaway/list, filtered by policy type and
 * name, and reads a SearchPutawayPolicyResponse.
 */
using System;
using System.Collections.Generic;
using Elrenex.Wms.Web.Domain;
using Elrenex.Wms.Web.Reponse;

namespace Elrenex.Wms.Web.Reqeust
{
    public class SearchPutawayPolicyRequest : WebPageRequest<SearchPutawayPolicyResponse>
    {
        /// <summary>
        /// 策略类型
        /// </summary>
        public int? Type { get; set; }
        /// <summary>
        /// 策略名称
        /// </summary>
        public string Name { get; set; }

        public override string RequestUrl => "/policy/putaway/list";

        public override HttpMethod Method => HttpMethod.GET;

        public override IDictionary<string, object> RequestParams
        {
            get
            {
                // Only the two filters are added here, and Type passes null when unset; the
                // returned collection comes from the WebPageRequest base.
                Add("type", Type);
                Add("name", Name);
                return base.RequestParams;
            }
        }
    }
}
