/*
 * Describes a POST to /unit/create that carries a unit's name, code and remark.
 */
using System.Collections.Generic;

namespace Elrenex.Wms.Web.Reqeust
{
    public class CreateUnitRequest : WebRequest<WebResponse>
    {
        public string Name { get; set; }
        public string Code { get; set; }
        public string Remark { get; set; }

        #region base
        public override string RequestUrl => "/unit/create";
        public override HttpMethod Method => HttpMethod.POST;
        #endregion
        public override IDictionary<string, object> RequestParams
        {
            get 
            {
                // Each property is passed to the inherited Add under its lowercase key. Only after
                // those calls is base.RequestParams read and returned.
                Add("name", Name);
                Add("code", Code);
                Add("remark", Remark);
                
                return base.RequestParams;
            }
        }
    }
}
