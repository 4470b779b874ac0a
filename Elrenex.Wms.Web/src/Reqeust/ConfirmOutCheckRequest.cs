/*
 * Posts to /outcheck/confirm with the Id, the integer Type and the item list as parameters, and
 * reads the reply as ConfirmOutCheckResponse. Callers fill Items in place because the list has no
 * setter.
 */
namespace Elrenex.Wms.Web.Reqeust
{
    using System.Collections.Generic;
    using Elrenex.Wms.Web.Domain;
    using Elrenex.Wms.Web.Reponse;

    /// <summary>
    /// 出库抽检确认
    /// </summary>
    public class ConfirmOutCheckRequest : WebRequest<ConfirmOutCheckResponse>
    {
        /// <summary>
        /// 出库抽检单id
        /// </summary>
        public string Id { get; set; }

        public int Type { get; set; }

        /// <summary>
        /// 明细
        /// </summary>
        public IList<OutCheckItem> Items { get; } = new List<OutCheckItem>();

        public override string RequestUrl => "/outcheck/confirm";
        public override HttpMethod Method => HttpMethod.POST;

        public override IDictionary<string, object> RequestParams
        {
            get
            {
                Add("id", Id);
                Add("type", Type);
                Add("items", Items);
                return base.RequestParams;
            }
        }
    }
}
