/*
 * Dialog that creates or edits a user and the roles assigned to them. OnLoad binds an editable
 * copy of User (or a new User when none is given) to the editors. It then loads all roles and, for
 * an existing user, ticks the roles they already hold. Save validates the required fields and
 * sends a create or update request carrying the ticked role ids. On success it sets IsChanged and
 * closes; on failure an alert shows the server message and the dialog stays open.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using DevExpress.XtraEditors;
using Elrenex.Wms.Web;
using Elrenex.Wms.Web.Domain;
using Elrenex.Wms.Web.Reqeust;

namespace Elrenex.Wms.Client.Forms
{
    /// <summary>
    /// 用户编辑
    /// </summary>
    public partial class frmUser : XtraForm
    {
        public frmUser()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 要修改的用户；为空时新增
        /// </summary>
        public User User { get; set; }

        /// <summary>
        /// 是否保存过
        /// </summary>
        public bool IsChanged { get; private set; }

        protected override async void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            // Binding must come first, because LoadRolesAsync reads the bound user's Id to decide
            // whether to fetch existing roles.
            this.Initialize(User);
            await LoadRolesAsync();
        }

        private void Initialize(User user)
        {
            // The dialog edits a copy, so a cancelled or failed edit leaves the caller's row as it was.
            bindingSource.DataSource = user == null ? new User() : user.Clone();
        }

        /// <summary>
        /// 加载角色，修改时勾选用户已有的角色
        /// </summary>
        private async Task LoadRolesAsync()
        {
            // Create and update send the whole role list, so saving waits until the roles are known;
            // otherwise an update would take every role away from the user.
            btnSave.Enabled = false;
            var client = this.GetService<IWebClient>();
            var roleResponse = await client.ExecuteAsync(new QueryRoleRequest());
            // The form may be closed while the request is pending; stopping here keeps the
            // continuation from writing to a disposed form.
            if (this.IsDisposed)
            {
                return;
            }
            if (!roleResponse.IsSuccess())
            {
                // Returning here leaves the save button disabled, so after a failed role load the
                // dialog can only be cancelled.
                alertControl.ShowError(this, "提示", roleResponse.Msg);
                return;
            }
            var roles = roleResponse.Data ?? new List<Role>();
            // A new user has no Id, so every role starts unticked.
            IList<string> userRoles = new List<string>();
            var user = bindingSource.DataSource as User;
            if (!string.IsNullOrEmpty(user?.Id))
            {
                var userRoleResponse = await client.ExecuteAsync(new QueryUserRoleRequest { UserId = user.Id });
                if (this.IsDisposed)
                {
                    return;
                }
                if (!userRoleResponse.IsSuccess())
                {
                    alertControl.ShowError(this, "提示", userRoleResponse.Msg);
                    return;
                }
                userRoles = userRoleResponse.Data ?? new List<string>();
            }
            clbRoles.Items.Clear();
            foreach (var role in roles)
            {
                // Items are the Role objects themselves, shown by Name through DisplayMember, so
                // checked items can be mapped back to ids.
                clbRoles.Items.Add(role, userRoles.Contains(role.Id));
            }
            // Mono's CheckedListBox draws an added item before it keeps the item's tick: draw the list again.
            clbRoles.Invalidate();
            btnSave.Enabled = true;
        }

        private IList<string> GetCheckedRoleIds()
        {
            // Ids come in the order the roles are listed; an empty list is sent when nothing is
            // ticked.
            return clbRoles.CheckedItems.OfType<Role>().Select(x => x.Id).ToList();
        }

        private async void btnSave_Click(object sender, EventArgs e)
        {
            // Runs the designer's not-blank rules on name and username; if either fails, nothing
            // is sent.
            if (dxValidationProvider.Validate())
            {
                // The button is disabled while the request runs so a second click cannot send it
                // twice. The finally block re-enables it even if saving fails or throws.
                btnSave.Enabled = false;
                try
                {
                    var result = await SaveAsync(bindingSource.DataSource as User);
                    if (result)
                    {
                        IsChanged = true;
                        this.Close();
                    }
                }
                finally
                {
                    btnSave.Enabled = true;
                }
            }
        }

        private async Task<bool> SaveAsync(User user)
        {
            // A user with no Id has not been created yet; any Id means update.
            if (string.IsNullOrEmpty(user.Id))
            {
                return await AddAsync(user);
            }
            else
            {
                return await UpdateAsync(user);
            }
        }

        private async Task<bool> AddAsync(User user)
        {
            // The returned flag is the same result that chose the alert, so the caller closes only
            // after the server accepted the user.
            var client = this.GetService<IWebClient>();
            var request = new CreateUserRequest
            {
                Code = user.Code,
                Name = user.Name,
                Username = user.Username,
                Email = user.Email,
                Mobile = user.Mobile,
                Remark = user.Remark,
                Roles = GetCheckedRoleIds()
            };
            var response = await client.ExecuteAsync(request);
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

        private async Task<bool> UpdateAsync(User user)
        {
            var client = this.GetService<IWebClient>();
            // The request has the same fields as AddAsync, plus the Id of the user being changed.
            var request = new UpdateUserRequest
            {
                Id = user.Id,
                Code = user.Code,
                Name = user.Name,
                Username = user.Username,
                Email = user.Email,
                Mobile = user.Mobile,
                Remark = user.Remark,
                Roles = GetCheckedRoleIds()
            };
            var response = await client.ExecuteAsync(request);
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
            // Nothing was written to the caller's User, and IsChanged stays false.
            this.Close();
        }
    }
}
