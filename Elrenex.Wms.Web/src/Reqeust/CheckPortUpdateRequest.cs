/*
 * Updates a check port identified by Id by posting id, code, name, enabled, type and remark as a
 * JSON body to a fixed path; unlike the delete and cancel requests, the id travels in the body
 * rather than in the path.
 */
using Elrenex.Wms.Web.Domain;
using System;
using System.Collections.Generic;

namespace Elrenex.Wms.Web.Reqeust
{
    /// <summary>
    /// 修改分拣口
    /// </summary>
    public class CheckPortUpdateRequest : WebRequest<WebResponse>
    {
        /// <summary>
        /// ID
        /// </summary>
        public string Id { get; set; }

        /// <summary>
        /// 编码
        /// </summary>
        public string Code { get; set; }

        /// <summary>
        /// 名称
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// 是否启用
        /// </summary>
        public bool Enabled { get; set; }

        /// <summary>
        /// 类型
        /// </summary>
        public int Type { get; set; }

        /// <summary>
        /// 备注
        /// </summary>
        public string Remark { get; set; }

        public override string RequestUrl => "/checkport/update";

        public override HttpMethod Method => HttpMethod.POST;

        public override IDictionary<string, object> RequestParams
        {
            get
            {
                // Every field is written on each read, so the body always carries the full record:
                // unset strings go as JSON null, and Enabled and Type go as false and 0.
                this.Add("id", this.Id);
                this.Add("code", this.Code);
                this.Add("name", this.Name);
                this.Add("enabled", this.Enabled);
                this.Add("type", this.Type);
                this.Add("remark", this.Remark);
                return base.RequestParams;
            }
        }
    }
}
