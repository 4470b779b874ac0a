/*
 * Posts to /pick/generate with a list of ids under "ids" and expects a plain WebResponse.
 */
namespace Elrenex.Wms.Web.Reqeust
{
    using System.Collections.Generic;

    /// <summary>
    /// 批量根据出库单生成拣货单
    /// </summary>
    public class GeneratePickOrderRequest : WebRequest<WebResponse>
    {
        /// <summary>
        /// Starts empty, and the public setter also lets a caller swap in another list.
        /// </summary>
        public List<string> Ids { get; set; } = new List<string>();

        public override string RequestUrl => "/pick/generate";

        public override HttpMethod Method => HttpMethod.POST;

        public override IDictionary<string, object> RequestParams {
            get {
                Add("ids", Ids);
                return base.RequestParams;
            }
        }
    }
}
