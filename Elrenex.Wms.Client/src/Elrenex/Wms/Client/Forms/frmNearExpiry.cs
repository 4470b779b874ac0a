/*
 * Edits one near-expiry record in a dialog. OnLoad binds the code, name, day-count and remark
 * editors to NearExpiry, or to a new instance when it is null. Each save button validates code,
 * name and days before calling SaveAsync. SaveAsync sends a create request when the record has no
 * Id and an update request otherwise, then alerts the user and returns whether it succeeded.
 */
using System;
using System.Threading.Tasks;
using DevExpress.XtraEditors;
using Elrenex.Wms.Web;
using Elrenex.Wms.Web.Domain;
using Elrenex.Wms.Web.Reqeust;

namespace Elrenex.Wms.Client.Forms
{
    /// <summary>
    /// 近效期：新增或修改一条记录。修改时先设置 NearExpiry，关闭后由 IsChanged 得知是否保存过。
    /// </summary>
    public partial class frmNearExpiry : XtraForm
    {
        public frmNearExpiry()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 修改模式的数据，为 null 时新增
        /// </summary>
        public NearExpiry NearExpiry { get; set; }

        /// <summary>
        /// 是否已保存过
        /// </summary>
        public bool IsChanged { get; private set; }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            // Days is edited through a spin editor that the designer limits to whole numbers up to
            // 99999999.
            bindingSource.DataSource = NearExpiry ?? new NearExpiry();
        }

        private async void btnSave_Click(object sender, EventArgs e)
        {
            // Code, name and days must all be non-blank before any request is sent; if the save
            // fails, the form stays open.
            if (dxValidationProvider.Validate() && await SaveAsync(bindingSource.DataSource as NearExpiry))
            {
                IsChanged = true;
                this.Close();
            }
        }

        private async void btnSaveAndAdd_Click(object sender, EventArgs e)
        {
            var nearExpiry = bindingSource.DataSource as NearExpiry;
            if (dxValidationProvider.Validate() && await SaveAsync(nearExpiry))
            {
                // 新记录没有 Id，下次保存时新增
                bindingSource.DataSource = new NearExpiry();
                // This is set only after a successful save, so IsChanged stays true for the caller
                // even if the user cancels afterwards.
                IsChanged = true;
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private async Task<bool> SaveAsync(NearExpiry nearExpiry)
        {
            var client = this.GetService<IWebClient>();
            WebResponse response;
            if (string.IsNullOrEmpty(nearExpiry.Id))
            {
                response = await client.ExecuteAsync(new NearExpiryCreateRequest
                {
                    Code = nearExpiry.Code,
                    Name = nearExpiry.Name,
                    Days = nearExpiry.Days,
                    Remark = nearExpiry.Remark
                });
            }
            else
            {
                response = await client.ExecuteAsync(new NearExpiryUpdateRequest
                {
                    Id = nearExpiry.Id,
                    Code = nearExpiry.Code,
                    Name = nearExpiry.Name,
                    Days = nearExpiry.Days,
                    Remark = nearExpiry.Remark
                });
            }
            if (response.IsSuccess())
            {
                alertControl.ShowSuccess(this, "提示", "保存成功");
            }
            else
            {
                alertControl.ShowError(this, "提示", response.Msg);
            }
            // The result decides whether the calling handler closes the form or resets the editors
            // to a blank record.
            return response.IsSuccess();
        }
    }
}
