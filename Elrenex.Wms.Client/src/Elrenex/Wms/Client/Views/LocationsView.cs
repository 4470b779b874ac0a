/*
 * Shows a paged grid of storage locations with columns for warehouse, area, code, row, column,
 * tier and channel, and adds a batch-add button next to the inherited buttons. Searches, deletes
 * and single-record edits go through the web client and frmLocation. The batch dialog starts a
 * fresh search only when it reports a change.
 */
using System;
using System.Drawing;
using System.Threading.Tasks;
using DevExpress.XtraEditors;
using Elrenex.Wms.Client.Forms;
using Elrenex.Wms.Web;
using Elrenex.Wms.Web.Domain;
using Elrenex.Wms.Web.Reqeust;

namespace Elrenex.Wms.Client.Views
{
    /// <summary>
    /// 库位资料
    /// </summary>
    public class LocationsView : ListViewBase<Location>
    {
        /// <summary>
        /// Batch-add button. The constructor places it in the inherited buttons panel, and first
        /// load copies its enabled state from btnAdd.
        /// </summary>
        private readonly SimpleButton btnBatchAdd = new SimpleButton { Text = "批量添加(&B)", Size = new Size(91, 26) };

        public LocationsView()
        {
            buttons.Controls.Add(btnBatchAdd);
            btnBatchAdd.Click += btnBatchAdd_Click;
            AddColumn("仓库", "WarehouseName");
            AddColumn("库区", "AreaName");
            AddColumn("编码", "Code");
            AddColumn("名称", "Name");
            AddColumn("排", "Row", 60);
            AddColumn("列", "Column", 60);
            AddColumn("层", "Tier", 60);
            AddColumn("通道", "Channel", 80);
            AddColumn("备注", "Remark", 200);
            AddColumn("创建人", "CreatedName");
            AddColumn("创建时间", "CreatedTime", 140, DevExpress.Utils.FormatType.DateTime, "yyyy-MM-dd HH:mm");
        }

        protected override void OnFirstLoad()
        {
            Authorize("bd.location.add", "bd.location.edit", "bd.location.delete");
            // Reads btnAdd.Enabled after the Authorize call, so the batch button takes whatever
            // state that call left on the single add button. Moving this line above Authorize
            // would copy the earlier state instead.
            btnBatchAdd.Enabled = btnAdd.Enabled;
            base.OnFirstLoad();
        }

        protected override async Task<WebPageResponse<Location>> SearchAsync(IWebClient client, string keyword, int pageIndex, int pageSize)
        {
            // The search box text is sent as the Code filter, and Deleted = false asks only for
            // locations not marked deleted.
            return await client.ExecuteAsync(new SearchLocationRequest { Code = keyword, Deleted = false, PageIndex = pageIndex, PageSize = pageSize });
        }

        protected override async Task<WebResponse> DeleteAsync(IWebClient client, string[] ids)
        {
            return await client.ExecuteAsync(new BatchDeleteLocationRequest { Ids = ids });
        }

        protected override bool Edit(Location row)
        {
            // The form receives row?.Clone() instead of the grid row itself, and a null row gives
            // the form a null record.
            using (var frm = new frmLocation { Record = row?.Clone() })
            {
                frm.ShowDialog(this.ParentForm);
                return frm.IsChanged;
            }
        }

        private void btnBatchAdd_Click(object sender, EventArgs e)
        {
            using (var frm = new frmLocationBatch())
            {
                frm.ShowDialog(this.ParentForm);
                // Re-runs the search only when the batch dialog reports a change, so closing it
                // without changes keeps the current page.
                if (frm.IsChanged)
                {
                    Search();
                }
            }
        }
    }
}
