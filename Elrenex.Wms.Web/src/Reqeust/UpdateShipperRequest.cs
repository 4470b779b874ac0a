/*
 * Describes a POST that updates an existing shipper record. It carries the same nine fields as
 * shipper creation plus Id, and the RequestParams getter turns them into named parameters when
 * read.
 */
using System.Collections.Generic;
using System.Web;
using Elrenex.Wms.Web.Reponse;

namespace Elrenex.Wms.Web.Reqeust
{
    /// <summary>
    /// 更新供应商请求类
    /// </summary>
    public class UpdateShipperRequest : WebRequest<WebResponse>
    {
        /// <summary>
        /// Id
        /// </summary>
        public string Id { get; set; }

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
        /// Unlike the defect requests, the record's Id is not part of the path; it travels as the
        /// id parameter instead.
        /// </summary>
        public override string RequestUrl => "/shipper/update";

        public override HttpMethod Method => HttpMethod.POST;

        /// <summary>
        /// id is added first, then the same keys in the same order as shipper creation; any field
        /// left null still reaches Add, and what happens to it is up to the base class.
        /// </summary>
        public override IDictionary<string, object> RequestParams
        {
            get
            {
                Add("id", Id);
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
