/*
 * Fetches containers with a GET to /container/all, filtered by code, type and state, and reads a
 * QueryContainerResponse.
 */
using System;
using System.Collections.Generic;
using Elrenex.Wms.Web.Domain;
using Elrenex.Wms.Web.Reponse;

namespace Elrenex.Wms.Web.Reqeust
{
    public class QueryContainerRequest : WebRequest<QueryContainerResponse>
    {
        public string Code { get; set; }
        /// <summary>
        /// State and Type are nullable, so an unset filter reaches Add as null rather than 0.
        /// </summary>
        public int? State { get; set; }

        public int? Type { get; set; }

        public override string RequestUrl => "/container/all";

        public override HttpMethod Method => HttpMethod.GET;

        public override IDictionary<string, object> RequestParams
        {
            get
            {
                Add("code", Code);
                Add("type", Type);
                Add("state", State);
                return base.RequestParams;
            }
        }
    }
}
