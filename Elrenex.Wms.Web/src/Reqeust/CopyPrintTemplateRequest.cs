/*
 * Posts a copy of an existing print template, given by Id, under a new Name; both properties carry
 * the Required attribute and are sent as id and name.
 */
using Elrenex.Wms.Web.Attributes;
using Elrenex.Wms.Web.Reponse;
using System.Collections.Generic;

namespace Elrenex.Wms.Web.Reqeust
{
    public class CopyPrintTemplateRequest : WebRequest<WebResponse>
    {
        public override string RequestUrl => "/printtemplate/copy";

        [Required]
        public string Id { get; set; }

        [Required]
        public string Name { get; set; }

        public override HttpMethod Method => HttpMethod.POST;

        public override IDictionary<string, object> RequestParams
        {
            get
            {
                Add("id", Id);
                Add("name", Name);
                return base.RequestParams;
            }
        }
    }
}
