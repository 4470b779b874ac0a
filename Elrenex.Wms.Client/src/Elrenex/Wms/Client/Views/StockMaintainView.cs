/*
 * Plans stock maintenance. It queries stock for maintenance, filtered by warehouse, maintenance
 * preset, ware code and a near-expiry flag, and turns the rows the user ticks into one maintenance
 * plan. OnFirstLoad sets button rights, fills both lookups and runs a first search. Search
 * replaces the grid contents. Create maps each ticked StockMaintain row to a MaintainPlanItem,
 * sends one create request dated today and then searches again so the list is refreshed.
 */
using System;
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
    /// 养护计划：查询到期待养护的库存（按仓库、养护预设、商品编码、近效期），勾选后生成养护任务（养护单）。
    /// </summary>
    public class StockMaintainView : XtraUserControl
    {
        /// <summary>
        /// A single row of fixed-position filters and buttons at y 10.
        /// </summary>
        private readonly PanelControl panelTop = new PanelControl { Dock = DockStyle.Top, Height = 45, BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder };
        private readonly LookUpEdit leWarehouse = new LookUpEdit { Location = new Point(50, 10), Size = new Size(120, 26) };
        private readonly LookUpEdit leMaintain = new LookUpEdit { Location = new Point(240, 10), Size = new Size(120, 26) };
        private readonly TextEdit txtWareCode = new TextEdit { Location = new Point(430, 10), Size = new Size(120, 26) };
        private readonly CheckEdit chkNearExpiry = new CheckEdit { Location = new Point(560, 12), Size = new Size(80, 20), Text = "近效期" };
        private readonly SimpleButton btnSearch = new SimpleButton { Text = "查询(&S)", Location = new Point(650, 10), Size = new Size(91, 26) };
        private readonly SimpleButton btnCreate = new SimpleButton { Text = "生成养护任务", Location = new Point(750, 10), Size = new Size(110, 26) };
        private readonly GridControlEx gcItems = new GridControlEx { Dock = DockStyle.Fill };
        private readonly GridView gvItems = new GridView();
        private readonly AlertControl alertControl = new AlertControl();

        public StockMaintainView()
        {
            gcItems.MainView = gvItems;
            gcItems.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { gvItems });
            gvItems.GridControl = gcItems;
            gvItems.OptionsBehavior.Editable = false;
            // Check-box row selection lets several rows be ticked, and Create reads exactly the
            // selected rows.
            gvItems.OptionsSelection.MultiSelect = true;
            gvItems.OptionsSelection.MultiSelectMode = GridMultiSelectMode.CheckBoxRowSelect;
            gvItems.OptionsView.ColumnAutoWidth = false;
            gvItems.OptionsView.ShowGroupPanel = false;
            AddColumn("商品编码", "WareCode");
            AddColumn("通用名称", "WareName", 160);
            AddColumn("规格/型号", "WareSpec");
            AddColumn("批号", "BatchNo");
            AddColumn("有效期至", "ExpireDate", 100);
            AddColumn("仓库", "WarehouseName");
            AddColumn("货位", "LocationCode");
            AddColumn("数量", "Qty", 80);
            // The cycle days, count, last and next maintenance times and remaining days come from
            // the query result and are display only.
            AddColumn("养护周期(天)", "MaintainDays", 90);
            AddColumn("保养次数", "Count", 70);
            AddColumn("最近保养时间", "MaintainTime", 140);
            AddColumn("下次保养时间", "NextMaintainTime", 140);
            AddColumn("剩余天数", "NextDays", 70);

            leWarehouse.Properties.DisplayMember = "Name";
            leWarehouse.Properties.ValueMember = "Id";
            leMaintain.Properties.DisplayMember = "Name";
            leMaintain.Properties.ValueMember = "Id";
            txtWareCode.Properties.NullValuePrompt = "商品编码";
            panelTop.Controls.Add(new LabelControl { Text = "仓库", Location = new Point(10, 14) });
            panelTop.Controls.Add(leWarehouse);
            panelTop.Controls.Add(new LabelControl { Text = "养护预设", Location = new Point(180, 14) });
            panelTop.Controls.Add(leMaintain);
            panelTop.Controls.AddRange(new Control[] { txtWareCode, chkNearExpiry, btnSearch, btnCreate });
            // The grid is added before the top panel so WinForms docks the panel first and the
            // grid fills the remaining space.
            Controls.Add(gcItems);
            Controls.Add(panelTop);

            btnSearch.Click += (s, e) => Search();
            btnCreate.Click += (s, e) => Create();
        }

        private void AddColumn(string caption, string fieldName, int width = 120)
        {
            gvItems.Columns.Add(new GridColumn { Caption = caption, FieldName = fieldName, Width = width, Visible = true, VisibleIndex = gvItems.Columns.Count });
        }

        protected override async void OnFirstLoad()
        {
            base.OnFirstLoad();
            btnSearch.Enabled = WmsAppliction.Current.HasAuthority("sto.maintainplan.search");
            btnCreate.Enabled = WmsAppliction.Current.HasAuthority("sto.maintainplan.create");
            var client = this.GetService<IWebClient>();
            leWarehouse.Properties.DataSource = (await client.ExecuteAsync(new QueryWarehouseRequest())).Data;
            // Lookup data is bound without checking IsSuccess. The first search then runs with
            // nothing selected in either lookup.
            leMaintain.Properties.DataSource = (await client.ExecuteAsync(new MaintainQueryRequest())).Data;
            Search();
        }

        private async void Search()
        {
            // The grid is cleared before the request, so after a failed query it stays empty
            // behind the error message.
            gcItems.DataSource = null;
            // Unselected lookups give null and an empty code is sent as null. An unchecked
            // near-expiry box is sent as null, not false, so the flag is left unset rather than
            // asking for false.
            var request = new StockMaintainQueryRequest
            {
                WarehouseId = leWarehouse.EditValue as string,
                MaintainId = leMaintain.EditValue as string,
                WareCode = string.IsNullOrEmpty(txtWareCode.Text) ? null : txtWareCode.Text,
                NearExpiry = chkNearExpiry.Checked ? true : (bool?)null,
            };
            var response = await this.GetService<IWebClient>().ExecuteAsync(request);
            if (response.IsSuccess())
            {
                gcItems.DataSource = response.Data;
            }
            else
            {
                XtraMessageBox.Show(this, response.Msg, "提示", MessageBoxButtons.OK, MessageBoxIcon.Stop);
            }
        }

        /// <summary>
        /// 勾选的库存各成一行，生成一张养护单。
        /// </summary>
        private async void Create()
        {
            // Selected row handles are mapped to row objects. OfType keeps only StockMaintain rows
            // and drops nulls, so the count can be below the number of handles.
            var rows = gvItems.GetSelectedRows().Select(x => gvItems.GetRow(x)).OfType<StockMaintain>().ToList();
            if (rows.Count == 0)
            {
                XtraMessageBox.Show(this, "请选择要养护的库存！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            // The prompt states the count; for example, three ticked rows ask about 3 stock
            // records. Any answer but OK cancels.
            if (XtraMessageBox.Show(this, $"您确认要为选择的{rows.Count}条库存生成养护任务吗？", "提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) != DialogResult.OK)
            {
                return;
            }
            // BillDate is today's date at midnight.
            var request = new MaintainPlanCreateRequest { BillDate = DateTime.Today };
            foreach (var row in rows)
            {
                // The JSON round trip copies same-named properties from the stock row into the
                // plan item.
                var item = JObject.FromObject(row).ToObject<MaintainPlanItem>();
                // The copied Id belongs to the stock row, not to a plan item, so it is cleared.
                item.Id = null;
                // The planned quantity is the row's full quantity.
                item.MaintainQty = row.Qty;
                // MaintainTime would otherwise carry the row's last maintenance time. It and
                // MaintainName are cleared so the new item has no maintenance recorded.
                item.MaintainTime = null;
                item.MaintainName = null;
                request.Items.Add(item);
            }
            var response = await this.GetService<IWebClient>().ExecuteAsync(request);
            if (response.IsSuccess())
            {
                alertControl.ShowSuccess(this.ParentForm, "提示", "生成养护任务成功！");
                // Search reruns with the current filters, so the list reflects the new plan.
                Search();
            }
            else
            {
                XtraMessageBox.Show(this, response.Msg, "提示", MessageBoxButtons.OK, MessageBoxIcon.Stop);
            }
        }
    }
}
