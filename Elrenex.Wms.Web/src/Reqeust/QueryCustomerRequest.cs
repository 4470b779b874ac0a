/*
 * Fetches customers with a GET to /customer/all, filtered by code and type, and reads a
 * QueryCustomerResponse.
 */
using System;
using System.Collections.Generic;
using Elrenex.Wms.Web.Domain;
using Elrenex.Wms.Web.Reponse;

namespace Elrenex.Wms.Web.Reqeust
{
    public class QueryCustomerRequest : WebRequest<QueryCustomerResponse>
    {
        public string Code { get; set; }

        /// <summary>
        /// Type is nullable, so when left unset it is passed as null, not 0.
        /// </summary>
        public int? Type { get; set; }

        public override string RequestUrl => "/customer/all";

        public override HttpMethod Method => HttpMethod.GET;

        public override IDictionary<string, object> RequestParams
        {
            get
            {
                Add("code", Code);
                Add("type", Type);
                return base.RequestParams;
            }
        }
    }
}
