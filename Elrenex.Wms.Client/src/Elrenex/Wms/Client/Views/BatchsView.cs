/*
 * Lists batches in a paged grid and shows the focused batch's inspection reports beneath it.
 * Separate buttons delete a batch, scan and upload new reports for the focused batch, open a
 * report as an image, and delete the checked reports. Each action first checks its selection, then
 * sends one request, then refreshes either the batch list or the report list. Searching and batch
 * deletion are enabled by authority, while the three report buttons are enabled unconditionally in
 * this constructor.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using Elrenex.Wms.Client.Forms;
using Elrenex.Wms.Web;
using Elrenex.Wms.Web.Domain;
using Elrenex.Wms.Web.Reqeust;

namespace Elrenex.Wms.Client.Views
{
    /// <summary>
    /// 批号管理：批次及其检验报告。报告用高拍仪（frmWebScan）拍摄上传。
    /// </summary>
    public class BatchsView : OrdersViewBase<Batch, BatchReport>
    {
        private readonly SimpleButton btnDelete = new SimpleButton { Text = "删除(&D)", Size = new Size(91, 26) };
        private readonly SimpleButton btnUpload = new SimpleButton { Text = "上传报告(&U)", Size = new Size(100, 26) };
        private readonly SimpleButton btnViewReport = new SimpleButton { Text = "查看报告(&V)", Size = new Size(100, 26) };
        private readonly SimpleButton btnDeleteReport = new SimpleButton { Text = "删除报告(&R)", Size = new Size(100, 26) };

        public BatchsView()
        {
            // The date range is hidden because SearchAsync never sends it; only the keyword and
            // paging reach the request.
            deStart.Visible = false;
            lblTo.Visible = false;
            deEnd.Visible = false;
            AddColumn(gvBills, "商品编码", "WareCode");
            AddColumn(gvBills, "商品名称", "WareName", 160);
            AddColumn(gvBills, "规格", "WareSpec");
            AddColumn(gvBills, "生产厂家", "Manufacturer", 160);
            AddColumn(gvBills, "批号", "BatchNo");
            AddColumn(gvBills, "生产日期", "ProduceDate");
            AddColumn(gvBills, "有效期至", "ExpireDate");
            AddColumn(gvBills, "供应商", "CustomerName", 160);
            AddColumn(gvBills, "创建人", "CreatedName");
            AddColumn(gvBills, "创建时间", "CreatedTime", 137, DevExpress.Utils.FormatType.DateTime, "f");
            AddColumn(gvItems, "报告名称", "Name", 200);
            AddColumn(gvItems, "类型", "Ext", 80);
            AddColumn(gvItems, "上传人", "CreatedName");
            AddColumn(gvItems, "上传时间", "CreatedTime", 137, DevExpress.Utils.FormatType.DateTime, "f");
            // Checkbox multi-select on the report grid feeds DeleteReports, while double-click
            // still acts on the focused report only.
            gvItems.OptionsSelection.MultiSelect = true;
            gvItems.OptionsSelection.MultiSelectMode = GridMultiSelectMode.CheckBoxRowSelect;
            gvItems.DoubleClick += (s, e) => ViewReport();
            buttons.Controls.AddRange(new Control[] { btnDelete, btnUpload, btnViewReport, btnDeleteReport });
            btnSearch.Enabled = WmsAppliction.Current.HasAuthority("sto.batchno.search");
            btnDelete.Enabled = WmsAppliction.Current.HasAuthority("sto.batchno.cancel");
            btnDelete.Click += (s, e) => Delete();
            btnUpload.Click += (s, e) => Upload();
            btnViewReport.Click += (s, e) => ViewReport();
            btnDeleteReport.Click += (s, e) => DeleteReports();
        }

        protected override async Task<WebPageResponse<Batch>> SearchAsync(IWebClient client, string keyword, DateTime? start, DateTime? end, int pageIndex, int pageSize)
        {
            return await client.ExecuteAsync(new BatchSearchRequest { Keyword = keyword, PageIndex = pageIndex, PageSize = pageSize });
        }

        protected override async Task<IList<BatchReport>> ItemsAsync(IWebClient client, Batch bill)
        {
            // A failed query yields null rather than an empty list.
            var response = await client.ExecuteAsync(new BatchReportQueryRequest { BillId = bill.Id });
            return response.IsSuccess() ? response.Data : null;
        }

        private async void Delete()
        {
            // Only the focused batch is deleted. The confirmation shows its batch number, and any
            // answer other than OK cancels; on success the batch list is searched again.
            if (!(gvBills.GetFocusedRow() is Batch batch))
            {
                alertControl.ShowError(ParentForm, "提示", "请选择要删除的批号！");
                return;
            }
            if (XtraMessageBox.Show(this, $"您确认要删除批号{batch.BatchNo}吗？", "提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) != DialogResult.OK)
            {
                return;
            }
            var response = await this.GetService<IWebClient>().ExecuteAsync(new BatchDeleteRequest { Id = batch.Id });
            if (response.IsSuccess())
            {
                Search();
            }
            else
            {
                alertControl.ShowError(ParentForm, "提示", response.Msg);
            }
        }

        /// <summary>
        /// 用高拍仪拍摄检验报告，上传到焦点批次
        /// </summary>
        private async void Upload()
        {
            if (!(gvBills.GetFocusedRow() is Batch batch))
            {
                alertControl.ShowError(ParentForm, "提示", "请选择要上传报告的批号！");
                return;
            }
            var request = new BatchReportUpdateRequest { Id = batch.Id };
            using (var frm = new frmWebScan())
            {
                // A cancelled dialog or an empty capture sends nothing.
                if (frm.ShowDialog(ParentForm) != DialogResult.OK || frm.Files.Count == 0)
                {
                    return;
                }
                foreach (var file in frm.Files)
                {
                    // File contents are placed into the request while the scan dialog is still
                    // open, before it is disposed. Each file name is the captured name followed by
                    // its extension.
                    request.Files.Add(new UpdateFile { FileName = file.Name + file.Ext, Extension = file.Ext, Content = file.Data });
                }
            }
            var response = await this.GetService<IWebClient>().ExecuteAsync(request);
            if (response.IsSuccess())
            {
                alertControl.ShowSuccess(ParentForm, "提示", "检验报告上传成功!");
                // Reloads the reports of the batch captured at the start, even if focus has moved
                // since then.
                SearchItems(batch);
            }
            else
            {
                alertControl.ShowError(ParentForm, "提示", response.Msg);
            }
        }

        private async void ViewReport()
        {
            if (!(gvItems.GetFocusedRow() is BatchReport report))
            {
                alertControl.ShowError(ParentForm, "提示", "请选择要查看的报告！");
                return;
            }
            // Both the report's full and relative addresses are passed in to be resolved with the
            // client; an empty result stops before any download.
            var url = AnnexFile.GetUrl(this.GetService<IWebClient>(), report.FullUrl, report.Url);
            if (string.IsNullOrEmpty(url))
            {
                alertControl.ShowError(ParentForm, "提示", "附件地址为空！");
                return;
            }
            byte[] data;
            // Download failures are caught and shown with the exception message, instead of
            // propagating out of the async void handler.
            try
            {
                data = await AnnexFile.DownloadAsync(url);
            }
            catch (Exception ex)
            {
                alertControl.ShowError(ParentForm, "提示", $"下载失败：{ex.Message}");
                return;
            }
            using (var frm = new frmImage())
            {
                using (var stream = new MemoryStream(data))
                using (var image = Image.FromStream(stream))
                {
                    // Image.FromStream needs its stream kept open for the image's lifetime, so a
                    // separate Bitmap copy is made before the stream and the decoded image are
                    // disposed.
                    frm.Image = new Bitmap(image);
                }
                frm.ShowDialog(ParentForm);
            }
        }

        private async void DeleteReports()
        {
            // Collects the Ids of every checked report row; rows that are not BatchReport are
            // dropped.
            var ids = gvItems.GetSelectedRows().Select(x => gvItems.GetRow(x)).OfType<BatchReport>().Select(x => x.Id).ToArray();
            if (ids.Length == 0)
            {
                alertControl.ShowError(ParentForm, "提示", "请选择要删除的报告！");
                return;
            }
            if (XtraMessageBox.Show(this, "您确认要删除选择的报告吗？", "提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) != DialogResult.OK)
            {
                return;
            }
            var response = await this.GetService<IWebClient>().ExecuteAsync(new BatchReportBatchDeleteRequest { Ids = ids });
            if (response.IsSuccess())
            {
                // Reloads reports for whichever batch is focused now.
                SearchItems(gvBills.GetFocusedRow() as Batch);
            }
            else
            {
                alertControl.ShowError(ParentForm, "提示", response.Msg);
            }
        }
    }
}
