/*
 * Posts companyId, productId, version and ip as a JSON body to the authorization log endpoint,
 * with a plain WebResponse as the result. Properties left null are still sent, as JSON nulls,
 * because POST bodies serialize the whole parameter dictionary.
 */
using Elrenex.Wms.Web.Domain;
using System;
using System.Collections.Generic;

namespace Elrenex.Wms.Web.Reqeust
{
    public class AuthorizeLogRequest : WebRequest<WebResponse>
    {
        public override string RequestUrl => $"/Authorize/Log";

        public override HttpMethod Method => HttpMethod.POST;

        public string CompanyId { get; set; }
        public string ProductId { get; set; }
        public string Version { get; set; }
        public string Ip { get; set; }

        public override IDictionary<string, object> RequestParams
        {
            get
            {
                this.Add("companyId", this.CompanyId);
                this.Add("productId", this.ProductId);
                this.Add("version", this.Version);
                this.Add("ip", this.Ip);
                return base.RequestParams;
            }
        }
    }
}
