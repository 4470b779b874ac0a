/*
 * Posts a new role with its code, name, remark and the list of authority values granted to it.
 */
using System.Collections.Generic;

namespace Elrenex.Wms.Web.Reqeust
{
    public class CreateRoleRequest : WebRequest<WebResponse>
    {
        public string Code { get; set; }
        public string Name { get; set; }
        public string Remark { get; set; }
        /// <summary>
        /// Initialised to an empty list, so authorities is sent as an empty list when none are
        /// added.
        /// </summary>
        public IList<string> Authorities { get; set; } = new List<string>();

        public override string RequestUrl => "/role/create";

        public override HttpMethod Method => HttpMethod.POST;

        public override IDictionary<string, object> RequestParams
        {
            get
            {
                Add("code", Code);
                Add("name", Name);
                Add("remark", Remark);
                Add("authorities", Authorities);
                return base.RequestParams;
            }
        }
    }
}
