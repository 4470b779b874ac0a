/*
 * Describes a GET search on "/customer/list" by keyword, a single type, a list of types, code,
 * name and mnemocode. Reading RequestParams adds all six and returns the base collection, with
 * Types flattened into one comma-separated string.
 */
using Elrenex.Wms.Web.Reponse;
using System.Collections.Generic;
using System.Linq;

namespace Elrenex.Wms.Web.Reqeust
{
    public class SearchCustomerRequest : WebPageRequest<SearchCustomerResponse>
    {
        public string Keyword { get; set; }

        /// <summary>
        /// 类型
        /// </summary>
        public int? Type { get; set; }

        /// <summary>
        /// 编码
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

        public override string RequestUrl => "/customer/list";

        public override HttpMethod Method => HttpMethod.GET;

        /// <summary>
        /// Starts empty, which joins to an empty string; assigning null makes the RequestParams
        /// getter throw, since string.Join rejects a null sequence.
        /// </summary>
        public IList<int> Types { get; set; } = new List<int>();

        public override IDictionary<string, object> RequestParams
        {
            get
            {
                Add("keyword", Keyword);
                Add("type", Type);
                // Types 2 and 5 produce "2,5"; this goes out separately from the single "type"
                // value above.
                Add("types", string.Join(",", Types));
                Add("code", Code);
                Add("name", Name);
                Add("mnemocode", Mnemocode);
                return base.RequestParams;
            }
        }
    }
}
