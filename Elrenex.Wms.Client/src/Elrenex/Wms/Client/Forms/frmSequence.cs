/*
 * Edits an existing Sequence in a dialog. The caller sets Sequence before showing the form, and
 * OnLoad binds it to the editors. Save checks that the name and code are filled in, then sends an
 * update request built from the bound object's fields. The form closes only when the server
 * reports success. After the form closes, IsChanged tells the caller whether a save went through.
 * Cancel just closes.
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
    /// 编码修改（编码只能修改，没有新增）
    /// </summary>
    public partial class frmSequence : XtraForm
    {
        public frmSequence()
        {
            InitializeComponent();
        }

        public Sequence Sequence { get; set; }

        public bool IsChanged { get; private set; }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            // Sequence must be set before load. The editors write into this same object, so the
            // caller's instance holds the edits.
            bindingSource.DataSource = Sequence;
        }

        private async void btnSave_Click(object sender, EventArgs e)
        {
            if (dxValidationProvider.Validate() && await UpdateAsync(bindingSource.DataSource as Sequence))
            {
                IsChanged = true;
                this.Close();
            }
        }

        private async Task<bool> UpdateAsync(Sequence sequence)
        {
            var client = this.GetService<IWebClient>();
            var request = new UpdateSequenceRequest
            {
                Id = sequence.Id,
                Code = sequence.Code,
                Name = sequence.Name,
                Remark = sequence.Remark
            };
            var response = await client.ExecuteAsync(request);
            // Either outcome shows an alert. Returning the flag keeps the form open after a
            // failure so the user can retry.
            if (response.IsSuccess())
            {
                alertControl.ShowSuccess(this, "提示", "保存成功");
            }
            else
            {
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
