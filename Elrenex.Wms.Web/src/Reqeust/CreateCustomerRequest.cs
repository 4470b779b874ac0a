/*
 * Builds the POST request that creates a customer at /customer/create. Reading RequestParams adds
 * the type and the nine contact and identity fields under lower-case keys, then returns the base
 * parameter collection. Only Type is numeric; every other value is a string that may be null.
 */
using System.Collections.Generic;

namespace Elrenex.Wms.Web.Reqeust
{
    public class CreateCustomerRequest : WebRequest<WebResponse>
    {
        /// <summary>
        /// Non-nullable int with no default assigned, so a customer built without setting it is
        /// sent with type 0.
        /// </summary>
        public int Type { get; set; }

        /// <summary>
        /// 编号
        /// </summary>
        public string Code { get; set; }

        /// <summary>
        /// 名称
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// 助记码
        /// </summary>
        public string Mnemocode { get; set; }

        /// <summary>
        /// 联系人
        /// </summary>
        public string Liaison { get; set; }

        /// <summary>
        /// 电话
        /// </summary>
        public string Tel { get; set; }

        /// <summary>
        /// 传真
        /// </summary>
        public string Fax { get; set; }

        /// <summary>
        /// 邮箱
        /// </summary>
        public string Email { get; set; }

        /// <summary>
        /// 地址
        /// </summary>
        public string Address { get; set; }

        /// <summary>
        /// 备注
        /// </summary>
        public string Remark { get; set; }

        /// <inheritdoc />
        public override string RequestUrl => "/customer/create";

        /// <inheritdoc />
        public override HttpMethod Method => HttpMethod.POST;

        /// <inheritdoc />
        public override IDictionary<string, object> RequestParams
        {
            // Ten Add calls run on each read, in declaration order. Each key is the property name
            // with a lower-case first letter, for example Mnemocode becomes mnemocode. The server
            // receives these exact spellings.
            get
            {
	            this.Add("type",this.Type);
	            this.Add("code",this.Code);
	            this.Add("name",this.Name);
	            this.Add("mnemocode",this.Mnemocode);
	            this.Add("liaison",this.Liaison);
	            this.Add("tel",this.Tel);
	            this.Add("fax",this.Fax);
	            this.Add("email",this.Email);
	            this.Add("address",this.Address);
	            this.Add("remark",this.Remark);

	            return base.RequestParams;
            }
        }
    }
}
