/*
 * Edits one container record in a dialog. OnLoad binds the editors to the caller's Container, or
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
    /// 容器资料：新增或修改一条记录。修改时先设置 Container，关闭后由 IsChanged 得知是否保存过。
    /// </summary>
    public partial class frmContainer : XtraForm
    {
        public frmContainer()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 修改模式的数据，为 null 时新增
        /// </summary>
        public Container Container { get; set; }

        /// <summary>
        /// 是否已保存过
        /// </summary>
        public bool IsChanged { get; private set; }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            // The designer gave the binding source only a type; binding the instance here means
            // that in edit mode the editors write straight into the caller's object.
            bindingSource.DataSource = Container ?? new Container();
        }

        private async void btnSave_Click(object sender, EventArgs e)
        {
            // Only Code has a not-blank rule, so a record with nothing but Code filled in still
            // reaches the server; a failed save keeps the form open.
            if (dxValidationProvider.Validate() && await SaveAsync(bindingSource.DataSource as Container))
            {
                IsChanged = true;
                this.Close();
            }
        }

        private async void btnSaveAndAdd_Click(object sender, EventArgs e)
        {
            var container = bindingSource.DataSource as Container;
            if (dxValidationProvider.Validate() && await SaveAsync(container))
            {
                // 新记录没有 Id，下次保存时新增
                bindingSource.DataSource = new Container();
                // This is set even though the form stays open, so the caller still learns of this
                // save.
                IsChanged = true;
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private async Task<bool> SaveAsync(Container container)
        {
            var client = this.GetService<IWebClient>();
            WebResponse response;
            if (string.IsNullOrEmpty(container.Id))
            {
                response = await client.ExecuteAsync(new CreateContainerRequest
                {
                    Code = container.Code,
                    Type = container.Type,
                    Remark = container.Remark
                });
            }
            else
            {
                response = await client.ExecuteAsync(new UpdateContainerRequest
                {
                    Id = container.Id,
                    Code = container.Code,
                    Type = container.Type,
                    Remark = container.Remark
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
            // Callers close or reset the form only when this is true; on failure the alert shows
            // the server's Msg.
            return response.IsSuccess();
        }
    }
}
