/*
 * Edits one putaway policy in a dialog. On load it fills the area, storage, class, dosage form and
 * position editors from the web client, then binds the policy, or a new empty one, to the binding
 * source. For an existing policy it also collects the location ids already assigned. Each change
 * of area reloads the location checklist and ticks the entries whose ids are in that set. Save
 * sends a create or an update request, decided by whether the bound policy has an Id, and sets
 * IsChanged before closing.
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
    /// 上架策略编辑：条件、限制和所选库区中的库位；Id 为空时新增，否则修改
    /// </summary>
    public partial class frmPutawayPolicy : XtraForm
    {
        /// <summary>
        /// 策略已有的库位
        /// </summary>
        private readonly HashSet<string> checkedLocations = new HashSet<string>();

        public frmPutawayPolicy()
        {
            InitializeComponent();
            // The list holds whole Location objects and shows their Code; SaveAsync casts the
            // checked items back to Location to read their Ids.
            clbLocations.DisplayMember = "Code";
            // Loads can overlap when the area changes quickly; LoadLocationsAsync drops any
            // response whose area is no longer the selected one.
            leArea.EditValueChanged += async (s, e) => await LoadLocationsAsync();
        }

        public PutawayPolicy Policy { get; set; }

        /// <summary>
        /// Becomes true only after a successful save, so the caller can tell a saved close from a
        /// cancelled one.
        /// </summary>
        public bool IsChanged { get; private set; }

        protected override async void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            // A null Policy means a new one: its Id is empty, so no assigned locations are queried
            // and SaveAsync sends a create request.
            var policy = Policy ?? new PutawayPolicy();
            await LoadLookupsAsync(policy);
            // The form can be closed while the lookups are awaited; binding is skipped then.
            if (!this.IsDisposed)
            {
                // Binding comes after the lookups, so every lookup editor already has its data
                // source when the bound values reach it.
                bindingSource.DataSource = policy;
            }
        }

        /// <summary>
        /// 库区、储存条件、商品分类、剂型、存放位置，修改时还有已选的库位
        /// </summary>
        private async Task LoadLookupsAsync(PutawayPolicy policy)
        {
            // Save stays off until the assigned locations are known. Otherwise the checklist could
            // be saved with none ticked, dropping the policy's existing locations.
            btnSave.Enabled = false;
            var client = this.GetService<IWebClient>();
            leArea.Properties.DataSource = (await client.ExecuteAsync(new QueryAreaRequest())).Data;
            leStorage.Properties.DataSource = (await client.ExecuteAsync(new QueryStorageRequest())).Data;
            leWareClass.Properties.DataSource = (await client.ExecuteAsync(new QueryWareClassRequest())).Data;
            leDosageform.Properties.DataSource = (await client.ExecuteAsync(new QueryDosageformRequest())).Data;
            lePosition.Properties.DataSource = (await client.ExecuteAsync(new PositionQueryRequest())).Data;
            if (!string.IsNullOrEmpty(policy.Id))
            {
                var response = await client.ExecuteAsync(new QueryPutawayPolicyLocationRequest { Id = policy.Id });
                if (!response.IsSuccess())
                {
                    alertControl.ShowError(this, "提示", response.Msg);
                    // Leaves Save disabled, so the dialog can then only be cancelled.
                    return;
                }
                // Duplicate ids collapse in the set, and null data counts as none.
                checkedLocations.UnionWith((response.Data ?? new List<PutawayPolicyLocation>()).Select(x => x.LocationId));
            }
            btnSave.Enabled = true;
        }

        /// <summary>
        /// 所选库区的库位，勾选已选的
        /// </summary>
        private async Task LoadLocationsAsync()
        {
            // Cleared first, so an empty area or a failed load never leaves the previous area's
            // locations on screen.
            clbLocations.Items.Clear();
            var areaId = leArea.EditValue as string;
            if (string.IsNullOrEmpty(areaId))
            {
                return;
            }
            var response = await this.GetService<IWebClient>().ExecuteAsync(new QueryLocationRequest { AreaId = areaId });
            // Example: area A is chosen, then B before A's reply arrives. A's reply compares A
            // with B and is discarded. A failed request just leaves the list empty, with no
            // message.
            if (this.IsDisposed || !response.IsSuccess() || areaId != leArea.EditValue as string)
            {
                return;
            }
            foreach (var location in response.Data ?? new List<Location>())
            {
                // Ticks come only from the ids loaded from the server; the user's ticks are not
                // written back to the set. Switching areas and returning restores the server's
                // ticks.
                clbLocations.Items.Add(location, checkedLocations.Contains(location.Id));
            }
            // Mono's CheckedListBox draws an added item before it keeps the item's tick: draw the list again.
            clbLocations.Invalidate();
        }

        private async void btnSave_Click(object sender, EventArgs e)
        {
            // Validation short-circuits, so no request is sent for invalid input. The data source
            // is the same policy object bound in OnLoad.
            if (dxValidationProvider.Validate() && await SaveAsync(bindingSource.DataSource as PutawayPolicy))
            {
                IsChanged = true;
                this.Close();
            }
        }

        /// <summary>
        /// Both requests carry the same fields, and the update adds Id, so any new policy field has
        /// to be added to both. The return value is true only on success; an alert is shown either
        /// way.
        /// </summary>
        private async Task<bool> SaveAsync(PutawayPolicy policy)
        {
            // 只保存当前库区中勾选的库位
            var locations = clbLocations.CheckedItems.OfType<Location>().Select(x => x.Id).ToList();
            var client = this.GetService<IWebClient>();
            WebResponse response;
            if (string.IsNullOrEmpty(policy.Id))
            {
                response = await client.ExecuteAsync(new CreatePutawayPolicyRequest
                {
                    Name = policy.Name,
                    Type = policy.Type,
                    Level = policy.Level,
                    AreaId = policy.AreaId,
                    StorageId = policy.StorageId,
                    WareClassId = policy.WareClassId,
                    DosageformId = policy.DosageformId,
                    PositionId = policy.PositionId,
                    AbcLimit = policy.AbcLimit,
                    NumberLimit = policy.NumberLimit,
                    VolumeLimit = policy.VolumeLimit,
                    WeightLimit = policy.WeightLimit,
                    WareClassLimit = policy.WareClassLimit,
                    PositionLimit = policy.PositionLimit,
                    Remark = policy.Remark,
                    Locations = locations
                });
            }
            else
            {
                response = await client.ExecuteAsync(new UpdatePutawayPolicyRequest
                {
                    Id = policy.Id,
                    Name = policy.Name,
                    Type = policy.Type,
                    Level = policy.Level,
                    AreaId = policy.AreaId,
                    StorageId = policy.StorageId,
                    WareClassId = policy.WareClassId,
                    DosageformId = policy.DosageformId,
                    PositionId = policy.PositionId,
                    AbcLimit = policy.AbcLimit,
                    NumberLimit = policy.NumberLimit,
                    VolumeLimit = policy.VolumeLimit,
                    WeightLimit = policy.WeightLimit,
                    WareClassLimit = policy.WareClassLimit,
                    PositionLimit = policy.PositionLimit,
                    Remark = policy.Remark,
                    Locations = locations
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

        /// <summary>
        /// Closes without touching IsChanged, which therefore stays false.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
