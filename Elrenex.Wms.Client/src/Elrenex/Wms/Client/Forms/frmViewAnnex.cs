/*
 * Shows a list of attachments beside a preview pane. Subclasses supply the query that loads the
 * rows and the mapping from a row to its name and addresses. On load the form binds the query
 * result and previews the focused row, and each later focus change previews again. Double-clicking
 * the grid or the image, or pressing Open, hands the file to AnnexFile.Open. A row's address is
 * resolved by AnnexFile.GetUrl and its bytes are downloaded once into the per-form cache keyed by
 * that address, so preview and open share one download.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Threading.Tasks;
using DevExpress.XtraEditors;
using Elrenex.Wms.Web;

namespace Elrenex.Wms.Client.Forms
{
    /// <summary>
    /// 查看附件：附件列表与所选附件的预览；子类给出附件的查询和文件。
    /// </summary>
    public abstract partial class frmViewAnnex : XtraForm
    {
        /// <summary>
        /// 已下载的文件（按地址）
        /// </summary>
        private readonly Dictionary<string, byte[]> files = new Dictionary<string, byte[]>();

        protected frmViewAnnex()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 没有附件时的提示
        /// </summary>
        protected abstract string EmptyText { get; }

        /// <summary>
        /// 查询附件：是否成功、信息、附件列表
        /// </summary>
        protected abstract Task<(bool Success, string Msg, IList Data)> QueryAsync(IWebClient client);

        /// <summary>
        /// 附件的名称与地址
        /// </summary>
        protected abstract (string Name, string FullURL, string URL) FileOf(object annex);

        protected override async void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            // Data is bound as is, so its items must expose the Rowno, Name and Type fields the
            // grid columns read; FileOf later receives those same items as focused rows.
            var response = await this.QueryAsync(this.GetService<IWebClient>());
            if (response.Success)
            {
                this.gcFiles.DataSource = response.Data;
                // Data is bound even when it is null or empty, which clears the grid; EmptyText
                // then takes the place of the preview message.
                if (response.Data == null || response.Data.Count == 0)
                {
                    this.lblMessage.Text = this.EmptyText;
                }
                else
                {
                    // Previews whichever row the grid reports as focused after binding; a null row
                    // is ignored by ShowFileAsync.
                    await this.ShowFileAsync(this.gvFiles.GetFocusedRow());
                }
            }
            else
            {
                // The label takes Msg even when it is null, while the alert falls back to a fixed
                // text.
                this.lblMessage.Text = response.Msg;
                alertControl.ShowError(this, "提示", response.Msg ?? "查询附件失败！");
            }
        }

        /// <summary>
        /// Each focus change starts its own fetch, and ShowFileAsync drops any result whose row is
        /// no longer focused.
        /// </summary>
        private async void gvFiles_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            await this.ShowFileAsync(this.gvFiles.GetFocusedRow());
        }

        private async Task ShowFileAsync(object annex)
        {
            if (annex == null)
            {
                return;
            }
            // Null means GetFileAsync has already put the reason into lblMessage, so nothing more
            // is shown here.
            var data = await this.GetFileAsync(annex);
            // Another file may have been focused while this one was downloading.
            if (data == null || annex != this.gvFiles.GetFocusedRow())
            {
                return;
            }
            AnnexFile.Show(this.pictureBox, this.lblMessage, this.FileOf(annex).Name, data);
        }

        private async Task<byte[]> GetFileAsync(object row)
        {
            // An address that GetUrl cannot resolve from FileOf's full and relative URLs ends here
            // with a message and null.
            var annex = this.FileOf(row);
            var url = AnnexFile.GetUrl(this.GetService<IWebClient>(), annex.FullURL, annex.URL);
            if (string.IsNullOrEmpty(url))
            {
                this.lblMessage.Text = "附件地址为空！";
                return null;
            }
            // Only successful downloads are stored, so a failed one is retried the next time the
            // row is focused or opened; a cached hit shows no download message.
            if (!this.files.TryGetValue(url, out var data))
            {
                this.lblMessage.Text = $"正在下载{annex.Name}...";
                try
                {
                    data = await AnnexFile.DownloadAsync(url);
                    this.files[url] = data;
                }
                catch (Exception ex)
                {
                    // Download errors become null, with the exception's message in the label,
                    // instead of reaching the caller.
                    this.lblMessage.Text = $"下载失败：{ex.Message}";
                    return null;
                }
            }
            return data;
        }

        private async void OpenFile()
        {
            var annex = this.gvFiles.GetFocusedRow();
            if (annex != null)
            {
                // Reuses the cached bytes when the row was already previewed, so opening does not
                // download again.
                var data = await this.GetFileAsync(annex);
                if (data != null)
                {
                    AnnexFile.Open(this, this.FileOf(annex).Name, data);
                }
            }
            else
            {
                alertControl.ShowError(this, "提示", "请选择一条记录！");
            }
        }

        /// <summary>
        /// The designer also wires the preview's DoubleClick here, so double-clicking the image
        /// opens the file too.
        /// </summary>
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
            // Disposes the last preview bitmap, which ToImage created as a standalone copy.
            AnnexFile.Clear(this.pictureBox);
            base.OnFormClosed(e);
        }
    }

    /// <summary>
    /// 附件的下载、预览与打开（客户附件、商品附件、检验报告共用）
    /// </summary>
    internal static class AnnexFile
    {
        /// <summary>
        /// 文件地址：完整地址优先，相对地址接在服务地址后
        /// </summary>
        public static string GetUrl(IWebClient client, string fullUrl, string url)
        {
            // Absolute addresses win in order, FullURL first, then URL, and are returned through
            // Uri.ToString.
            if (Uri.TryCreate(fullUrl, UriKind.Absolute, out var full))
            {
                return full.ToString();
            }
            if (Uri.TryCreate(url, UriKind.Absolute, out var absolute))
            {
                return absolute.ToString();
            }
            // Otherwise the relative path is FullURL, or URL when FullURL is empty, joined to the
            // server address. For example, a server address ending in "/api/" and the path
            // "files/a.png" give ".../api/files/a.png"; the trims keep a single slash at the join.
            var path = string.IsNullOrEmpty(fullUrl) ? url : fullUrl;
            // A server address is known only through DefaultWebClient; with any other client a
            // relative path resolves to null.
            var serverUrl = (client as DefaultWebClient)?.ServerUrl;
            if (string.IsNullOrEmpty(path) || string.IsNullOrEmpty(serverUrl))
            {
                return null;
            }
            return serverUrl.TrimEnd('/') + "/" + path.TrimStart('/');
        }

        public static async Task<byte[]> DownloadAsync(string url)
        {
            // A new WebClient is used per call and disposed once the bytes arrive; network and
            // HTTP errors surface to the caller as exceptions.
            using (var web = new System.Net.WebClient())
            {
                return await web.DownloadDataTaskAsync(new Uri(url));
            }
        }

        /// <summary>
        /// 图片显示在右侧；其它文件提示用“打开”查看
        /// </summary>
        public static void Show(System.Windows.Forms.PictureBox pictureBox, LabelControl label, string name, byte[] data)
        {
            // The previous image is released first, so a non-image file leaves the pane blank
            // instead of showing the earlier picture.
            Clear(pictureBox);
            var image = ToImage(data);
            if (image != null)
            {
                pictureBox.Image = image;
                label.Text = name;
            }
            else
            {
                label.Text = $"{name}不是图片，请点击“打开”查看。";
            }
        }

        public static void Clear(System.Windows.Forms.PictureBox pictureBox)
        {
            var old = pictureBox.Image;
            // The image is detached before it is disposed, so the box never holds a disposed
            // image.
            pictureBox.Image = null;
            old?.Dispose();
        }

        private static Image ToImage(byte[] data)
        {
            if (data == null || data.Length == 0)
            {
                return null;
            }
            try
            {
                using (var stream = new MemoryStream(data))
                using (var image = Image.FromStream(stream))
                {
                    // A copy, so the image no longer needs the stream.
                    return new Bitmap(image);
                }
            }
            catch (Exception)
            {
                // Null, empty or undecodable bytes, such as a PDF, all count as a non-image file.
                return null;
            }
        }

        /// <summary>
        /// 保存到临时目录后用系统关联的程序打开
        /// </summary>
        public static void Open(System.Windows.Forms.IWin32Window owner, string name, byte[] data)
        {
            try
            {
                // A fresh GUID-named folder for each call keeps two opens of the same name from
                // overwriting each other.
                var folder = Path.Combine(Path.GetTempPath(), "Elrenex.Wms", Guid.NewGuid().ToString("N"));
                Directory.CreateDirectory(folder);
                var fileName = string.IsNullOrEmpty(name) ? "annex" : name;
                // Characters not allowed in file names become '_', so "a/b.pdf" turns into
                // "a_b.pdf"; an empty name has already become "annex".
                foreach (var c in Path.GetInvalidFileNameChars())
                {
                    fileName = fileName.Replace(c, '_');
                }
                var path = Path.Combine(folder, fileName);
                File.WriteAllBytes(path, data);
                Process.Start(path);
            }
            catch (Exception ex)
            {
                // Failures in writing or launching show a warning box owned by the form instead of
                // throwing.
                XtraMessageBox.Show(owner, $"打开文件失败：{ex.Message}", "提示", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
            }
        }
    }
}
