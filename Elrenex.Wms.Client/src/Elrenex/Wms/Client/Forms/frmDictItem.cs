/*
 * Edits one dictionary item through bindingSource. OnLoad binds the DictItem the caller assigned.
 * The save button validates the editors, then sends a create request when the item has no Id, or
 * an update request otherwise, through the IWebClient service. IsChanged becomes true only after a
 * successful save, at which point the form closes, so the caller can read it afterwards.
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
    /// 字典项编辑：Id 为空时新增，否则修改
    /// </summary>
    public partial class frmDictItem : XtraForm
    {
        public frmDictItem()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 要编辑的字典项，DictId 为所属字典
        /// </summary>
        public DictItem DictItem { get; set; }

        public bool IsChanged { get; private set; }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            // DictItem must be set before the form loads. The editors write straight into this
            // object, so saving reads the edited values back from the binding source.
            bindingSource.DataSource = DictItem;
        }

        private async void btnSave_Click(object sender, EventArgs e)
        {
            // Validation runs first and short-circuits, so no request is sent while any editor
            // rule fails. A failed save leaves the form open for another try.
            if (dxValidationProvider.Validate() && await SaveAsync(bindingSource.DataSource as DictItem))
            {
                IsChanged = true;
                this.Close();
            }
        }

        private async Task<bool> SaveAsync(DictItem item)
        {
            var client = this.GetService<IWebClient>();
            WebResponse response;
            // A null or empty Id selects creation; any other value updates the item with that Id.
            if (string.IsNullOrEmpty(item.Id))
            {
                response = await client.ExecuteAsync(new CreateDictItemRequest
                {
                    DictId = item.DictId,
                    Code = item.Code,
                    Value = item.Value,
                    Remark = item.Remark
                });
            }
            else
            {
                response = await client.ExecuteAsync(new UpdateDictItemRequest
                {
                    Id = item.Id,
                    DictId = item.DictId,
                    Code = item.Code,
                    Value = item.Value,
                    Remark = item.Remark
                });
            }
            if (response.IsSuccess())
            {
                alertControl.ShowSuccess(this, "提示", "保存成功");
            }
            else
            {
                // On failure the alert shows the server's Msg text instead of a fixed message.
                alertControl.ShowError(this, "提示", response.Msg);
            }
            return response.IsSuccess();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
