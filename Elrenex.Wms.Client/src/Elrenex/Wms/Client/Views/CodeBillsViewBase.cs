/*
 * Generic base for bill screens that carry codes. The upper grid holds bills searched by date
 * range and code, and the lower lines grid is filled by the derived LoadLinesAsync for the
 * selected bill. Derived views call its helpers from their constructors: extra toolbar buttons and
 * the delete button, both enabled at Load from the user's authorities. It also offers a
 * single-line delete that reloads the lines, and a sequential bill delete that stops at the first
 * error.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using Elrenex.Wms.Web;
using Elrenex.Wms.Web.Domain;

namespace Elrenex.Wms.Client.Views
{
    /// <summary>
    /// 追溯码、UDI码单据：按日期和单号查询单据，下方为所选单据的码。
    /// </summary>
    public abstract class CodeBillsViewBase<TBill, TLine> : ReportViewBase<TBill> where TBill : ModelBase where TLine : ModelBase
    {
        protected readonly DateEdit deStart;
        protected readonly DateEdit deEnd;
        protected readonly TextEdit txtCode;

        /// <summary>
        /// codeCaption titles the lower grid's Code column, so each derived view names its own kind
        /// of code there.
        /// </summary>
        protected CodeBillsViewBase(string codeCaption)
        {
            deStart = AddDate("开始日期");
            deEnd = AddDate("结束日期");
            txtCode = AddText("单号");

            AddColumn("单号", "Code");
            AddColumn("业务日期", "BillDate", 90, FormatType.DateTime, "yyyy-MM-dd");
            AddColumn("来源单号", "SourceCode");
            AddColumn("客户", "CustomerName", 160);
            AddColumn("原因", "Reason", 160);
            AddColumn("上传时间", "UploadTime", 140, FormatType.DateTime, "yyyy-MM-dd HH:mm");
            AddColumn("创建人", "CreatedName");
            AddColumn("创建时间", "CreatedTime", 140, FormatType.DateTime, "yyyy-MM-dd HH:mm");

            // LoadLinesAsync is registered as the loader for the lower grid, which shows lines of
            // type TLine.
            AddLines<TLine>(LoadLinesAsync);
            AddColumn(gvLines, "序号", "Rowno", 50);
            AddColumn(gvLines, codeCaption, "Code", 200);
            AddColumn(gvLines, "商品编码", "WareCode");
            AddColumn(gvLines, "商品名称", "WareName", 160);
            AddColumn(gvLines, "规格", "WareSpec");
            AddColumn(gvLines, "生产厂家", "Manufacturer", 160);
            AddColumn(gvLines, "批号", "BatchNo");
            AddColumn(gvLines, "生产日期", "ProduceDate", 90);
            AddColumn(gvLines, "有效期", "ExpireDate", 90);
            AddColumn(gvLines, "数量", "Qty", 80);
        }

        /// <summary>
        /// 单据的码
        /// </summary>
        protected abstract Task<WebResponse<IList<TLine>>> LoadLinesAsync(IWebClient client, TBill bill);

        /// <summary>
        /// 工具栏上再加一个按钮
        /// </summary>
        protected SimpleButton AddButton(string text, string authority, Action click)
        {
            // Every added button widens the buttons panel by its own width plus a 6-pixel gap, for
            // example 91 + 6 = 97 pixels, which keeps room for every button added.
            var button = new SimpleButton { Text = text, Size = new Size(91, 26) };
            buttons.Controls.Add(button);
            buttons.Width += button.Width + 6;
            button.Click += (s, e) => click();
            // The authority check runs when the Load event fires, so this helper has to be called
            // before the view loads for the check to apply.
            Load += (s, e) => button.Enabled = WmsAppliction.Current.HasAuthority(authority);
            return button;
        }

        /// <summary>
        /// 删除选择的单据（连同其码）
        /// </summary>
        protected void EnableDelete(string authority)
        {
            btnDelete.Visible = true;
            // The delete button is made visible at once, but whether it is enabled is decided at
            // Load from the given authority.
            Load += (s, e) => btnDelete.Enabled = WmsAppliction.Current.HasAuthority(authority);
        }

        /// <summary>
        /// 删除下方选中的一个码
        /// </summary>
        protected async void DeleteLine(Func<IWebClient, string, Task<WebResponse>> delete)
        {
            // The pattern test rejects both an empty focus and a focused row of another type.
            if (!(gvLines.GetFocusedRow() is TLine line))
            {
                XtraMessageBox.Show(this, "请选择要删除的码！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            if (XtraMessageBox.Show(this, "您确认要删除选择的码吗？", "提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) != DialogResult.OK)
            {
                return;
            }
            // The focused line's Id is passed, with the view's web client, to the delete call
            // supplied by the derived view.
            var response = await delete(this.GetService<IWebClient>(), line.Id);
            if (response.IsSuccess())
            {
                // On success only the lines grid is reloaded; the bill list is left as it is.
                LoadLines();
            }
            else
            {
                XtraMessageBox.Show(this, response.Msg, "提示", MessageBoxButtons.OK, MessageBoxIcon.Stop);
            }
        }

        /// <summary>
        /// 一次一条删除单据，遇错即停
        /// </summary>
        protected static async Task<WebResponse> DeleteEachAsync(string[] ids, Func<string, Task<WebResponse>> delete)
        {
            // With an empty ids array the loop never runs and null is returned, so callers get
            // null rather than a success response.
            WebResponse response = null;
            foreach (var id in ids)
            {
                // Deletes run one at a time in array order and stop at the first failure. Bills
                // before the failure stay deleted, and the failing response is returned. Example:
                // for ids A, B, C where B fails, A is deleted, C is never tried, and B's response
                // comes back.
                response = await delete(id);
                if (!response.IsSuccess())
                {
                    break;
                }
            }
            return response;
        }
    }
}
