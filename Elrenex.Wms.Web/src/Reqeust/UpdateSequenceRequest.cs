/*
 * Describes a POST to "/sequence/update" with a sequence's id, name, code and remark; the getter
 * adds the four strings and returns the base parameter collection.
 */
using System.Collections.Generic;

namespace Elrenex.Wms.Web.Reqeust
{
    public class UpdateSequenceRequest : WebRequest<WebResponse>
    {
        public string Id { get; set; }

        public string Name { get; set; }

        /// <summary>
        /// 编码
        /// </summary>
        public string Code { get; set; }


        /// <summary>
        /// 备注
        /// </summary>
        public string Remark { get; set; }

        public override string RequestUrl => "/sequence/update";

        public override HttpMethod Method => HttpMethod.POST;

        public override IDictionary<string, object> RequestParams
        {
            get
            {
                // Unset strings reach Add as null, and each read repeats these calls.
                Add("id", Id);
                Add("name", Name);
                Add("code", Code);
                Add("remark", Remark);
                return base.RequestParams;
            }
        }
    }
}
