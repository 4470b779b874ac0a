/*
 * Shows one customer's attachments. It gives the annex viewer base three things: a title, a query
 * keyed on CustomerId with a message for an empty list, and a mapping from each returned
 * CustomerAnnex to its name and two URLs.
 */
using System.Collections;
using System.Threading.Tasks;
using Elrenex.Wms.Web;
using Elrenex.Wms.Web.Domain;
using Elrenex.Wms.Web.Reqeust;

namespace Elrenex.Wms.Client.Forms
{
    /// <summary>
    /// 查看客户附件
    /// </summary>
    public class frmViewCustomerAnnex : frmViewAnnex
    {
        public frmViewCustomerAnnex()
        {
            this.Text = "客户附件";
        }

        /// <summary>
        /// 客户Id
        /// </summary>
        public string CustomerId { get; set; }

        protected override string EmptyText => "该客户没有附件。";

        protected override async Task<(bool Success, string Msg, IList Data)> QueryAsync(IWebClient client)
        {
            var response = await client.ExecuteAsync(new QueryCustomerAnnexRequest { CustomerId = CustomerId });
            // Success needs a non-null response that reports success. A null response gives null
            // Msg and Data, and Data is also null when it is not an IList.
            return (response != null && response.IsSuccess(), response?.Msg, response?.Data as IList);
        }

        protected override (string Name, string FullURL, string URL) FileOf(object annex)
        {
            // The cast throws if an item is not a CustomerAnnex.
            var file = (CustomerAnnex)annex;
            return (file.Name, file.FullURL, file.URL);
        }
    }
}
