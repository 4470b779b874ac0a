/*
 * Shows the BatchReport files attached to one product batch. On load it fills the batch header,
 * finds the matching batches for the product, queries each batch's reports in turn and binds them
 * all to one grid. Preview, caching by address, opening and cleanup follow the same steps as
 * frmViewAnnex through the shared AnnexFile helpers, but work on BatchReport rows directly. The
 * caller must set WareId and BatchNo before the form loads; CustomerId and the two dates only
 * narrow which batches match.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using DevExpress.XtraEditors;
using Elrenex.Wms.Web;
using Elrenex.Wms.Web.Domain;
using Elrenex.Wms.Web.Reqeust;

namespace Elrenex.Wms.Client.Forms
{
    /// <summary>
    /// 查看检验报告
    /// </summary>
    public partial class frmViewCheckReport : XtraForm
    {
        /// <summary>
        /// 已下载的文件（按地址）
        /// </summary>
        private readonly Dictionary<string, byte[]> files = new Dictionary<string, byte[]>();

        public frmViewCheckReport()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 往来单位Id
        /// </summary>
        public string CustomerId { get; set; }

        /// <summary>
        /// 商品Id
        /// </summary>
        public string WareId { get; set; }

        /// <summary>
        /// 批号
        /// </summary>
        public string BatchNo { get; set; }

        /// <summary>
        /// 生产日期
        /// </summary>
        public string ProduceDate { get; set; }

        /// <summary>
        /// 有效期至
        /// </summary>
        public string ExpireDate { get; set; }

        protected override async void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            // The header is filled before the checks below, so it shows whatever was passed in
            // even when loading stops.
            this.lblBatch.Text = $"批号：{BatchNo}    生产日期：{ProduceDate}    有效期至：{ExpireDate}";
            // Without a product and a batch number there is nothing to match, so no query is made.
            if (string.IsNullOrEmpty(WareId) || string.IsNullOrEmpty(BatchNo))
            {
                this.lblMessage.Text = "请先填写批号！";
                return;
            }
            var batches = await this.GetBatchesAsync();
            // Null means the batch query failed and GetBatchesAsync has already reported it; an
            // empty list instead goes on to bind an empty grid.
            if (batches == null)
            {
                return;
            }
            var reports = new List<BatchReport>();
            var client = this.GetService<IWebClient>();
            // Batches are queried one after another and their reports concatenated, so two
            // matching batches with 2 and 1 reports give 3 rows. A failed query for any batch
            // stops the load before binding, and no reports are shown.
            foreach (var batch in batches)
            {
                var request = new BatchReportQueryRequest();
                request.BillId = batch.Id;
                var response = await client.ExecuteAsync(request);
                if (response != null && response.IsSuccess())
                {
                    if (response.Data != null)
                    {
                        reports.AddRange(response.Data);
                    }
                }
                else
                {
                    this.lblMessage.Text = response?.Msg;
                    alertControl.ShowError(this, "提示", response?.Msg ?? "查询检验报告失败！");
                    return;
                }
            }
            this.gcFiles.DataSource = reports;
            if (reports.Count == 0)
            {
                this.lblMessage.Text = "该批次没有检验报告。";
            }
            else
            {
                // Previews the row focused after binding; a row that is not a BatchReport becomes
                // null and is skipped.
                await this.ShowFileAsync(this.gvFiles.GetFocusedRow() as BatchReport);
            }
        }

        /// <summary>
        /// 商品批次中与本批号相符的批次（报告挂在批次上）
        /// </summary>
        private async Task<IList<Batch>> GetBatchesAsync()
        {
            var client = this.GetService<IWebClient>();
            var request = new QueryBatchRequest();
            request.WareId = WareId;
            var response = await client.ExecuteAsync(request);
            if (response == null || !response.IsSuccess())
            {
                this.lblMessage.Text = response?.Msg;
                alertControl.ShowError(this, "提示", response?.Msg ?? "查询批次失败！");
                return null;
            }
            // Keeps batches with exactly this batch number whose customer agrees: the customer
            // check passes when the form has no CustomerId, when the batch has none, or when the
            // two are equal.
            var batches = (response.Data ?? new List<Batch>())
                .Where(x => x.BatchNo == BatchNo)
                .Where(x => string.IsNullOrEmpty(CustomerId) || string.IsNullOrEmpty(x.CustomerId) || x.CustomerId == CustomerId)
                .ToList();
            // One batch number may be kept with several dates; the dates given pick the batch
            // when they match any.
            var dated = batches.Where(x => (string.IsNullOrEmpty(ProduceDate) || x.ProduceDate == ProduceDate) && (string.IsNullOrEmpty(ExpireDate) || x.ExpireDate == ExpireDate)).ToList();
            // Dates compare as exact strings and an empty date matches every batch. For example,
            // if one of three batches has the given ProduceDate, only that one is used; if none
            // matches, all three are kept.
            return dated.Count > 0 ? dated : batches;
        }

        /// <summary>
        /// 报告文件名（名称不带扩展名时补上）
        /// </summary>
        private static string GetFileName(BatchReport report)
        {
            var name = report.Name ?? string.Empty;
            // Adds an extension only when the name has none: Name "report" with Ext ".pdf" or
            // "pdf" gives "report.pdf", "report.pdf" stays as it is, and a null name yields just
            // ".pdf".
            if (string.IsNullOrEmpty(Path.GetExtension(name)) && !string.IsNullOrEmpty(report.Ext))
            {
                name += "." + report.Ext.TrimStart('.');
            }
            return name;
        }

        private async void gvFiles_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            await this.ShowFileAsync(this.gvFiles.GetFocusedRow() as BatchReport);
        }

        private async Task ShowFileAsync(BatchReport report)
        {
            if (report == null)
            {
                return;
            }
            var data = await this.GetFileAsync(report);
            // Another file may have been focused while this one was downloading.
            if (data == null || report != this.gvFiles.GetFocusedRow())
            {
                return;
            }
            // Shows the name with its extension, the same name that opening writes to disk.
            AnnexFile.Show(this.pictureBox, this.lblMessage, GetFileName(report), data);
        }

        private async Task<byte[]> GetFileAsync(BatchReport report)
        {
            // FullUrl is tried before Url, following AnnexFile.GetUrl's order.
            var url = AnnexFile.GetUrl(this.GetService<IWebClient>(), report.FullUrl, report.Url);
            if (string.IsNullOrEmpty(url))
            {
                this.lblMessage.Text = "附件地址为空！";
                return null;
            }
            // The cache lasts as long as the form and holds only successful downloads, so a failed
            // file is fetched again on the next focus or open.
            if (!this.files.TryGetValue(url, out var data))
            {
                this.lblMessage.Text = $"正在下载{GetFileName(report)}...";
                try
                {
                    data = await AnnexFile.DownloadAsync(url);
                    this.files[url] = data;
                }
                catch (Exception ex)
                {
                    this.lblMessage.Text = $"下载失败：{ex.Message}";
                    return null;
                }
            }
            return data;
        }

        private async void OpenFile()
        {
            if (this.gvFiles.GetFocusedRow() is BatchReport report)
            {
                var data = await this.GetFileAsync(report);
                if (data != null)
                {
                    // GetFileName gives the temp file the report's extension even when Name lacks
                    // one.
                    AnnexFile.Open(this, GetFileName(report), data);
                }
            }
            else
            {
                alertControl.ShowError(this, "提示", "请选择一条记录！");
            }
        }

        private void gvFiles_DoubleClick(object sender, EventArgs e)
        {
            this.OpenFile();
        }

        private void btnOpen_Click(object sender, EventArgs e)
        {
            this.OpenFile();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        protected override void OnFormClosed(System.Windows.Forms.FormClosedEventArgs e)
        {
            // Releases the last preview bitmap held by the picture box.
            AnnexFile.Clear(this.pictureBox);
            base.OnFormClosed(e);
        }
    }
}
