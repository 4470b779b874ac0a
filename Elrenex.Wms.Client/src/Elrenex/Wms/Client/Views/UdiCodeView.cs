/*
 * Narrows the UDI code view to bills in state 0 under the "udi.in.search" authority. Whole bills
 * and single codes can be deleted, both under "udi.in.delete".
 */
using System.Threading.Tasks;
using DevExpress.XtraEditors;
using Elrenex.Wms.Web;
using Elrenex.Wms.Web.Reqeust;

namespace Elrenex.Wms.Client.Views
{
    /// <summary>
    /// UDI码上传：未上传的UDI码单据，删除单据或其中的码
    /// </summary>
    public class UdiCodeView : UdiCodesView
    {
        private readonly SimpleButton btnDeleteLine;

        public UdiCodeView() : base("udi.in.search")
        {
            EnableDelete("udi.in.delete");
            // The lambda sends one UdiCodeItemDeleteRequest for the id that DeleteLine hands it.
            btnDeleteLine = AddButton("删除UDI码", "udi.in.delete", () => DeleteLine((client, id) => client.ExecuteAsync(new UdiCodeItemDeleteRequest { Id = id })));
        }

        protected override int[] States => new[] { 0 };

        protected override Task<WebResponse> DeleteAsync(IWebClient client, string[] ids)
        {
            // Bills are deleted with one request per id through DeleteEachAsync, not one batch
            // request.
            return DeleteEachAsync(ids, id => client.ExecuteAsync(new UdiCodeDeleteRequest { Id = id }));
        }
    }
}
