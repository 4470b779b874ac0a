/*
 * Describes a POST to "/customer/update" carrying a customer's id, type, code, name, mnemocode,
 * liaison, tel, fax, email, address and remark. Reading RequestParams adds all eleven values and
 * returns the base collection.
 */
using System.Collections.Generic;

namespace Elrenex.Wms.Web.Reqeust
{
    public class UpdateCustomerRequest : WebRequest<WebResponse>
    {
        public string Id { get; set; }

        /// <summary>
        /// A plain int, so a request built without setting it passes 0 to Add, while the customer
        /// search uses a nullable Type.
        /// </summary>
        public int Type { get; set; }

        public string Code { get; set; }

        public string Name { get; set; }

        public string Mnemocode { get; set; }

        public string Liaison { get; set; }

        public string Tel { get; set; }

        public string Fax { get; set; }

        public string Email { get; set; }

        public string Address { get; set; }

        public string Remark { get; set; }

        public override string RequestUrl => "/customer/update";

        public override HttpMethod Method => HttpMethod.POST;

        public override IDictionary<string, object> RequestParams
        {
            get
            {
                Add("id", Id);
                Add("type", Type);
                Add("code", Code);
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
