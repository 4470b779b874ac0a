/*
 * Dialog that adds or edits one goods class. On load it fills the parent lookup and binds either
 * the given WareClass or a fresh one. Both save buttons validate first, then send a create or an
 * update depending on whether the bound object has an Id. IsChanged becomes true after any
 * successful save, so the caller can tell whether to reload.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using DevExpress.XtraEditors;
using Elrenex.Wms.Web;
using Elrenex.Wms.Web.Domain;
using Elrenex.Wms.Web.Reqeust;

namespace Elrenex.Wms.Client.Forms
{
    /// <summary>
    /// 商品分类：新增或修改一条记录。修改时先设置 WareClass，关闭后由 IsChanged 得知是否保存过。
    /// </summary>
    public partial class frmWareClass : XtraForm
    {
        public frmWareClass()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 修改模式的数据，为 null 时新增
        /// </summary>
        public WareClass WareClass { get; set; }

        /// <summary>
        /// 是否已保存过
        /// </summary>
        public bool IsChanged { get; private set; }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            // LoadParents is async void and not awaited, so the binding below is set before the
            // parent options arrive.
            LoadParents();
            // Binding the passed instance means edits are written into the caller's own object.
            bindingSource.DataSource = WareClass ?? new WareClass();
        }

        /// <summary>
        /// 上级分类的可选项：除本分类以外的全部分类
        /// </summary>
        private async void LoadParents()
        {
            var response = await this.GetService<IWebClient>().ExecuteAsync(new QueryWareClassRequest());
            if (response.IsSuccess())
            {
                // Leaves out the class being edited so it cannot be picked as its own parent. For
                // a new class WareClass is null, and every class with an Id stays.
                luParent.Properties.DataSource = response.Data.Where(x => x.Id != WareClass?.Id).ToList();
            }
        }

        private async void btnSave_Click(object sender, EventArgs e)
        {
            // Validation runs first, so the server is called only when code and name are not
            // blank.
            if (dxValidationProvider.Validate() && await SaveAsync(bindingSource.DataSource as WareClass))
            {
                IsChanged = true;
                this.Close();
            }
        }

        private async void btnSaveAndAdd_Click(object sender, EventArgs e)
        {
            var wareClass = bindingSource.DataSource as WareClass;
            if (dxValidationProvider.Validate() && await SaveAsync(wareClass))
            {
                // 新记录没有 Id，下次保存时新增
                bindingSource.DataSource = new WareClass { PId = wareClass.PId };
                // The dialog stays open for the next entry, and the fresh object keeps the same
                // parent.
                IsChanged = true;
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private async Task<bool> SaveAsync(WareClass wareClass)
        {
            var client = this.GetService<IWebClient>();
            WebResponse response;
            // An empty Id marks an unsaved record and chooses create.
            if (string.IsNullOrEmpty(wareClass.Id))
            {
                response = await client.ExecuteAsync(new CreateWareClassRequest
                {
                    PId = wareClass.PId,
                    Code = wareClass.Code,
                    Name = wareClass.Name,
                    Remark = wareClass.Remark
                });
            }
            else
            {
                // The update request's parent property is spelled Pid, unlike PId on the create
                // request.
                response = await client.ExecuteAsync(new UpdateWareClassRequest
                {
                    Id = wareClass.Id,
                    Pid = wareClass.PId,
                    Code = wareClass.Code,
                    Name = wareClass.Name,
                    Remark = wareClass.Remark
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
            // The result only tells the buttons whether to close or reset; the message has already
            // been shown.
            return response.IsSuccess();
        }
    }
}
