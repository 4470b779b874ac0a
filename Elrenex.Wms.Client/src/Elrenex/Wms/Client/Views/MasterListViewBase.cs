/*
 * Adds a 300-pixel master grid on the left of an inherited list page; subclasses supply the master
 * query, and the list query filters by the focused master. First load fetches all masters, binds
 * them, and only then turns on the focus handler that re-runs the list search, so the binding
 * itself does not start a query. A failed master load shows the server message and stops, leaving
 * the list unloaded.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using Elrenex.Wms.Client.Controls;
using Elrenex.Wms.Web;

namespace Elrenex.Wms.Client.Views
{
    /// <summary>
    /// 左边一列主记录（如字典、打印编码），右边为所选主记录下的列表页。
    /// 子类给出主记录的查询和列，列表的查询按 Master 过滤。
    /// </summary>
    public abstract class MasterListViewBase<TMaster, T> : ListViewBase<T> where TMaster : class where T : class
    {
        protected readonly GridControlEx gcMasters = new GridControlEx { Dock = DockStyle.Left, Width = 300 };
        protected readonly GridView gvMasters;
        /// <summary>
        /// False until the masters are bound. The focus handler checks it before searching.
        /// </summary>
        private bool mastersLoaded;

        protected MasterListViewBase()
        {
            gvMasters = CreateGrid(gcMasters);
            Controls.Add(gcMasters);
            gvMasters.FocusedRowChanged += (s, e) =>
            {
                if (mastersLoaded)
                {
                    Search();
                }
            };
        }

        /// <summary>
        /// 所选主记录
        /// </summary>
        protected TMaster Master => gvMasters.GetFocusedRow() as TMaster;

        /// <summary>
        /// 全部主记录
        /// </summary>
        protected abstract Task<WebResponse<IList<TMaster>>> LoadMastersAsync(IWebClient client);

        /// <summary>
        /// 先加载主记录，再查询第一条主记录下的列表
        /// </summary>
        protected override async void OnFirstLoad()
        {
            var response = await LoadMastersAsync(this.GetService<IWebClient>());
            if (!response.IsSuccess())
            {
                XtraMessageBox.Show(this, response.Msg, "提示", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                // Returning here skips base.OnFirstLoad and leaves mastersLoaded false, so later
                // focus changes do not search either.
                return;
            }
            gcMasters.DataSource = response.Data;
            // Set after binding, so a focus change raised while the data source is assigned does
            // not call Search. Loading the list is left to the base call that follows.
            mastersLoaded = true;
            base.OnFirstLoad();
        }
    }
}
