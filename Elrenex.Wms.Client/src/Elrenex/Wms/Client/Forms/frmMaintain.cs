/*
 * Edits one maintenance record bound through bindingSource. A caller may set Maintain before
 * showing the form; OnLoad binds it, or a new Maintain when it is null. Both save buttons first
 * run dxValidationProvider. SaveAsync then chooses create or update from the record's Id and
 * reports the outcome through alertControl. Save closes the form after success, while save-and-new
 * keeps it open with a blank record. Either success sets IsChanged so the caller can tell that
 * data was written.
 */
using DevExpress.Utils.Svg;
using DevExpress.XtraBars.Alerter;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout;
using Elrenex.Wms.Web;
using Elrenex.Wms.Web.Domain;
using Elrenex.Wms.Web.Reqeust;
using System;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace Elrenex.Wms.Client.Forms
{
    public partial class frmMaintain : XtraForm
    {
        public frmMaintain()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 获取或设置 养护方式
        /// </summary>
        public Maintain Maintain { get; set; }

        /// <summary>
        /// 获取是否已修改
        /// </summary>
        public bool IsChanged { get; private set; }

        protected override void OnLoad(EventArgs e)
        {
            // Binding happens at load, not in the constructor, so a Maintain assigned after
            // construction but before the form is shown is still picked up.
            Initialize(Maintain);
        }

        private void Initialize(Maintain maintain)
        {
            // A null Maintain is replaced by a new instance so the editors always have an object
            // to write into.
            bindingSource.DataSource = maintain ?? new Maintain();
        }

        private async void btnSave_Click(object sender, EventArgs e)
        {
            if (dxValidationProvider.Validate())
            {
                // The record is read back from bindingSource rather than from Maintain, because
                // save-and-new may already have swapped in a fresh record.
                var result = await SaveAsync(bindingSource.DataSource as Maintain);

                if (result)
                {
                    IsChanged = true;
                    Close();
                }
            }
        }

        private async Task<bool> SaveAsync(Maintain maintain)
        {
            // A null or empty Id means the record has not been stored yet, such as a new Maintain,
            // so it is created. Any other Id is sent as an update.
            if (string.IsNullOrEmpty(maintain.Id))
            {
                return await AddAsync(maintain);
            }

            return await UpdateAsync(maintain);
        }

        private async void SaveAndNew()
        {
            if (!dxValidationProvider.Validate())
            {
                return;
            }

            var result = await SaveAsync(bindingSource.DataSource as Maintain);

            if (result)
            {
                // 新建一条
                bindingSource.DataSource = new Maintain();

                // IsChanged stays true while the form remains open, so closing it later with
                // Cancel still tells the caller that something was saved.
                IsChanged = true;
            }
        }

        private async Task<bool> UpdateAsync(Maintain maintain)
        {
            var client = this.GetService<IWebClient>();

            var request = new MaintainUpdateRequest();
            request.Id = maintain.Id;
            request.Name = maintain.Name;
            request.Code = maintain.Code;
            request.Days = maintain.Days;
            request.Remark = maintain.Remark;

            var response = await client.ExecuteAsync(request);

            if (response.IsSuccess())
            {
                alertControl.ShowSuccess(this, "提示", "保存成功");
            }
            else
            {
                alertControl.ShowError(this, "提示", response.Msg);
            }

            // False leaves the form open with the server's message shown, so the user can correct
            // the entry and save again.
            return response.IsSuccess();
        }

        private async Task<bool> AddAsync(Maintain maintain)
        {
            var client = this.GetService<IWebClient>();

            // Unlike UpdateAsync, no Id is sent; the create request carries only the editable
            // fields.
            var request = new MaintainCreateRequest();
            request.Name = maintain.Name;
            request.Code = maintain.Code;
            request.Days = maintain.Days;
            request.Remark = maintain.Remark;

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

        private void btnSaveAndAdd_Click(object sender, EventArgs e)
        {
            SaveAndNew();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
