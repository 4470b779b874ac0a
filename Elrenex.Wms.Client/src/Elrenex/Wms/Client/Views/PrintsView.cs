/*
 * Pairs a master list of print codes with a paged list of templates for the selected code
 * (Master). LoadMastersAsync fills the masters and SearchAsync lists that master's templates.
 * Adding asks for a name in frmPrintTemplate, and editing opens a designer tab. Copying runs the
 * name dialog on a clone, and set-default calls the server and then searches again. The extra copy
 * and default buttons are inserted among the base buttons and gated by their own authority codes.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Elrenex.Wms.Client.Forms;
using Elrenex.Wms.Client.Services;
using Elrenex.Wms.Web;
using Elrenex.Wms.Web.Domain;
using Elrenex.Wms.Web.Reqeust;

namespace Elrenex.Wms.Client.Views
{
    /// <summary>
    /// 打印设置：左边打印编码，右边所选编码的模板（添加、复制、设为默认、设计、删除）
    /// </summary>
    public class PrintsView : MasterListViewBase<Print, PrintTemplate>
    {
        private readonly SimpleButton btnCopy = new SimpleButton { Text = "复制", Size = new Size(91, 26) };
        private readonly SimpleButton btnDefault = new SimpleButton { Text = "设为默认", Size = new Size(91, 26) };

        public PrintsView()
        {
            AddColumn(gvMasters, "编码", "Code", 80);
            AddColumn(gvMasters, "名称", "Name", 180);
            AddColumn("模板名称", "Name", 240);
            AddColumn("默认", "IsDefault", 60);
            btnView.Text = "设计(&E)";
            // 模板按所选编码列出，不用关键字
            beFind.Visible = false;
            buttons.Controls.Add(btnDefault);
            buttons.Controls.Add(btnCopy);
            // Puts the default button at index 1 and copy at index 2 of the panel's control
            // collection, instead of leaving them at the end.
            buttons.Controls.SetChildIndex(btnDefault, 1);
            buttons.Controls.SetChildIndex(btnCopy, 2);
            btnCopy.Click += (s, e) => Copy();
            btnDefault.Click += (s, e) => SetDefault();
        }

        protected override void OnFirstLoad()
        {
            btnRefresh.Enabled = WmsAppliction.Current.HasAuthority("sys.print.search");
            btnCopy.Enabled = WmsAppliction.Current.HasAuthority("sys.print.copy");
            btnDefault.Enabled = WmsAppliction.Current.HasAuthority("sys.print.default");
            Authorize("sys.print.add", "sys.print.edit", "sys.print.delete");
            base.OnFirstLoad();
        }

        protected override async Task<WebResponse<IList<Print>>> LoadMastersAsync(IWebClient client)
        {
            return await client.ExecuteAsync(new QueryPrintRequest());
        }

        protected override async Task<WebPageResponse<PrintTemplate>> SearchAsync(IWebClient client, string keyword, int pageIndex, int pageSize)
        {
            // The keyword is ignored. With no master selected, PrintId is null.
            return await client.ExecuteAsync(new SearchPrintTemplateRequest { PrintId = Master?.Id, PageIndex = pageIndex, PageSize = pageSize });
        }

        protected override async Task<WebResponse> DeleteAsync(IWebClient client, string[] ids)
        {
            return await client.ExecuteAsync(new BatchDeletePrintTemplateRequest { Ids = ids });
        }

        /// <summary>
        /// 添加：输入名称新建模板；修改：在新标签页中设计该模板
        /// </summary>
        protected override bool Edit(PrintTemplate row)
        {
            if (row != null)
            {
                // Opening the designer tab returns false, so a design session never reports a
                // change back to the caller.
                this.GetService<IDocumentService>().CreateDocument("打印模板设计-" + row.Name, new PrintTemplateDesignView(row.Id));
                return false;
            }
            // A new template must belong to a print code. Without a selected master, the user is
            // warned and false is returned.
            if (Master == null)
            {
                XtraMessageBox.Show(this, "请选择打印编码！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }
            // The new template starts with only PrintId set. The result is the name dialog's
            // IsChanged flag.
            return EditName(new PrintTemplate { PrintId = Master.Id });
        }

        private void Copy()
        {
            if (gvItems.GetFocusedRow() is PrintTemplate template)
            {
                // The clone goes through the same name dialog as a new template. The list is
                // searched again only when the dialog reports a change.
                if (EditName(template.Clone()))
                {
                    Search();
                }
            }
            else
            {
                XtraMessageBox.Show(this, "请选择要复制的模板！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        private bool EditName(PrintTemplate template)
        {
            using (var frm = new frmPrintTemplate { Template = template })
            {
                frm.ShowDialog(this.ParentForm);
                return frm.IsChanged;
            }
        }

        private async void SetDefault()
        {
            if (!(gvItems.GetFocusedRow() is PrintTemplate template))
            {
                XtraMessageBox.Show(this, "请选择要设为默认的模板！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            // On success the template list is searched again. On failure the server's Msg is shown
            // and the list is left as it was.
            var response = await this.GetService<IWebClient>().ExecuteAsync(new SetDefaultPrintTemplateRequest { Id = template.Id });
            if (response.IsSuccess())
            {
                Search();
            }
            else
            {
                XtraMessageBox.Show(this, response.Msg, "提示", MessageBoxButtons.OK, MessageBoxIcon.Stop);
            }
        }
    }
}
