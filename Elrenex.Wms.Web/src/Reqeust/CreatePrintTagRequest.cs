/*
 * Posts to /printtag/create with an Id, two integer copy counts (Whole and Part) and a list of
 * PrintTagItem entries. All four values are added on each read of RequestParams, and then the base
 * dictionary is returned.
 */
namespace Elrenex.Wms.Web.Reqeust
{
    using System.Collections.Generic;
    using Elrenex.Wms.Web.Domain;

    /// <summary>
    /// 生成打印标签
    /// </summary>
    public class CreatePrintTagRequest : WebRequest<WebResponse>
    {
        /// <summary>
        /// 入库单id
        /// </summary>
        public string Id { get; set; }

        /// <summary>
        /// 整件份数
        /// </summary>
        public int Whole { get; set; }

        /// <summary>
        /// 拆零份数
        /// </summary>
        public int Part { get; set; }

        /// <summary>
        /// 描述信息
        /// </summary>
        public IList<PrintTagItem> Items { get; set; } = new List<PrintTagItem>();

        public override string RequestUrl => "/printtag/create";

        public override HttpMethod Method => HttpMethod.POST;

        public override IDictionary<string, object> RequestParams {
            get {
                Add("id", Id);
                Add("whole", Whole);
                Add("part", Part);
                Add("items", Items);
                return base.RequestParams;
            }
        }
    }
}
