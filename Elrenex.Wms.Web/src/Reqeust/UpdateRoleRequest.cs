/*
 * Posts changes to an existing role identified by Id: code, name, remark and the full authority
 * list.
 */
using System.Collections.Generic;

namespace Elrenex.Wms.Web.Reqeust
{
    public class UpdateRoleRequest : WebRequest<WebResponse>
    {
        public string Id { get; set; }
        public string Code { get; set; }
        public string Name { get; set; }
        public string Remark { get; set; }
        /// <summary>
        /// Starts empty, so an update with no authorities added sends an empty authorities list
        /// rather than null.
        /// </summary>
        public IList<string> Authorities { get; set; } = new List<string>();

        public override string RequestUrl => "/role/update";

        public override HttpMethod Method => HttpMethod.POST;

        public override IDictionary<string, object> RequestParams
        {
            get
            {
                Add("id", Id);
                Add("code", Code);
                Add("name", Name);
                Add("remark", Remark);
                Add("authorities", Authorities);
                return base.RequestParams;
            }
        }
    }
}
