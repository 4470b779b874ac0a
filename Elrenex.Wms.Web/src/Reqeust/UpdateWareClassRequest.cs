/*
 * Describes a POST to /wareclass/update that sends id, pid, code, name and remark for one ware
 * class.
 */
using System.Collections.Generic;

namespace Elrenex.Wms.Web.Reqeust
{
    public class UpdateWareClassRequest : WebRequest<WebResponse>
    {
        public string Id { get; set; }
        public string Pid { get; set; }
        public string Name { get; set; }
        public string Code { get; set; }
        public string Remark { get; set; }

        #region base
        public override string RequestUrl => "/wareclass/update";
        public override HttpMethod Method => HttpMethod.POST;
        #endregion
        public override IDictionary<string, object> RequestParams
        {
            get 
            {
                // Five keys go straight into the base collection through IDictionary.Add, which
                // rejects a key that is already present. The same dictionary that received them is
                // returned.
                var p = base.RequestParams;
                p.Add("id", Id);
                p.Add("pid", Pid);
                p.Add("code", Code);
                p.Add("name", Name);
                p.Add("remark", Remark);
                return p;
            }
        }
    }
}
