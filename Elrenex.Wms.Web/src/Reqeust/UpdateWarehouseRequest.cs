/*
 * Describes a POST to "/warehouse/update" with a warehouse's id, code, name, liaison, tel,
 * address, the AllowPick flag and remark. Reading RequestParams adds these eight values and
 * returns the base collection, and the response is a plain WebResponse. Every read repeats the Add
 * calls with the current values.
 */
using System.Collections.Generic;

namespace Elrenex.Wms.Web.Reqeust
{
    public class UpdateWarehouseRequest : WebRequest<WebResponse>
    {
        /// <summary>
        /// All fields except AllowPick are strings and reach Add as null when unset.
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
        /// 联系人
        /// </summary>
        public string Liaison { get; set; }

        /// <summary>
        /// 电话
        /// </summary>
        public string Tel { get; set; }

        /// <summary>
        /// 地址
        /// </summary>
        public string Address { get; set; }

        /// <summary>
        /// 允许备货
        /// </summary>
        public bool AllowPick { get; set; }

        /// <summary>
        /// 备注
        /// </summary>
        public string Remark { get; set; }

        public override string RequestUrl => "/warehouse/update";

        public override HttpMethod Method => HttpMethod.POST;

        public override IDictionary<string, object> RequestParams
        {
            get
            {
                Add("id", Id);
                Add("code", Code);
                Add("name", Name);
                Add("liaison", Liaison);
                Add("tel", Tel);
                // AllowPick is a plain bool, so a request that never sets it passes false under
                // "allowPick".
                Add("allowPick", AllowPick);
                Add("address", Address);
                Add("remark", Remark);
                return base.RequestParams;
            }
        }
    }
}
