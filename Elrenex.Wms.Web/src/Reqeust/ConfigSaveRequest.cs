/*
 * Saves config entries by posting the Configs list as "configs" in the JSON body, where Json.NET
 * serializes each Config as a nested object.
 */
using Elrenex.Wms.Web.Domain;
using System.Collections.Generic;

namespace Elrenex.Wms.Web.Reqeust
{
    public class ConfigSaveRequest : WebRequest<WebResponse>
    {
        public override string RequestUrl => $"/config/save";

        public override HttpMethod Method => HttpMethod.POST;

        public IList<Config> Configs { get; set; }

        public override IDictionary<string, object> RequestParams
        {
            get
            {
                this.Add("configs", this.Configs);
                return base.RequestParams;
            }
        }
    }
}
