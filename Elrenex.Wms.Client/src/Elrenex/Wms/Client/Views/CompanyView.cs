/*
 * Single-record company settings form. The constructor lays out six text edits in a column, each
 * bound to a Company property through one binding source. First load replaces the blank Company
 * with the one fetched from the server. The lookup button needs a name, asks the server for the
 * matching enterprise IDs and writes them into the bound Company. Save validates the required
 * name, sends every field and keeps the returned Id. The lookup and save handlers both work on the
 * Company held as the binding source's data source.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraBars.Alerter;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.DXErrorProvider;
using Elrenex.Wms.Web;
using Elrenex.Wms.Web.Domain;
using Elrenex.Wms.Web.Reqeust;

namespace Elrenex.Wms.Client.Views
{
    /// <summary>
    /// 企业信息：加载、按企业名称获取码上放心企业信息、保存
    /// </summary>
    public class CompanyView : XtraUserControl
    {
        /// <summary>
        /// The binding source is typed by Company first, so bindings can be created before any
        /// instance exists; the constructor and first load then put real objects in place.
        /// </summary>
        private readonly BindingSource bindingSource = new BindingSource { DataSource = typeof(Company) };
        private readonly DXValidationProvider dxValidationProvider = new DXValidationProvider();
        /// <summary>
        /// Alerts close by themselves after 3000 milliseconds and appear at the bottom location.
        /// </summary>
        private readonly AlertControl alertControl = new AlertControl { AutoFormDelay = 3000, FormLocation = AlertFormLocation.Bottom };
        private readonly TextEdit txtName = new TextEdit();
        private readonly TextEdit txtCode = new TextEdit();
        private readonly TextEdit txtAppId = new TextEdit();
        private readonly TextEdit txtSecret = new TextEdit();
        private readonly TextEdit txtEntId = new TextEdit();
        private readonly TextEdit txtRefEntId = new TextEdit();
        private readonly SimpleButton btnEntInfo = new SimpleButton { Text = "获取企业信息", Size = new Size(100, 26) };
        private readonly SimpleButton btnSave = new SimpleButton { Text = "保存(&S)", Size = new Size(90, 26) };

        public CompanyView()
        {
            // Each tuple holds a caption, its editor and the Company property the editor binds to.
            // A caption may carry inline colour markup, which displays because the labels allow
            // HTML strings.
            var fields = new (string, TextEdit, string)[]
            {
                ("企业名称<color=red>*</color>", txtName, "Name"),
                ("企业编码", txtCode, "Code"),
                ("AppId", txtAppId, "AppId"),
                ("Secret", txtSecret, "Secret"),
                ("企业ID", txtEntId, "EntId"),
                ("上级企业ID", txtRefEntId, "RefEntId"),
            };
            // Rows start 24 pixels down and step 32. The sixth edit therefore sits at 24 + 5 × 32
            // = 184, y ends at 216, and the save button goes at 216 + 8 = 224.
            var y = 24;
            foreach (var (caption, edit, member) in fields)
            {
                Controls.Add(new LabelControl { AllowHtmlString = true, Text = caption, Location = new Point(24, y + 5) });
                edit.Location = new Point(120, y);
                edit.Size = new Size(360, 24);
                // The true argument turns on formatting for the binding between EditValue and the
                // Company property.
                edit.DataBindings.Add(new Binding("EditValue", bindingSource, member, true));
                Controls.Add(edit);
                y += 32;
            }
            // Only the name has a validation rule; the other fields may be left blank.
            dxValidationProvider.SetValidationRule(txtName, new ConditionValidationRule { ConditionOperator = ConditionOperator.IsNotBlank, ErrorText = "企业名称不能为空" });
            btnEntInfo.Location = new Point(486, 23);
            btnSave.Location = new Point(120, y + 8);
            Controls.Add(btnEntInfo);
            Controls.Add(btnSave);
            // A blank Company stays bound until first load succeeds, so the form can still be
            // edited if the load fails and returns early.
            bindingSource.DataSource = new Company();
            btnEntInfo.Click += btnEntInfo_Click;
            btnSave.Click += btnSave_Click;
        }

        protected override async void OnFirstLoad()
        {
            base.OnFirstLoad();
            var response = await this.GetService<IWebClient>().ExecuteAsync(new CompanyGetRequest());
            if (!response.IsSuccess())
            {
                XtraMessageBox.Show(this, response.Msg, "提示", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                return;
            }
            // 还没有保存过企业信息时为空
            bindingSource.DataSource = response.Data ?? new Company();
        }

        private async void btnEntInfo_Click(object sender, EventArgs e)
        {
            // The constructor and first load only ever assign Company instances as the data
            // source, which is what this cast relies on.
            var company = (Company)bindingSource.DataSource;
            if (string.IsNullOrWhiteSpace(company.Name))
            {
                XtraMessageBox.Show(this, "请输入企业名称！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            // Only the entered name goes to the server; the other fields are not sent.
            var response = await this.GetService<IWebClient>().ExecuteAsync(new GetAlihealthDrugtraceEntInfoRequest { Name = company.Name });
            if (response.IsSuccess() && response.Data != null)
            {
                // Only the two IDs are copied from the result. ResetBindings(false) then rereads
                // all values into the edits, without any change to the schema.
                company.EntId = response.Data.EntId;
                company.RefEntId = response.Data.RefEntId;
                bindingSource.ResetBindings(false);
            }
            else
            {
                // A success that carries null Data also ends up here and shows the response's
                // message.
                XtraMessageBox.Show(this, response.Msg, "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        private async void btnSave_Click(object sender, EventArgs e)
        {
            // Validate applies the name rule and stops the save when the name is blank.
            if (!dxValidationProvider.Validate())
            {
                return;
            }
            var company = (Company)bindingSource.DataSource;
            var response = await this.GetService<IWebClient>().ExecuteAsync(new CompanySaveRequest
            {
                Id = company.Id,
                Name = company.Name,
                Code = company.Code,
                AppId = company.AppId,
                Secret = company.Secret,
                EntId = company.EntId,
                RefEntId = company.RefEntId
            });
            if (response.IsSuccess())
            {
                // 首次保存后记下 Id，再保存时修改同一条记录
                company.Id = response.Data?.Id ?? company.Id;
                alertControl.ShowSuccess(ParentForm, "提示", "保存成功");
            }
            else
            {
                // Failures are shown as an error alert rather than a message box, and the bound
                // Company is left unchanged.
                alertControl.ShowError(ParentForm, "提示", response.Msg);
            }
        }
    }
}
