/*
 * Describes a POST that creates a shipper record from nine text fields. Callers set the
 * properties, and the RequestParams getter turns them into named parameters when read, so the
 * values sent are those present at that moment.
 */
using System.Collections.Generic;
using System.Web;
using Elrenex.Wms.Web.Reponse;

namespace Elrenex.Wms.Web.Reqeust
{
    /// <summary>
    /// 创建供应商请求类
    /// </summary>
    public class CreateShipperRequest : WebRequest<WebResponse>
    {
        /// <summary>
        /// 客户编号
        /// </summary>
        public string Code { get; set; }

        /// <summary>
        /// 客户名称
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
        /// 邮件
        /// </summary>
        public string Email { get; set; }

        /// <summary>
        /// 联系地址
        /// </summary>
        public string Address { get; set; }

        /// <summary>
        /// 备注
        /// </summary>
        public string Remark { get; set; }

        /// <summary>
        /// The path is fixed; nothing identifying the record goes in the URL.
        /// </summary>
        public override string RequestUrl => "/shipper/create";

        public override HttpMethod Method => HttpMethod.POST;

        /// <summary>
        /// Every field is a string and reaches Add even when null; what Add does with a null is
        /// left to the base class. Keys are lower camel case, so Mnemocode goes out as mnemocode.
        /// </summary>
        public override IDictionary<string, object> RequestParams
        {
            get
            {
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
