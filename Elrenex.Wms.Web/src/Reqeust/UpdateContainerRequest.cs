/*
 * Describes a POST to "/container/update" with a container's id, type, code and remark; the getter
 * adds these values and returns the base collection.
 */
using System.Collections.Generic;

namespace Elrenex.Wms.Web.Reqeust
{
    public class UpdateContainerRequest : WebRequest<WebResponse>
    {
        public string Id { get; set; }

        /// <summary>
        /// Unlike the nullable search filter, this Type is a plain int, so an unset Type is passed
        /// to Add as 0.
        /// </summary>
        public int Type { get; set; }

        /// <summary>
        /// 编码
        /// </summary>
        public string Code { get; set; }


        /// <summary>
        /// 备注
        /// </summary>
        public string Remark { get; set; }

        public override string RequestUrl => "/container/update";

        public override HttpMethod Method => HttpMethod.POST;

        public override IDictionary<string, object> RequestParams
        {
            get
            {
                Add("id", Id);
                Add("code", Code);
                Add("type",  Type);
                Add("remark", Remark);
                return base.RequestParams;
            }
        }
    }
}
