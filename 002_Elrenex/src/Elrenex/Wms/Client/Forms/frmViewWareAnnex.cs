using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using DevExpress.XtraEditors;
using Elrenex.Wms.Web;
using Elrenex.Wms.Web.Domain;
using Elrenex.Wms.Web.Reqeust;

namespace Elrenex.Wms.Client.Forms
{
    /// <summary>
    /// 查看商品附件
    /// </summary>
    public partial class frmViewWareAnnex : XtraForm
    {
        /// <summary>
        /// 已下载的文件（按地址）
        /// </summary>
        private readonly Dictionary<string, byte[]> files = new Dictionary<string, byte[]>();

        public frmViewWareAnnex()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 商品Id
        /// </summary>
        public string WareId { get; set; }

        protected override async void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            var client = this.GetService<IWebClient>();
            var request = new QueryWareAnnexRequest();
            request.WareId = WareId;
            var response = await client.ExecuteAsync(request);
            if (response != null && response.IsSuccess())
            {
                this.gcFiles.DataSource = response.Data;
                if (response.Data == null || response.Data.Count == 0)
                {
                    this.lblMessage.Text = "该商品没有附件。";
                }
                else
                {
                    await this.ShowFileAsync(this.gvFiles.GetFocusedRow() as WareAnnex);
                }
            }
            else
            {
                this.lblMessage.Text = response?.Msg;
                alertControl.ShowError(this, "提示", response?.Msg ?? "查询附件失败！");
            }
        }

        private async void gvFiles_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            await this.ShowFileAsync(this.gvFiles.GetFocusedRow() as WareAnnex);
        }

        private async Task ShowFileAsync(WareAnnex annex)
        {
            if (annex == null)
            {
                return;
            }
            var data = await this.GetFileAsync(annex);
            // Another file may have been focused while this one was downloading.
            if (data == null || annex != this.gvFiles.GetFocusedRow())
            {
                return;
            }
            AnnexFile.Show(this.pictureBox, this.lblMessage, annex.Name, data);
        }

        private async Task<byte[]> GetFileAsync(WareAnnex annex)
        {
            var url = AnnexFile.GetUrl(this.GetService<IWebClient>(), annex.FullURL, annex.URL);
            if (string.IsNullOrEmpty(url))
            {
                this.lblMessage.Text = "附件地址为空！";
                return null;
            }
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
                    this.lblMessage.Text = $"下载失败：{ex.Message}";
                    return null;
                }
            }
            return data;
        }

        private async void OpenFile()
        {
            if (this.gvFiles.GetFocusedRow() is WareAnnex annex)
            {
                var data = await this.GetFileAsync(annex);
                if (data != null)
                {
                    AnnexFile.Open(this, annex.Name, data);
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
            AnnexFile.Clear(this.pictureBox);
            base.OnFormClosed(e);
        }
    }
}
