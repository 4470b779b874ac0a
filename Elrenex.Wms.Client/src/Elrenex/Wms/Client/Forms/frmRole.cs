/*
 * Edits one role and its authorities. OnLoad binds the role to the Name, Code and Remark editors.
 * LoadAuthoritiesAsync then fetches every authority and, for a role that has an Id, the codes it
 * already holds, and builds a checkbox tree from them. Saving validates the two required fields,
 * then sends a create or update request with the codes of every checked node, sets IsChanged and
 * closes.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Elrenex.Wms.Web;
using Elrenex.Wms.Web.Domain;
using Elrenex.Wms.Web.Reqeust;

namespace Elrenex.Wms.Client.Forms
{
    /// <summary>
    /// 角色编辑：名称、编码、备注和权限树；Id 为空时新增，否则修改
    /// </summary>
    public partial class frmRole : XtraForm
    {
        /// <summary>
        /// True while code sets checks itself, so tvAuthorities_AfterCheck returns at once instead
        /// of cascading.
        /// </summary>
        private bool loading;

        public frmRole()
        {
            InitializeComponent();
            tvAuthorities.AfterCheck += tvAuthorities_AfterCheck;
        }

        public Role Role { get; set; }

        /// <summary>
        /// Set only after a successful save; Close here sets no DialogResult, so this flag is what
        /// marks that a save happened.
        /// </summary>
        public bool IsChanged { get; private set; }

        protected override async void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            bindingSource.DataSource = Role ?? new Role();
            await LoadAuthoritiesAsync();
        }

        /// <summary>
        /// 加载权限树，修改时勾选角色已有的权限
        /// </summary>
        private async Task LoadAuthoritiesAsync()
        {
            // 保存时发送整个权限列表，权限未加载完之前不能保存
            btnSave.Enabled = false;
            var client = this.GetService<IWebClient>();
            var response = await client.ExecuteAsync(new QueryAuthorityRequest());
            // The form may have been closed while the request ran, so this stops before touching
            // its controls.
            if (this.IsDisposed)
            {
                return;
            }
            // On failure the save button stays disabled, which leaves only Cancel.
            if (!response.IsSuccess())
            {
                alertControl.ShowError(this, "提示", response.Msg);
                return;
            }
            IList<string> codes = new List<string>();
            var role = bindingSource.DataSource as Role;
            // Only a role with an Id has authorities to fetch; otherwise codes stays empty and no
            // box starts checked.
            if (!string.IsNullOrEmpty(role.Id))
            {
                var roleResponse = await client.ExecuteAsync(new QueryRoleAuthorityRequest { RoleId = role.Id });
                if (this.IsDisposed)
                {
                    return;
                }
                if (!roleResponse.IsSuccess())
                {
                    alertControl.ShowError(this, "提示", roleResponse.Msg);
                    return;
                }
                codes = roleResponse.Data ?? new List<string>();
            }
            var authorities = response.Data ?? new List<Authority>();
            // Every node is created before any is attached, so a child may come before its parent
            // in the list; Ids must be unique, because ToDictionary throws on a duplicate key.
            var nodes = authorities.ToDictionary(x => x.Id, x => new TreeNode(x.Name + " (" + x.Code + ")") { Tag = x, Checked = codes.Contains(x.Code) });
            loading = true;
            tvAuthorities.Nodes.Clear();
            foreach (var authority in authorities)
            {
                // A node whose PId is null, or names no authority in the list, becomes a root.
                if (authority.PId != null && nodes.TryGetValue(authority.PId, out var parent))
                {
                    parent.Nodes.Add(nodes[authority.Id]);
                }
                else
                {
                    tvAuthorities.Nodes.Add(nodes[authority.Id]);
                }
            }
            loading = false;
            btnSave.Enabled = true;
        }

        /// <summary>
        /// 勾选一项时一并勾选其下级和上级；取消时一并取消其下级
        /// </summary>
        private void tvAuthorities_AfterCheck(object sender, TreeViewEventArgs e)
        {
            if (loading)
            {
                return;
            }
            // Setting a child's Checked raises AfterCheck for that child, so the change runs down
            // the whole subtree level by level.
            foreach (TreeNode child in e.Node.Nodes)
            {
                if (child.Checked != e.Node.Checked)
                {
                    child.Checked = e.Node.Checked;
                }
            }
            // Checking a node also checks every ancestor, with loading set so that those ancestors
            // do not push the check down to their other children. For example, checking a leaf
            // under an unchecked parent and grandparent checks just those two. Unchecking never
            // touches ancestors.
            if (e.Node.Checked && e.Node.Parent != null && !e.Node.Parent.Checked)
            {
                loading = true;
                for (var parent = e.Node.Parent; parent != null; parent = parent.Parent)
                {
                    parent.Checked = true;
                }
                loading = false;
            }
        }

        private IList<string> GetCheckedCodes()
        {
            var codes = new List<string>();
            // Depth-first walk over all levels; codes come out in stack order, not tree order.
            var stack = new Stack<TreeNode>(tvAuthorities.Nodes.Cast<TreeNode>());
            while (stack.Count > 0)
            {
                var node = stack.Pop();
                if (node.Checked)
                {
                    codes.Add(((Authority)node.Tag).Code);
                }
                foreach (TreeNode child in node.Nodes)
                {
                    stack.Push(child);
                }
            }
            return codes;
        }

        private async void btnSave_Click(object sender, EventArgs e)
        {
            // Validate applies the designer's not-blank rules on Name and Code, and the && keeps
            // SaveAsync from running when either fails.
            if (dxValidationProvider.Validate() && await SaveAsync(bindingSource.DataSource as Role))
            {
                IsChanged = true;
                this.Close();
            }
        }

        private async Task<bool> SaveAsync(Role role)
        {
            var client = this.GetService<IWebClient>();
            WebResponse response;
            // An empty Id means create; otherwise the role is updated by its Id. Both requests
            // carry the same fields and the full checked list.
            if (string.IsNullOrEmpty(role.Id))
            {
                response = await client.ExecuteAsync(new CreateRoleRequest
                {
                    Code = role.Code,
                    Name = role.Name,
                    Remark = role.Remark,
                    Authorities = GetCheckedCodes()
                });
            }
            else
            {
                response = await client.ExecuteAsync(new UpdateRoleRequest
                {
                    Id = role.Id,
                    Code = role.Code,
                    Name = role.Name,
                    Remark = role.Remark,
                    Authorities = GetCheckedCodes()
                });
            }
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
