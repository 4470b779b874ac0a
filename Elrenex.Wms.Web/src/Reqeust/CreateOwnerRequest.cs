/*
 * Builds the POST request that creates an owner at /owner/create. Reading RequestParams adds the
 * code, name, mnemonic code, contact details and remark to the base parameter collection. The keys
 * match the manufacturer request, plus code.
 */
using System.Collections.Generic;

namespace Elrenex.Wms.Web.Reqeust
{
    public class CreateOwnerRequest : WebRequest<WebResponse>
    {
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
        public override string RequestUrl => "/owner/create";

        /// <inheritdoc />
        public override HttpMethod Method => HttpMethod.POST;

        /// <inheritdoc />
        public override IDictionary<string, object> RequestParams
        {
	        // Nine Add calls run on each read, in declaration order. Every value is a string, so
	        // any unset field is handed to Add as null.
	        get
	        {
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
