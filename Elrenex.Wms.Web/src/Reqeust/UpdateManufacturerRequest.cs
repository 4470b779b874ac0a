/*
 * Describes a POST to /manufacturer/update that sends nine string fields under lowercase keys,
 * with Id naming the record.
 */
using System.Collections.Generic;

namespace Elrenex.Wms.Web.Reqeust
{ 
    public class UpdateManufacturerRequest: WebRequest<WebResponse>
    { 
        public string Id { get; set; }
        public string Name { get; set; }
        public string Mnemocode { get; set; }
        public string Liaison { get; set; }
        public string Tel { get; set; }
        public string Fax { get; set; }
        public string Email { get; set; }
        public string Address { get; set; }
        public string Remark { get; set; }

        #region base
        public override string RequestUrl => "/manufacturer/update";
        public override HttpMethod Method => HttpMethod.POST;
        #endregion
        public override IDictionary<string, object> RequestParams
        {
            get 
            {
                // Unlike the dosage-form update, this request sends no code, province, city or
                // district. Each of the nine properties is added once before the base collection
                // is returned.
                Add("id", Id);
                Add("name", Name);
                Add("mnemocode", Mnemocode);
                Add("liaison", Liaison);
                Add("tel", Tel);
                Add("fax", Fax);
                Add("email", Email);
                Add("address", Address);
                Add("remark", Remark);
                
                return base.RequestParams;
            }
        }
    }
}
