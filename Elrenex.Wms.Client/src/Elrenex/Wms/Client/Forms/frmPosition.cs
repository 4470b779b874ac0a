/*
 * Dialog that creates or edits one storage position. OnLoad copies the given Position into a new
 * model and binds the model to the editors. Save validates the form, disables its button while
 * waiting, and routes to AddAsync or UpdateAsync by Id. Each of those sends its request, shows a
 * success or error alert, and reports success. Only a successful save sets IsChanged and closes
 * the form.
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
    /// 存放位置编辑
    /// </summary>
    public partial class frmPosition : XtraForm
    {
        public frmPosition()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 要修改的存放位置；为空时新增
        /// </summary>
        public Position Position { get; set; }

        /// <summary>
        /// 是否保存过
        /// </summary>
        public bool IsChanged { get; private set; }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            // Position is read only here, so it must be assigned before the form is shown.
            this.Initialize(Position);
        }

        private void Initialize(Position position)
        {
            // The dialog edits a copy, so a cancelled or failed edit leaves the caller's row as it was.
            var model = new Position();
            if (position != null)
            {
                model.Id = position.Id;
                model.Code = position.Code;
                model.Name = position.Name;
                model.Remark = position.Remark;
            }
            // This replaces the designer's type-only data source with the copy, which every later
            // save reads back.
            bindingSource.DataSource = model;
        }

        private async void btnSave_Click(object sender, EventArgs e)
        {
            if (dxValidationProvider.Validate())
            {
                // Disabling the button blocks a second click while the request is awaited. The
                // finally block re-enables it after a failed save and also if SaveAsync throws.
                btnSave.Enabled = false;
                try
                {
                    // The cast succeeds because Initialize always sets a Position as the data
                    // source.
                    var result = await SaveAsync(bindingSource.DataSource as Position);
                    if (result)
                    {
                        IsChanged = true;
                        this.Close();
                    }
                }
                finally
                {
                    btnSave.Enabled = true;
                }
            }
        }

        private async Task<bool> SaveAsync(Position position)
        {
            // A position with no Id has not been created yet; any Id means update.
            if (string.IsNullOrEmpty(position.Id))
            {
                return await AddAsync(position);
            }
            else
            {
                return await UpdateAsync(position);
            }
        }

        private async Task<bool> AddAsync(Position position)
        {
            var client = this.GetService<IWebClient>();
            // The create request has no Id field; the server's answer is only used for its success
            // flag and message.
            var request = new PositionCreateRequest
            {
                Code = position.Code,
                Name = position.Name,
                Remark = position.Remark
            };
            var response = await client.ExecuteAsync(request);
            if (response.IsSuccess())
            {
                alertControl.ShowSuccess(this, "提示", "保存成功");
            }
            else
            {
                alertControl.ShowError(this, "提示", response.Msg);
            }
            // The same IsSuccess result picks the alert and becomes the return value that decides
            // whether the form closes.
            return response.IsSuccess();
        }

        private async Task<bool> UpdateAsync(Position position)
        {
            var client = this.GetService<IWebClient>();
            // Identical to AddAsync except that the request carries Id, which selects the position
            // to change.
            var request = new PositionUpdateRequest
            {
                Id = position.Id,
                Code = position.Code,
                Name = position.Name,
                Remark = position.Remark
            };
            var response = await client.ExecuteAsync(request);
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

        /// <summary>
        /// btnCancel also has DialogResult.Cancel, which closes a modal dialog on its own. This
        /// explicit Close also covers a form shown modelessly. IsChanged stays false in both cases.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
