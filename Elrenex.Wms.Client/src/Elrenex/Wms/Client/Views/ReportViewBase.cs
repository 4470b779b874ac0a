/*
 * Base for read-only report pages: it hides the find box and the add, view and delete buttons,
 * adds a filter strip at the top, an optional export button and an optional lines grid under the
 * results. Subclass constructors call Authorize, AddText, AddDate, AddWare, AddExport and
 * AddLines, which only store editors, delegates and authority keys. OnFirstLoad then applies those
 * keys to buttons and the lines grid, fills the ware lookup, and runs the first search only if
 * searching is allowed. Focus changes in the result grid reload the lines through the stored
 * delegate.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevExpress.XtraBars.Alerter;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using Elrenex.Wms.Client.Controls;
using Elrenex.Wms.Web;
using Elrenex.Wms.Web.Reqeust;

namespace Elrenex.Wms.Client.Views
{
    /// <summary>
    /// 报表页：顶部为查询条件、查询和导出按钮，中间为结果表格，可选下方明细表格，底部分页条。
    /// 只查询和显示，不添加、不修改；子类给出条件、列和请求。
    /// </summary>
    public abstract class ReportViewBase<T> : ListViewBase<T> where T : class
    {
        /// <summary>
        /// Filters flow left to right without wrapping; AddFilter appends label and editor pairs in
        /// the order they are added.
        /// </summary>
        protected readonly FlowLayoutPanel filters = new FlowLayoutPanel { Dock = DockStyle.Fill, Padding = new Padding(0, 8, 0, 0), WrapContents = false };
        /// <summary>
        /// Stays hidden until AddExport sets up a request.
        /// </summary>
        protected readonly SimpleButton btnExport = new SimpleButton { Text = "导出(&X)", Size = new Size(91, 26), Visible = false };
        /// <summary>
        /// Shows the export success notice for three seconds at the bottom.
        /// </summary>
        protected readonly AlertControl alertControl = new AlertControl { AutoFormDelay = 3000, FormLocation = AlertFormLocation.Bottom };
        /// <summary>
        /// Null unless AddWare was called; WareId and OnFirstLoad check for that.
        /// </summary>
        protected LookUpEdit leWare;
        /// <summary>
        /// A null gcLines means the page has no lines grid; OnFirstLoad and LoadLines test for
        /// this.
        /// </summary>
        protected GridControlEx gcLines;
        protected GridView gvLines;
        private string searchAuthority;
        private string exportAuthority;
        private string exportFileName;
        /// <summary>
        /// A factory rather than a request, so filter values are read at the moment Export runs.
        /// </summary>
        private Func<WebRequest> exportRequest;
        /// <summary>
        /// Wraps the typed loader from AddLines so the result can be assigned as a grid data source
        /// without knowing the line type.
        /// </summary>
        private Func<IWebClient, T, Task<System.Collections.IList>> loadLines;
        /// <summary>
        /// Null means the lines grid needs no authority.
        /// </summary>
        private string linesAuthority;

        protected ReportViewBase()
        {
            beFind.Visible = false;
            btnAdd.Visible = false;
            btnView.Visible = false;
            btnDelete.Visible = false;
            buttons.Width = 320;
            buttons.WrapContents = false;
            buttons.Controls.Add(btnExport);
            // Index 0 puts the export button first among the button panel's children.
            buttons.Controls.SetChildIndex(btnExport, 0);
            panelTop.Controls.Add(filters);
            // BringToFront makes the Fill-docked filter panel lay out last, so it takes the space
            // left by the other docked controls in panelTop.
            filters.BringToFront();
            btnExport.Click += (s, e) => Export();
            gvItems.FocusedRowChanged += (s, e) => LoadLines();
        }

        /// <summary>
        /// 查询按钮的权限
        /// </summary>
        protected void Authorize(string search)
        {
            // Leaving this null skips the refresh button check in OnFirstLoad.
            searchAuthority = search;
        }

        /// <summary>
        /// 一个查询条件：标签和编辑框
        /// </summary>
        protected TEdit AddFilter<TEdit>(string caption, TEdit editor, int width = 120) where TEdit : Control
        {
            // The label is added before its editor so each caption sits just to the left of its
            // field.
            filters.Controls.Add(new LabelControl { Text = caption, AutoSize = true, Margin = new Padding(8, 6, 2, 0) });
            editor.Width = width;
            filters.Controls.Add(editor);
            return editor;
        }

        protected DateEdit AddDate(string caption)
        {
            return AddFilter(caption, new DateEdit());
        }

        protected TextEdit AddText(string caption)
        {
            return AddFilter(caption, new TextEdit());
        }

        /// <summary>
        /// 商品条件：首次加载时取全部商品
        /// </summary>
        protected void AddWare()
        {
            leWare = AddFilter("商品", new LookUpEdit(), 180);
            // The dropdown shows code and name, the box displays the name, and EditValue holds the
            // Id that WareId reads.
            leWare.Properties.Columns.AddRange(new[] { new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Code", "编码"), new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Name", "名称") });
            leWare.Properties.DisplayMember = "Name";
            leWare.Properties.ValueMember = "Id";
            // An empty NullText leaves the box blank when no ware is picked.
            leWare.Properties.NullText = "";
        }

        /// <summary>
        /// 导出按钮：下载请求的文件，另存到用户选择的位置
        /// </summary>
        protected void AddExport(string authority, string fileName, Func<WebRequest> request)
        {
            exportAuthority = authority;
            exportFileName = fileName;
            exportRequest = request;
            // Only here does the export button become visible; its enablement is set later in
            // OnFirstLoad.
            btnExport.Visible = true;
        }

        /// <summary>
        /// 下方明细表格：显示当前行的明细（有权限时）
        /// </summary>
        protected void AddLines<TLine>(Func<IWebClient, T, Task<WebResponse<IList<TLine>>>> load, string authority = null)
        {
            linesAuthority = authority;
            // The lines grid is docked at the bottom with a fixed height of 260.
            gcLines = new GridControlEx { Dock = DockStyle.Bottom, Height = 260 };
            gvLines = CreateGrid(gcLines);
            Controls.Add(gcLines);
            gcLines.BringToFront();
            // Bringing gcItems to front after gcLines makes the result grid lay out after the
            // lines grid, taking the space above it.
            gcItems.BringToFront();
            // The typed response is adapted to an untyped list; on failure a message box shows the
            // server message, and Data is still returned.
            loadLines = async (client, row) =>
            {
                var response = await load(client, row);
                if (!response.IsSuccess())
                {
                    XtraMessageBox.Show(this, response.Msg, "提示", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                }
                return (System.Collections.IList)response.Data;
            };
        }

        /// <summary>
        /// 不分页的结果当作一页
        /// </summary>
        protected static WebPageResponse<T> Page(WebResponse<IList<T>> response)
        {
            // Total is the row count, or null when Data is null; 25 rows give one page with Total
            // 25.
            return new WebPageResponse<T> { Code = response.Code, Msg = response.Msg, Data = response.Data, Total = response.Data?.Count };
        }

        protected static string Value(TextEdit editor)
        {
            // Blank or whitespace-only text becomes null, otherwise surrounding spaces are
            // trimmed, so "  A01 " becomes "A01".
            return string.IsNullOrWhiteSpace(editor.Text) ? null : editor.Text.Trim();
        }

        /// <summary>
        /// Null when there is no ware filter or nothing is picked; the "as" cast also gives null
        /// for a non-string EditValue.
        /// </summary>
        protected string WareId => leWare?.EditValue as string;

        protected override async void OnFirstLoad()
        {
            if (searchAuthority != null)
            {
                btnRefresh.Enabled = WmsAppliction.Current.HasAuthority(searchAuthority);
            }
            if (exportAuthority != null)
            {
                btnExport.Enabled = WmsAppliction.Current.HasAuthority(exportAuthority);
            }
            if (gcLines != null && linesAuthority != null)
            {
                gcLines.Visible = WmsAppliction.Current.HasAuthority(linesAuthority);
            }
            if (leWare != null)
            {
                // The ware list is awaited before the first search, so the lookup is filled by the
                // time results appear.
                leWare.Properties.DataSource = (await this.GetService<IWebClient>().ExecuteAsync(new QueryWareRequest())).Data;
            }
            // Without search authority the first search is skipped and the grid stays empty.
            if (btnRefresh.Enabled)
            {
                base.OnFirstLoad();
            }
        }

        protected override Task<WebResponse> DeleteAsync(IWebClient client, string[] ids)
        {
            throw new NotSupportedException();
        }

        protected override bool Edit(T row)
        {
            return false;
        }

        /// <summary>
        /// 重新加载当前行的明细
        /// </summary>
        protected async void LoadLines()
        {
            // Returns quietly when there is no lines grid or the user lacks the lines authority.
            if (gcLines == null || (linesAuthority != null && !WmsAppliction.Current.HasAuthority(linesAuthority)))
            {
                return;
            }
            // Cleared first so the old row's lines are not shown while new ones load or when no
            // row is focused.
            gcLines.DataSource = null;
            if (gvItems.GetFocusedRow() is T row)
            {
                gcLines.DataSource = await loadLines(this.GetService<IWebClient>(), row);
            }
        }

        private async void Export()
        {
            // The download runs before the dialog opens, so the request is sent even if the user
            // then cancels.
            var bytes = await this.GetService<IWebClient>().DownLoadAsync(exportRequest());
            // The default name appends an eight-digit yyyyMMdd date and ".csv" to the configured
            // file name.
            using (var dialog = new SaveFileDialog { Filter = "CSV文件(*.csv)|*.csv", FileName = exportFileName + DateTime.Now.ToString("yyyyMMdd") + ".csv" })
            {
                if (dialog.ShowDialog(this.ParentForm) != DialogResult.OK)
                {
                    return;
                }
                File.WriteAllBytes(dialog.FileName, bytes);
            }
            // Reached only after the file was written, since a cancelled dialog returns early.
            alertControl.ShowSuccess(this.ParentForm, "提示", "导出成功");
        }
    }
}
