/*
 * Edits one check-port record in a dialog. OnLoad binds the editors to the caller's CheckPort, or
 * to a new one. Both save buttons validate the form and pass the bound object to SaveAsync, which
 * sends a create request when Id is empty and an update request otherwise. Save closes the form on
 * success, while save-and-add stays open on a blank record.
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
    /// 复核口：新增或修改一条记录。修改时先设置 CheckPort，关闭后由 IsChanged 得知是否保存过。
    /// </summary>
    public partial class frmCheckPort : XtraForm
    {
        public frmCheckPort()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 修改模式的数据，为 null 时新增
        /// </summary>
        public CheckPort CheckPort { get; set; }

        /// <summary>
        /// 是否已保存过
        /// </summary>
        public bool IsChanged { get; private set; }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            // The designer gave the binding source only a type; binding the instance here means
            // that in edit mode the editors write straight into the caller's object.
            bindingSource.DataSource = CheckPort ?? new CheckPort();
        }

        private async void btnSave_Click(object sender, EventArgs e)
        {
            // Validate short-circuits, so a blank Code or Name never reaches the server, and a
            // failed save keeps the form open for correction.
            if (dxValidationProvider.Validate() && await SaveAsync(bindingSource.DataSource as CheckPort))
            {
                IsChanged = true;
                this.Close();
            }
        }

        private async void btnSaveAndAdd_Click(object sender, EventArgs e)
        {
            var checkPort = bindingSource.DataSource as CheckPort;
            if (dxValidationProvider.Validate() && await SaveAsync(checkPort))
            {
                // 新记录没有 Id，下次保存时新增
                bindingSource.DataSource = new CheckPort();
                // This is set even though the form stays open, so the caller still learns of the
                // earlier save.
                IsChanged = true;
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private async Task<bool> SaveAsync(CheckPort checkPort)
        {
            var client = this.GetService<IWebClient>();
            WebResponse response;
            if (string.IsNullOrEmpty(checkPort.Id))
            {
                response = await client.ExecuteAsync(new CheckPortCreateRequest
                {
                    Code = checkPort.Code,
                    Name = checkPort.Name,
                    Enabled = checkPort.Enabled,
                    Type = checkPort.Type,
                    Remark = checkPort.Remark
                });
            }
            else
            {
                response = await client.ExecuteAsync(new CheckPortUpdateRequest
                {
                    Id = checkPort.Id,
                    Code = checkPort.Code,
                    Name = checkPort.Name,
                    Enabled = checkPort.Enabled,
                    Type = checkPort.Type,
                    Remark = checkPort.Remark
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
            // Callers use this flag to decide whether to close or reset the form; on failure the
            // alert has already shown the server's Msg.
            return response.IsSuccess();
        }
    }
}
