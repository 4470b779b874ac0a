/*
 * Posts a new print template built from the print given by PrintId and named Name; both carry the
 * Required attribute and are sent as printId and name.
 */
using Elrenex.Wms.Web.Attributes;
using System.Collections.Generic;

namespace Elrenex.Wms.Web.Reqeust
{
    public class CreatePrintTemplateRequest : WebRequest<WebResponse>
    {
        /// <summary>
        /// Unlike the copy route, this URL ends with a trailing slash.
        /// </summary>
        public override string RequestUrl => "/printtemplate/create/";

        [Required]
        public string PrintId { get; set; }

        [Required]
        public string Name { get; set; }

        public override HttpMethod Method => HttpMethod.POST;

        public override IDictionary<string, object> RequestParams
        {
            get
            {
                Add("printId", PrintId);
                Add("name", Name);
                return base.RequestParams;
            }
        }
    }
}
