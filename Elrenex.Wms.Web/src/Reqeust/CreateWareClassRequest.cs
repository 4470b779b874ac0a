/*
 * Builds the POST request that creates a ware class at /wareclass/create. Reading RequestParams
 * adds the parent id, name, code and remark to the base parameter collection.
 */
using System.Collections.Generic;
using System.Dynamic;

namespace Elrenex.Wms.Web.Reqeust
{
    /// <summary>
    /// 创建商品分类请求
    /// </summary>
    public class CreateWareClassRequest : WebRequest<WebResponse>
    {
        /// <summary>
        /// 父节点标识
        /// </summary>
        public string PId { get; set; }

        /// <summary>
        /// 名称
        /// </summary>
        public string Name { get; set; }
        /// <summary>
        /// 编号
        /// </summary>
        public string Code { get; set; }

        /// <summary>
        /// 备注
        /// </summary>
        public string Remark { get; set; }

        /// <inheritdoc />
        public override string RequestUrl => "/wareclass/create";

        /// <inheritdoc />
        public override HttpMethod Method => HttpMethod.POST;

        /// <inheritdoc />
        public override IDictionary<string, object> RequestParams
        {
            // Each read repeats the four Add calls, in the order pid, name, code, remark.
            get
            {
                // PId is sent under the key pid. If it was never set, it is handed to Add as null.
                this.Add("pid", this.PId);

                this.Add("name", this.Name);

                this.Add("code", this.Code);

                this.Add("remark", this.Remark);

                return base.RequestParams;
            }
        }
    }
}
