/*
 * Describes a POST to "/dictitem/update" with an item's id, the id of the dictionary it belongs
 * to, its code, value and remark. The getter adds the five values in that order and returns the
 * base parameter collection, and the response is a plain WebResponse.
 */
using Newtonsoft.Json;
using System.Collections.Generic;

namespace Elrenex.Wms.Web.Reqeust
{
    public class UpdateDictItemRequest : WebRequest<WebResponse>
    {
        public string Id { get; set; }

        /// <summary>
        /// 字典id
        /// </summary>
        public string DictId { get; set; }

        /// <summary>
        /// 编码
        /// </summary>
        public string Code { get; set; }

        /// <summary>
        /// 值
        /// </summary>
        public string Value { get; set; }

        /// <summary>
        /// 备注
        /// </summary>
        public string Remark { get; set; }


        public override string RequestUrl => "/dictitem/update";

        public override HttpMethod Method => HttpMethod.POST;

        public override IDictionary<string, object> RequestParams
        {
            get
            {
                // All five properties are strings, so any left unset reach Add as null.
                Add("id", Id);
                Add("dictid", DictId);
                Add("code", Code);
                Add("value", Value);
                Add("remark", Remark);
                return base.RequestParams;
            }
        }
    }
}
