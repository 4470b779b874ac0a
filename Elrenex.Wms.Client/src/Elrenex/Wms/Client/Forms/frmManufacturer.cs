/*
 * Edits one manufacturer record in a dialog. OnLoad binds the editors to the instance passed in
 * Manufacturer, or to a new blank one. Both save buttons check that the name is filled in before
 * SaveAsync sends the record to the server. SaveAsync picks a create request when the bound record
 * has no Id and an update request otherwise, shows the outcome in an alert and returns whether it
 * succeeded. Callers set Manufacturer before showing the form and read IsChanged after it closes.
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
    /// 生产厂商：新增或修改一条记录。修改时先设置 Manufacturer，关闭后由 IsChanged 得知是否保存过。
    /// </summary>
    public partial class frmManufacturer : XtraForm
    {
        public frmManufacturer()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 修改模式的数据，为 null 时新增
        /// </summary>
        public Manufacturer Manufacturer { get; set; }

        /// <summary>
        /// 是否已保存过
        /// </summary>
        public bool IsChanged { get; private set; }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            // The editors are bound to the caller's own instance, so edits in the text boxes are
            // written back into that object; a new instance is made only when Manufacturer is
            // null.
            bindingSource.DataSource = Manufacturer ?? new Manufacturer();
        }

        private async void btnSave_Click(object sender, EventArgs e)
        {
            // Validation runs first and short-circuits, so an empty name never reaches the server;
            // a failed request leaves the form open with the error alert showing.
            if (dxValidationProvider.Validate() && await SaveAsync(bindingSource.DataSource as Manufacturer))
            {
                IsChanged = true;
                this.Close();
            }
        }

        private async void btnSaveAndAdd_Click(object sender, EventArgs e)
        {
            var manufacturer = bindingSource.DataSource as Manufacturer;
            if (dxValidationProvider.Validate() && await SaveAsync(manufacturer))
            {
                // 新记录没有 Id，下次保存时新增
                bindingSource.DataSource = new Manufacturer();
                // IsChanged stays true even if the user later closes with Cancel, because a record
                // was already saved.
                IsChanged = true;
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private async Task<bool> SaveAsync(Manufacturer manufacturer)
        {
            var client = this.GetService<IWebClient>();
            WebResponse response;
            // A null or empty Id marks a record that is not yet stored, so it goes out as a create
            // request with no Id.
            if (string.IsNullOrEmpty(manufacturer.Id))
            {
                response = await client.ExecuteAsync(new CreateManufacturerRequest
                {
                    Name = manufacturer.Name,
                    Mnemocode = manufacturer.Mnemocode,
                    Liaison = manufacturer.Liaison,
                    Tel = manufacturer.Tel,
                    Fax = manufacturer.Fax,
                    Email = manufacturer.Email,
                    Address = manufacturer.Address,
                    Remark = manufacturer.Remark
                });
            }
            else
            {
                response = await client.ExecuteAsync(new UpdateManufacturerRequest
                {
                    Id = manufacturer.Id,
                    Name = manufacturer.Name,
                    Mnemocode = manufacturer.Mnemocode,
                    Liaison = manufacturer.Liaison,
                    Tel = manufacturer.Tel,
                    Fax = manufacturer.Fax,
                    Email = manufacturer.Email,
                    Address = manufacturer.Address,
                    Remark = manufacturer.Remark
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
            return response.IsSuccess();
        }
    }
}
