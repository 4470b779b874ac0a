/*
 * Shows one goods item's attachments. It gives the annex viewer base a query keyed on WareId, a
 * message for an empty list, and a mapping from each returned WareAnnex to its name and URLs.
 */
using System.Collections;
using System.Threading.Tasks;
using Elrenex.Wms.Web;
using Elrenex.Wms.Web.Domain;
using Elrenex.Wms.Web.Reqeust;

namespace Elrenex.Wms.Client.Forms
{
    /// <summary>
    /// 查看商品附件
    /// </summary>
    public class frmViewWareAnnex : frmViewAnnex
    {
        public frmViewWareAnnex()
        {
            this.Text = "商品附件";
        }

        /// <summary>
        /// 商品Id
        /// </summary>
        public string WareId { get; set; }

        protected override string EmptyText => "该商品没有附件。";

        protected override async Task<(bool Success, string Msg, IList Data)> QueryAsync(IWebClient client)
        {
            var response = await client.ExecuteAsync(new QueryWareAnnexRequest { WareId = WareId });
            // Success needs a non-null response that reports success. Without a response, Msg and
            // Data fall back to null.
            return (response != null && response.IsSuccess(), response?.Msg, response?.Data as IList);
        }

        protected override (string Name, string FullURL, string URL) FileOf(object annex)
        {
            // The cast throws if an item is not a WareAnnex.
            var file = (WareAnnex)annex;
            return (file.Name, file.FullURL, file.URL);
        }
    }
}
