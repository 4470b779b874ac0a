/*
 * Describes a POST to /unit/update that sends id, code, name and remark for one unit.
 */
using System.Collections.Generic;

namespace Elrenex.Wms.Web.Reqeust
{
    public class UpdateUnitRequest : WebRequest<WebResponse>
    {
        public string Id { get; set; }
        public string Name { get; set; }
        public string Code { get; set; }
        public string Remark { get; set; }

        #region base
        public override string RequestUrl => "/unit/update";
        public override HttpMethod Method => HttpMethod.POST;
        #endregion
        public override IDictionary<string, object> RequestParams
        {
            get 
            {
                // This takes the base collection first and adds into it. CreateUnitRequest works
                // the other way, calling the inherited Add and reading the base afterwards.
                var p = base.RequestParams;
                p.Add("id", Id);
                p.Add("code", Code);
                p.Add("name", Name);
                p.Add("remark", Remark);
                return p;
            }
        }
    }
}
