/*
 * Describes a POST to /dosageform/update that sends thirteen string fields as lowercase-keyed
 * parameters, with Id naming the record to change.
 */
using System.Collections.Generic;

namespace Elrenex.Wms.Web.Reqeust
{ 
    public class UpdateDosageformRequest: WebRequest<WebResponse>
    { 
        public string Id { get; set; }
        public string Code { get; set; }
        public string Name { get; set; }
        public string Mnemocode { get; set; }
        public string Liaison { get; set; }
        public string Tel { get; set; }
        public string Fax { get; set; }
        public string Email { get; set; }
        public string Address { get; set; }
        public string Province { get; set; }
        public string City { get; set; }
        public string District { get; set; }
        public string Remark { get; set; }

        #region base
        public override string RequestUrl => "/dosageform/update";
        public override HttpMethod Method => HttpMethod.POST;
        #endregion
        public override IDictionary<string, object> RequestParams
        {
            get 
            {
                // Each declared property is added once, keyed by its name in lower case; for
                // example Mnemocode goes under mnemocode. The add order puts name before code,
                // which is the reverse of the declaration order. After all thirteen calls the base
                // collection is returned.
                Add("id", Id);
                Add("name", Name);
                Add("code", Code);
                Add("mnemocode", Mnemocode);
                Add("liaison", Liaison);
                Add("tel", Tel);
                Add("fax", Fax);
                Add("email", Email);
                Add("address", Address);
                Add("province", Province);
                Add("city", City);
                Add("district", District);
                Add("remark", Remark);
                
                return base.RequestParams;
            }
        }
    }
}
