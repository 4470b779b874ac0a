/*
 * Dialog that creates or edits one pick policy. The designer binds every editor to bindingSource,
 * and the constructor adds Parse handlers so spin values arrive in the field types. OnLoad points
 * bindingSource at Policy, or at a new policy when none was given. Save validates the form, then
 * sends a create or an update request and shows the outcome as an alert. Only on success does it
 * set IsChanged and close.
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
    /// 拣货策略编辑：Id 为空时新增，否则修改
    /// </summary>
    public partial class frmPickPolicy : XtraForm
    {
        public frmPickPolicy()
        {
            InitializeComponent();
            // The spin edits give decimals; Mono's Binding does not convert them to the nullable
            // fields by itself, so each binding parses its value to the field's type.
            foreach (var edit in new[] { seOrderQty, seVarietyQty, seLocationQty, seChannelQty })
            {
                // Null or DBNull stays null, so a cleared box clears the field. Any other value
                // becomes an int, for example 12.0 becomes 12. Convert.ToInt32 rounds halves to
                // even, so 2.5 becomes 2 and 3.5 becomes 4. seLevel is not in this list and gets
                // no handler.
                edit.DataBindings[0].Parse += (s, e) => e.Value = e.Value == null || e.Value is DBNull ? null : (object)Convert.ToInt32(e.Value);
            }
            // WareQty keeps fractions, so its value goes through Convert.ToDecimal rather than
            // ToInt32. IsFloatValue lets this spin edit accept decimal input.
            seWareQty.DataBindings[0].Parse += (s, e) => e.Value = e.Value == null || e.Value is DBNull ? null : (object)Convert.ToDecimal(e.Value);
            seWareQty.Properties.IsFloatValue = true;
        }

        /// <summary>
        /// Set this before the form loads; null means a new policy. The object itself is bound, not
        /// a copy, so edits are written into it even when the dialog is then cancelled.
        /// </summary>
        public PickPolicy Policy { get; set; }

        /// <summary>
        /// Becomes true only after the server reports success, so a caller can check it after the
        /// dialog closes to decide whether to reload.
        /// </summary>
        public bool IsChanged { get; private set; }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            // This replaces the designer's type-only data source with an instance. It runs at load
            // rather than in the constructor, so a Policy assigned after construction is still
            // picked up.
            bindingSource.DataSource = Policy ?? new PickPolicy();
        }

        private async void btnSave_Click(object sender, EventArgs e)
        {
            // The && short-circuits, so nothing is sent when validation fails. On a failed save
            // the form stays open with the user's input so it can be corrected and saved again.
            if (dxValidationProvider.Validate() && await SaveAsync(bindingSource.DataSource as PickPolicy))
            {
                IsChanged = true;
                this.Close();
            }
        }

        private async Task<bool> SaveAsync(PickPolicy policy)
        {
            var client = this.GetService<IWebClient>();
            WebResponse response;
            // An empty Id means the policy does not exist yet. Only the update request carries Id.
            if (string.IsNullOrEmpty(policy.Id))
            {
                response = await client.ExecuteAsync(new CreatePickPolicyRequest
                {
                    Name = policy.Name,
                    Level = policy.Level,
                    OrderQty = policy.OrderQty,
                    VarietyQty = policy.VarietyQty,
                    LocationQty = policy.LocationQty,
                    ChannelQty = policy.ChannelQty,
                    WareQty = policy.WareQty,
                    SameWarehouse = policy.SameWarehouse,
                    SameArea = policy.SameArea,
                    SameChannel = policy.SameChannel,
                    Remark = policy.Remark
                });
            }
            else
            {
                response = await client.ExecuteAsync(new UpdatePickPolicyRequest
                {
                    Id = policy.Id,
                    Name = policy.Name,
                    Level = policy.Level,
                    OrderQty = policy.OrderQty,
                    VarietyQty = policy.VarietyQty,
                    LocationQty = policy.LocationQty,
                    ChannelQty = policy.ChannelQty,
                    WareQty = policy.WareQty,
                    SameWarehouse = policy.SameWarehouse,
                    SameArea = policy.SameArea,
                    SameChannel = policy.SameChannel,
                    Remark = policy.Remark
                });
            }
            // The same IsSuccess result picks the alert and becomes the return value. On failure
            // the server's Msg is shown.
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
