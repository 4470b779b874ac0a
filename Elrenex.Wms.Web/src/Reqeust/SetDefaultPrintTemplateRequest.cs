/*
 * Posts to mark one print template as the default, with Id as the last path segment; RequestParams
 * returns the base dictionary unchanged.
 */
using System.Collections.Generic;

namespace Elrenex.Wms.Web.Reqeust
{
    public class SetDefaultPrintTemplateRequest : WebRequest<WebResponse>
    {
        public override string RequestUrl => "/printtemplate/default/" + Id;

        /// <summary>
        /// 单据模板文档Id
        /// </summary>
        public string Id { get; set; }

        public override HttpMethod Method => HttpMethod.POST;

        public override IDictionary<string, object> RequestParams
        {
            get
            {
                return base.RequestParams;
            }
        }
    }
}
