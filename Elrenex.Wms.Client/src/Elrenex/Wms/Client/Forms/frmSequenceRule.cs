/*
 * Creates or updates one sequence rule in a dialog. The constructor fills the reset lookup with
 * values 1 to 3, named from ResetNames. OnLoad replaces a Reset of 0 with 1 and binds Rule to the
 * editors. Save checks that the number, type and reset fields are filled in, then sends a create
 * request when Id is null or empty and an update request otherwise. The form closes and sets
 * IsChanged only when the server reports success.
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
    /// 编码规则编辑：Id 为空时新增，否则修改
    /// </summary>
    public partial class frmSequenceRule : XtraForm
    {
        /// <summary>
        /// 复位类型 1、2、3 的名称
        /// </summary>
        public static readonly string[] ResetNames = { "永不复位", "按日复位", "按月复位" };

        public frmSequenceRule()
        {
            InitializeComponent();
            // Each row pairs the stored Value with a display Name, and the ResetNames index is the
            // value minus one: value 2 shows ResetNames[1].
            leReset.Properties.DataSource = new[]
            {
                new { Value = 1, Name = ResetNames[0] },
                new { Value = 2, Name = ResetNames[1] },
                new { Value = 3, Name = ResetNames[2] },
            };
        }

        /// <summary>
        /// 要编辑的规则，BillId 为所属编码
        /// </summary>
        public SequenceRule Rule { get; set; }

        public bool IsChanged { get; private set; }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            // Rule must be set before load. A Reset of 0 matches no lookup row, so it becomes 1
            // and the first reset type is shown.
            if (Rule.Reset == 0)
            {
                Rule.Reset = 1;
            }
            bindingSource.DataSource = Rule;
        }

        private async void btnSave_Click(object sender, EventArgs e)
        {
            if (dxValidationProvider.Validate() && await SaveAsync(bindingSource.DataSource as SequenceRule))
            {
                IsChanged = true;
                this.Close();
            }
        }

        private async Task<bool> SaveAsync(SequenceRule rule)
        {
            var client = this.GetService<IWebClient>();
            WebResponse response;
            // Both requests carry the same rule fields, including BillId; only the update also
            // sends Id.
            if (string.IsNullOrEmpty(rule.Id))
            {
                response = await client.ExecuteAsync(new CreateSequenceRuleRequest
                {
                    BillId = rule.BillId,
                    Rowno = rule.Rowno,
                    Type = rule.Type,
                    Value = rule.Value,
                    Length = rule.Length,
                    Reset = rule.Reset
                });
            }
            else
            {
                response = await client.ExecuteAsync(new UpdateSequenceRuleRequest
                {
                    Id = rule.Id,
                    BillId = rule.BillId,
                    Rowno = rule.Rowno,
                    Type = rule.Type,
                    Value = rule.Value,
                    Length = rule.Length,
                    Reset = rule.Reset
                });
            }
            // Either outcome shows an alert. Returning the flag keeps the form open after a
            // failure so the rule can be corrected and saved again.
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
