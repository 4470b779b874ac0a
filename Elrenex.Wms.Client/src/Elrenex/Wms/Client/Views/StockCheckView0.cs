/*
 * Builds a new stock-count bill on one screen. The user picks a warehouse and, optionally, an
 * area, loads that stock into a read-only grid as count lines, fills in the assigner, code and
 * remark, and saves. Choosing a warehouse reloads the area list. The Load button queries stock
 * balances and maps each one to a StockCheckItem, and Save sends those items in one
 * CreateStockCheckRequest. The grid's data source is the state that LoadStock and Save share, so
 * stock must be loaded before a save can pass its checks.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraBars.Alerter;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using Elrenex.Wms.Client.Controls;
using Elrenex.Wms.Web;
using Elrenex.Wms.Web.Domain;
using Elrenex.Wms.Web.Reqeust;
using Newtonsoft.Json.Linq;

namespace Elrenex.Wms.Client.Views
{
    /// <summary>
    /// 盘点开单：选仓库（可再选库区）载入库存为盘点明细，填负责人、编号、备注后保存。
    /// </summary>
    public class StockCheckView0 : XtraUserControl
    {
        /// <summary>
        /// The top panel holds two rows of fixed-position editors: at y 10 the warehouse, area,
        /// assigner, show-quantity box and Load button, and at y 45 the code, remark and the two
        /// save buttons.
        /// </summary>
        private readonly PanelControl panelTop = new PanelControl { Dock = DockStyle.Top, Height = 80, BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder };
        private readonly LookUpEdit leWarehouse = new LookUpEdit { Location = new Point(70, 10), Size = new Size(140, 26) };
        private readonly LookUpEdit leArea = new LookUpEdit { Location = new Point(270, 10), Size = new Size(140, 26) };
        private readonly LookUpEdit leAssigner = new LookUpEdit { Location = new Point(480, 10), Size = new Size(120, 26) };
        /// <summary>
        /// Checked by default; its value is sent as ShowQty when saving, and nothing else on this
        /// screen reads it.
        /// </summary>
        private readonly CheckEdit chkShowQty = new CheckEdit { Location = new Point(620, 12), Size = new Size(110, 20), Text = "显示账面数量", Checked = true };
        private readonly TextEdit txtCode = new TextEdit { Location = new Point(70, 45), Size = new Size(140, 26) };
        private readonly TextEdit txtRemark = new TextEdit { Location = new Point(270, 45), Size = new Size(330, 26) };
        private readonly SimpleButton btnLoad = new SimpleButton { Text = "载入库存", Location = new Point(740, 10), Size = new Size(91, 26) };
        private readonly SimpleButton btnSave = new SimpleButton { Text = "保存(&S)", Location = new Point(740, 45), Size = new Size(91, 26) };
        private readonly SimpleButton btnSaveAndNew = new SimpleButton { Text = "保存并新增(&N)", Location = new Point(840, 45), Size = new Size(110, 26) };
        /// <summary>
        /// The grid control and its view are linked by hand in the constructor, because both are
        /// created in code.
        /// </summary>
        private readonly GridControlEx gcItems = new GridControlEx { Dock = DockStyle.Fill };
        private readonly GridView gvItems = new GridView();
        private readonly AlertControl alertControl = new AlertControl();

        public StockCheckView0()
        {
            gcItems.MainView = gvItems;
            gcItems.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { gvItems });
            gvItems.GridControl = gcItems;
            // Lines are display-only here; no counted quantity is entered on this screen.
            gvItems.OptionsBehavior.Editable = false;
            gvItems.OptionsView.ColumnAutoWidth = false;
            gvItems.OptionsView.ShowGroupPanel = false;
            AddColumn("商品编码", "WareCode");
            AddColumn("通用名称", "WareName", 160);
            AddColumn("规格/型号", "WareSpec");
            AddColumn("批号", "BatchNo");
            AddColumn("有效期至", "ExpireDate", 100);
            AddColumn("库区", "AreaName", 80);
            AddColumn("货位", "LocationCode");
            AddColumn("库存数量", "StockQty", 80);
            AddColumn("货主", "OwnerName");

            // All three lookups show an item's Name and keep its Id as the value, so EditValue
            // holds the chosen Id, which WarehouseId and Save read as a string.
            foreach (var lookUp in new[] { leWarehouse, leArea, leAssigner })
            {
                lookUp.Properties.DisplayMember = "Name";
                lookUp.Properties.ValueMember = "Id";
            }
            panelTop.Controls.Add(new LabelControl { Text = "仓库", Location = new Point(10, 14) });
            panelTop.Controls.Add(new LabelControl { Text = "库区", Location = new Point(225, 14) });
            panelTop.Controls.Add(new LabelControl { Text = "负责人", Location = new Point(425, 14) });
            panelTop.Controls.Add(new LabelControl { Text = "单据编号", Location = new Point(10, 49) });
            panelTop.Controls.Add(new LabelControl { Text = "备注", Location = new Point(225, 49) });
            panelTop.Controls.AddRange(new Control[] { leWarehouse, leArea, leAssigner, chkShowQty, txtCode, txtRemark, btnLoad, btnSave, btnSaveAndNew });
            // The grid is added before the top panel so that WinForms, which docks the last-added
            // control first, places the panel at the top and lets the grid fill the space below
            // it.
            Controls.Add(gcItems);
            Controls.Add(panelTop);

            // Each warehouse change reloads the areas, so an area of a previously chosen warehouse
            // cannot stay selected.
            leWarehouse.EditValueChanged += (s, e) => LoadAreas();
            btnLoad.Click += (s, e) => LoadStock();
            btnSave.Click += (s, e) => Save(false);
            btnSaveAndNew.Click += (s, e) => Save(true);
        }

        /// <summary>
        /// Null when no warehouse is chosen or EditValue is not a string; LoadStock and Save both
        /// stop with a warning on null.
        /// </summary>
        private string WarehouseId => leWarehouse.EditValue as string;

        private void AddColumn(string caption, string fieldName, int width = 120)
        {
            // VisibleIndex is the current column count, so columns appear in the order AddColumn
            // is called; width defaults to 120.
            gvItems.Columns.Add(new GridColumn { Caption = caption, FieldName = fieldName, Width = width, Visible = true, VisibleIndex = gvItems.Columns.Count });
        }

        /// <summary>
        /// The two lookup queries run one after the other, and their Data is bound without checking
        /// IsSuccess.
        /// </summary>
        protected override async void OnFirstLoad()
        {
            base.OnFirstLoad();
            // Each save button is enabled by its own authority key, while Load has no check.
            btnSave.Enabled = WmsAppliction.Current.HasAuthority("sto.check.save");
            btnSaveAndNew.Enabled = WmsAppliction.Current.HasAuthority("sto.check.savenew");
            var client = this.GetService<IWebClient>();
            leWarehouse.Properties.DataSource = (await client.ExecuteAsync(new QueryWarehouseRequest())).Data;
            leAssigner.Properties.DataSource = (await client.ExecuteAsync(new QueryUserRequest())).Data;
        }

        private async void LoadAreas()
        {
            // The old area is cleared before the await, so LoadStock cannot send a stale area Id
            // while the new list is loading.
            leArea.EditValue = null;
            // With no warehouse, the area list is emptied instead of queried.
            leArea.Properties.DataSource = WarehouseId == null ? null : (await this.GetService<IWebClient>().ExecuteAsync(new QueryAreaRequest { WarehouseId = WarehouseId })).Data;
        }

        /// <summary>
        /// 所选仓库（库区）的库存各成一条盘点明细，账面数量为库存数量。
        /// </summary>
        private async void LoadStock()
        {
            if (WarehouseId == null)
            {
                XtraMessageBox.Show(this, "请选择仓库！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            // AreaId is null when no area is picked, so only the warehouse Id is sent as a filter.
            var response = await this.GetService<IWebClient>().ExecuteAsync(new QueryStockBalanceRequest { WarehouseId = WarehouseId, AreaId = leArea.EditValue as string });
            if (!response.IsSuccess())
            {
                XtraMessageBox.Show(this, response.Msg, "提示", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                return;
            }
            // Replacing DataSource discards any lines loaded earlier. The result is a List, which
            // Save reads back as IList<StockCheckItem>.
            gcItems.DataSource = response.Data.Select(x =>
            {
                // The JSON round trip copies every property whose name matches between the balance
                // record and StockCheckItem, such as WareCode, BatchNo or LocationCode.
                var item = JObject.FromObject(x).ToObject<StockCheckItem>();
                // The copied Id belongs to the balance record, so it is cleared and kept as
                // SourceId instead. StockQty takes the balance Qty as the book quantity.
                item.Id = null;
                item.SourceId = x.Id;
                item.StockQty = x.Qty;
                return item;
            }).ToList();
        }

        private async void Save(bool andNew)
        {
            // Null when nothing has been loaded or the grid was cleared by save-and-new.
            var items = gcItems.DataSource as IList<StockCheckItem>;
            if (WarehouseId == null)
            {
                XtraMessageBox.Show(this, "请选择仓库！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            if (items == null || items.Count == 0)
            {
                XtraMessageBox.Show(this, "请先载入要盘点的库存！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            // BillDate is the current local time. An empty code is sent as null rather than an
            // empty string, Remark is sent as typed, and Assigner is null when no one is chosen.
            var request = new CreateStockCheckRequest
            {
                BillDate = DateTime.Now,
                WarehouseId = WarehouseId,
                ShowQty = chkShowQty.Checked,
                Code = string.IsNullOrEmpty(txtCode.Text) ? null : txtCode.Text,
                Remark = txtRemark.Text,
                Assigner = leAssigner.EditValue as string,
                Items = items,
            };
            var response = await this.GetService<IWebClient>().ExecuteAsync(request);
            if (!response.IsSuccess())
            {
                XtraMessageBox.Show(this, response.Msg, "提示", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                return;
            }
            // The success alert is shown on the parent form.
            alertControl.ShowSuccess(this.ParentForm, "提示", "盘点单保存成功！");
            if (andNew)
            {
                // Save-and-new keeps the warehouse, area, assigner and show-quantity choice and
                // clears only the lines, code and remark, so the next Save is refused until stock
                // is loaded again.
                gcItems.DataSource = null;
                txtCode.Text = string.Empty;
                txtRemark.Text = string.Empty;
            }
            else
            {
                // After a plain save, all three buttons stay disabled, so the same loaded lines
                // cannot be saved again from this view.
                btnLoad.Enabled = false;
                btnSave.Enabled = false;
                btnSaveAndNew.Enabled = false;
            }
        }
    }
}
