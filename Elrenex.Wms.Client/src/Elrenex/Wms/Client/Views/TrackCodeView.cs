/*
 * Handles trace-code bills in state 0 by overriding States. A user can upload the focused bill,
 * upload all selected bills at once, delete whole bills one id at a time, or delete a single code
 * line. Both upload paths end in Uploaded, which either shows a success alert and reruns the
 * search or shows the server's message.
 */
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Elrenex.Wms.Web;
using Elrenex.Wms.Web.Domain;
using Elrenex.Wms.Web.Reqeust;

namespace Elrenex.Wms.Client.Views
{
    /// <summary>
    /// 追溯码上传：未上传的追溯码单据，上传一张或多张，删除单据或其中的码
    /// </summary>
    public class TrackCodeView : TrackCodesView
    {
        private readonly SimpleButton btnUpload;
        private readonly SimpleButton btnBatchUpload;
        private readonly SimpleButton btnDeleteLine;

        /// <summary>
        /// Passes its own search authority to the base in place of the records view's code.
        /// </summary>
        public TrackCodeView() : base("ali.in.search")
        {
            EnableDelete("ali.in.delete");
            // Deleting a line and deleting a bill share the same delete authority code. DeleteLine
            // receives a builder that makes one request per id.
            btnDeleteLine = AddButton("删除追溯码", "ali.in.delete", () => DeleteLine((client, id) => client.ExecuteAsync(new TraceCodeItemDeleteRequest { Id = id })));
            btnBatchUpload = AddButton("批量上传", "ali.in.upload", BatchUpload);
            btnUpload = AddButton("上传(&U)", "ali.in.upload", Upload);
        }

        /// <summary>
        /// A new array is created on each read. It restricts the inherited search to state 0.
        /// </summary>
        protected override int[] States => new[] { 0 };

        protected override Task<WebResponse> DeleteAsync(IWebClient client, string[] ids)
        {
            // DeleteEachAsync is given one delete request per id rather than a single batch call.
            return DeleteEachAsync(ids, id => client.ExecuteAsync(new TraceCodeDeleteRequest { Id = id }));
        }

        private async void Upload()
        {
            // The type pattern catches both the case with no focused row and a row that is not a
            // TraceCode.
            if (!(gvItems.GetFocusedRow() is TraceCode bill))
            {
                XtraMessageBox.Show(this, "请选择要上传的单据！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            Uploaded(await this.GetService<IWebClient>().ExecuteAsync(new AlihealthUploadRequest { Id = bill.Id }));
        }

        private async void BatchUpload()
        {
            // Maps the selected row handles to row objects and keeps only the TraceCode rows, so
            // null results or rows of other types are dropped.
            var ids = gvItems.GetSelectedRows().Select(x => gvItems.GetRow(x)).OfType<TraceCode>().Select(x => x.Id).ToList();
            if (ids.Count == 0)
            {
                XtraMessageBox.Show(this, "请选择要上传的单据！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            Uploaded(await this.GetService<IWebClient>().ExecuteAsync(new AlihealthBatchUploadRequest { Ids = ids }));
        }

        private void Uploaded(WebResponse response)
        {
            if (response.IsSuccess())
            {
                alertControl.ShowSuccess(this.ParentForm, "提示", "上传成功");
                // Reruns the search after a successful upload so the list is reloaded.
                Search();
            }
            else
            {
                // On failure the server's message is shown and the list is not reloaded.
                XtraMessageBox.Show(this, response.Msg, "提示", MessageBoxButtons.OK, MessageBoxIcon.Stop);
            }
        }
    }
}
