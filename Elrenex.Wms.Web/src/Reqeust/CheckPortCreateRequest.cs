/*
 * Creates a check port by posting code, name, enabled, type and remark as a JSON body. Enabled and
 * Type are value types, so they are always sent, as false and 0 when unset, while null strings
 * appear as JSON nulls.
 */
using Elrenex.Wms.Web.Domain;
using System;
using System.Collections.Generic;

namespace Elrenex.Wms.Web.Reqeust
{
    public class CheckPortCreateRequest : WebRequest<WebResponse>
    {
        public string Code { get; set; }
        public string Name { get; set; }
        public bool Enabled { get; set; }
        public int Type { get; set; }
        public string Remark { get; set; }

        public override string RequestUrl => "/checkport/create";

        public override HttpMethod Method => HttpMethod.POST;

        public override IDictionary<string, object> RequestParams
        {
            get
            {
                this.Add("code", this.Code);
                this.Add("name", this.Name);
                this.Add("enabled", this.Enabled);
                this.Add("type", this.Type);
                this.Add("remark", this.Remark);
                return base.RequestParams;
            }
        }
    }
}
