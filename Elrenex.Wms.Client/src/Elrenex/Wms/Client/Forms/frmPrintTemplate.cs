/*
 * Edits a print template's name in a dialog and saves it through the web client. OnLoad sets the
 * title and binds the editor to Template. The save click first checks the non-blank name rule,
 * then awaits SaveAsync; on success it sets IsChanged and closes. Template must be assigned before
 * the form loads, because OnLoad reads Template.Id.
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
    /// 打印模板名称：Id 为空时按 PrintId 新增模板，否则以新名称复制该模板
    /// </summary>
    public partial class frmPrintTemplate : XtraForm
    {
        public frmPrintTemplate()
        {
            InitializeComponent();
        }

        public PrintTemplate Template { get; set; }

        public bool IsChanged { get; private set; }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            Text = string.IsNullOrEmpty(Template.Id) ? "添加打印模板" : "复制打印模板";
            bindingSource.DataSource = Template;
        }

        private async void btnSave_Click(object sender, EventArgs e)
        {
            // The && short-circuits, so no request is sent while validation fails.
            if (dxValidationProvider.Validate() && await SaveAsync(bindingSource.DataSource as PrintTemplate))
            {
                IsChanged = true;
                this.Close();
            }
        }

        private async Task<bool> SaveAsync(PrintTemplate template)
        {
            var client = this.GetService<IWebClient>();
            WebResponse response;
            // An empty Id creates a template under PrintId; any other Id copies that template
            // under the entered name.
            if (string.IsNullOrEmpty(template.Id))
            {
                response = await client.ExecuteAsync(new CreatePrintTemplateRequest { PrintId = template.PrintId, Name = template.Name });
            }
            else
            {
                response = await client.ExecuteAsync(new CopyPrintTemplateRequest { Id = template.Id, Name = template.Name });
            }
            if (response.IsSuccess())
            {
                alertControl.ShowSuccess(this, "提示", "保存成功");
            }
            else
            {
                alertControl.ShowError(this, "提示", response.Msg);
            }
            // The form closes only on success; on failure it stays open and shows the server's
            // Msg.
            return response.IsSuccess();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
