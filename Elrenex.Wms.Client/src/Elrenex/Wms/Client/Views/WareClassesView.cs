/*
 * Shows product categories as a tree on the left and, on the right, a paged grid filtered by the
 * category selected in the tree. LoadClasses fetches all categories into the classes list. That
 * list both builds the tree and supplies parent names for the PId column. Selecting a node runs
 * Search, except while loading is set during a rebuild. After a successful delete, or an edit that
 * reports a change, the tree is reloaded and the earlier selection restored by Id.
 */
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using Elrenex.Wms.Client.Forms;
using Elrenex.Wms.Web;
using Elrenex.Wms.Web.Domain;
using Elrenex.Wms.Web.Reqeust;

namespace Elrenex.Wms.Client.Views
{
    /// <summary>
    /// 商品分类：左边是按上级分类排成的树，右边列出所选分类的下级分类。
    /// </summary>
    public class WareClassesView : ListViewBase<WareClass>
    {
        /// <summary>
        /// HideSelection false keeps the selected node highlighted when the tree loses focus.
        /// </summary>
        private readonly TreeView tvClasses = new TreeView { Dock = DockStyle.Left, Width = 220, HideSelection = false };
        private readonly GridColumn gcParent;
        /// <summary>
        /// Starts empty, so the parent column shows empty text until the first load finishes.
        /// </summary>
        private IList<WareClass> classes = new List<WareClass>();
        /// <summary>
        /// Set while the tree is rebuilt, so changing SelectedNode there does not start a search
        /// from AfterSelect.
        /// </summary>
        private bool loading;

        public WareClassesView()
        {
            AddColumn("编码", "Code");
            AddColumn("名称", "Name");
            // Kept so the display-text handler can tell the parent column apart from the others.
            gcParent = AddColumn("上级分类", "PId", 160);
            AddColumn("备注", "Remark", 200);
            AddColumn("创建人", "CreatedName");
            AddColumn("创建时间", "CreatedTime", 140, DevExpress.Utils.FormatType.DateTime, "yyyy-MM-dd HH:mm");
            gvItems.CustomColumnDisplayText += gvItems_CustomColumnDisplayText;
            tvClasses.AfterSelect += (s, e) =>
            {
                if (!loading)
                {
                    Search();
                }
            };
            Controls.Add(tvClasses);
        }

        /// <summary>
        /// 树上选中的分类，根节点（全部分类）为 null
        /// </summary>
        private WareClass SelectedClass => tvClasses.SelectedNode?.Tag as WareClass;

        protected override void OnFirstLoad()
        {
            Authorize("bd.wareclass.add", "bd.wareclass.edit", "bd.wareclass.delete");
            LoadClasses();
            base.OnFirstLoad();
        }

        /// <summary>
        /// 加载全部分类，重建分类树，保留原来选中的分类
        /// </summary>
        private async void LoadClasses()
        {
            // Because this is async void, callers such as OnFirstLoad and Edit go on without
            // waiting, and the tree fills in when the response arrives.
            var response = await this.GetService<IWebClient>().ExecuteAsync(new QueryWareClassRequest());
            if (!response.IsSuccess())
            {
                // On failure the old tree and the old classes list stay as they were.
                return;
            }
            // Read before Nodes.Clear, since clearing drops the current selection.
            var selectedId = SelectedClass?.Id;
            classes = response.Data ?? new List<WareClass>();
            loading = true;
            tvClasses.BeginUpdate();
            tvClasses.Nodes.Clear();
            var root = tvClasses.Nodes.Add("全部分类");
            // Top-level nodes are classes with an empty PId or with a PId that matches no loaded
            // class. This way a class whose parent is missing still appears under the root.
            AddNodes(root.Nodes, classes.Where(x => string.IsNullOrEmpty(x.PId) || !classes.Any(p => p.Id == x.PId)));
            root.Expand();
            // Falls back to the root when nothing was selected or the old Id is gone. For example,
            // selecting "Drugs", then deleting it, reselects the root.
            tvClasses.SelectedNode = Find(tvClasses.Nodes, selectedId) ?? root;
            tvClasses.EndUpdate();
            loading = false;
            // Redraws the grid so the parent column reads names from the new list.
            gvItems.RefreshData();
        }

        private void AddNodes(TreeNodeCollection nodes, IEnumerable<WareClass> items)
        {
            foreach (var item in items)
            {
                var node = nodes.Add(item.Name);
                node.Tag = item;
                // A node's children are every class whose PId equals its Id, found by scanning the
                // whole list at each node.
                AddNodes(node.Nodes, classes.Where(x => x.PId == item.Id));
            }
        }

        private static TreeNode Find(TreeNodeCollection nodes, string id)
        {
            foreach (TreeNode node in nodes)
            {
                // A null id never matches, and the root, whose Tag holds no WareClass, is never
                // returned.
                if (id != null && (node.Tag as WareClass)?.Id == id)
                {
                    return node;
                }
                // The search is depth-first, so the first match in tree order wins.
                var found = Find(node.Nodes, id);
                if (found != null)
                {
                    return found;
                }
            }
            return null;
        }

        private void gvItems_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
        {
            if (e.Column == gcParent)
            {
                // A parent Id that is empty or not in the loaded list shows as empty text, not as
                // the raw Id.
                e.DisplayText = classes.FirstOrDefault(x => x.Id == e.Value as string)?.Name ?? string.Empty;
            }
        }

        protected override async Task<WebPageResponse<WareClass>> SearchAsync(IWebClient client, string keyword, int pageIndex, int pageSize)
        {
            // With the root selected, WareClassId is null.
            return await client.ExecuteAsync(new SearchWareClassRequest { WareClassId = SelectedClass?.Id, Keyword = keyword, PageIndex = pageIndex, PageSize = pageSize });
        }

        protected override async Task<WebResponse> DeleteAsync(IWebClient client, string[] ids)
        {
            var response = await client.ExecuteAsync(new BatchDeleteWareClassRequest { Ids = ids });
            if (response.IsSuccess())
            {
                // Not awaited, so the response is returned before the tree has been rebuilt.
                LoadClasses();
            }
            return response;
        }

        protected override bool Edit(WareClass row)
        {
            // 新增时默认放在树上选中的分类下
            using (var frm = new frmWareClass { WareClass = row?.Clone() ?? new WareClass { PId = SelectedClass?.Id } })
            {
                frm.ShowDialog(this.ParentForm);
                if (frm.IsChanged)
                {
                    // Reloads so a new, renamed or moved category shows in the tree. This is done
                    // only when the dialog reports a change.
                    LoadClasses();
                }
                return frm.IsChanged;
            }
        }
    }
}
