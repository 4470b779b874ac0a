/*
 * Builds the POST request that creates a manufacturer at /manufacturer/create. Reading
 * RequestParams adds the name, mnemonic code, contact details and remark, all strings, to the base
 * parameter collection. Unlike the owner and customer requests in this set, no code parameter is
 * sent.
 */
using System.Collections.Generic;

namespace Elrenex.Wms.Web.Reqeust
{
    /// <summary>
    /// 创建生产厂家请求
    /// </summary>
    public class CreateManufacturerRequest : WebRequest<WebResponse>
    {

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
        public override string RequestUrl => "/manufacturer/create";

        /// <inheritdoc />
        public override HttpMethod Method => HttpMethod.POST;

        /// <inheritdoc />
        public override IDictionary<string, object> RequestParams
        {
            // Eight Add calls run on each read, one per property, under lower-case keys.
            // Properties that were never set are passed as null.
            get
            {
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
