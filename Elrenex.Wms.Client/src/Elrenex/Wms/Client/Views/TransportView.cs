/*
 * Registers a transport bill. The top panel collects the carrier, driver, vehicle, address and
 * temperature details. The grid lists outbound check lines queried with TransportState 0, and the
 * user ticks the lines to ship. Saving requires a carrier and at least one ticked line, then sends
 * one request that holds the header and an item copied from each ticked line. On success the text
 * boxes are cleared and the grid is reloaded. The carrier list and the grid are loaded on first
 * load, and Refresh reloads only the grid.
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

namespace Elrenex.Wms.Client.Views
{
    /// <summary>
    /// 运输登记：承运商、司机、车辆等运输信息，勾选尚未交寄的复核明细，保存为运输交寄单。
    /// </summary>
    public class TransportView : XtraUserControl
    {
        /// <summary>
        /// A height of 120 fits three rows of fields spaced 34 apart from y 10, the last row ending
        /// at 102.
        /// </summary>
        private readonly PanelControl panelTop = new PanelControl { Dock = DockStyle.Top, Height = 120, BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder };
        private readonly TextEdit txtCode = new TextEdit();
        private readonly DateEdit deBillDate = new DateEdit();
        /// <summary>
        /// Lookup over the carriers. Its EditValue is the carrier Id, which is sent as ShipperId.
        /// </summary>
        private readonly LookUpEdit leShipper = new LookUpEdit();
        private readonly TextEdit txtDriver = new TextEdit();
        private readonly TextEdit txtTel = new TextEdit();
        private readonly TextEdit txtPlateNumber = new TextEdit();
        private readonly TextEdit txtTransportWay = new TextEdit();
        private readonly TextEdit txtShipAddress = new TextEdit();
        private readonly TextEdit txtTempControl = new TextEdit();
        private readonly TextEdit txtStartTemp = new TextEdit();
        private readonly DateEdit deStartTime = new DateEdit();
        private readonly TextEdit txtRemark = new TextEdit();
        private readonly SimpleButton btnRefresh = new SimpleButton { Text = "刷新(&R)", Size = new Size(91, 26) };
        private readonly SimpleButton btnSave = new SimpleButton { Text = "保存(&S)", Size = new Size(91, 26) };
        private readonly GridControlEx gcItems = new GridControlEx { Dock = DockStyle.Fill };
        private readonly GridView gvItems = new GridView();
        private readonly AlertControl alertControl = new AlertControl();

        public TransportView()
        {
            // Twelve label and editor pairs laid out in reading order, four per row.
            var fields = new (string, Control)[]
            {
                ("运输单号", txtCode), ("单据日期", deBillDate), ("承运商", leShipper), ("司机", txtDriver),
                ("联系电话", txtTel), ("车牌号", txtPlateNumber), ("运输方式", txtTransportWay), ("发货地址", txtShipAddress),
                ("温控方式", txtTempControl), ("启运温度", txtStartTemp), ("启运时间", deStartTime), ("备注", txtRemark),
            };
            for (int i = 0; i < fields.Length; i++)
            {
                // The column is i % 4 and the row is i / 4. For example, i = 5 gives x 259 and y
                // 44, so the editor sits at (324, 44) with its label 4 pixels lower.
                var x = 9 + (i % 4) * 250;
                var y = 10 + (i / 4) * 34;
                panelTop.Controls.Add(new LabelControl { Text = fields[i].Item1, Location = new Point(x, y + 4) });
                fields[i].Item2.Location = new Point(x + 65, y);
                fields[i].Item2.Size = new Size(170, 24);
                panelTop.Controls.Add(fields[i].Item2);
            }
            // The buttons sit right of the fourth column, which ends at 9 + 750 + 65 + 170 = 994.
            btnSave.Location = new Point(1010, 10);
            btnRefresh.Location = new Point(1010, 44);
            panelTop.Controls.Add(btnSave);
            panelTop.Controls.Add(btnRefresh);
            leShipper.Properties.DisplayMember = "Name";
            leShipper.Properties.ValueMember = "Id";
            leShipper.Properties.NullText = "请选择承运商";
            // The bill date defaults to today. The start time starts empty, so it is sent as null
            // unless it is set.
            deBillDate.EditValue = DateTime.Today;

            gcItems.MainView = gvItems;
            gcItems.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { gvItems });
            gvItems.GridControl = gcItems;
            gvItems.OptionsBehavior.Editable = false;
            gvItems.OptionsSelection.MultiSelect = true;
            // In checkbox row-select mode the ticked rows are what GetSelectedRows returns in
            // btnSave_Click.
            gvItems.OptionsSelection.MultiSelectMode = GridMultiSelectMode.CheckBoxRowSelect;
            gvItems.OptionsView.ColumnAutoWidth = false;
            gvItems.OptionsView.ShowGroupPanel = false;
            foreach (var column in new[] { ("出库单号", "BillCode"), ("收货单位", "CustomerName"), ("商品编码", "WareCode"), ("商品名称", "WareName"), ("规格", "WareSpec"), ("批号", "BatchNo"), ("数量", "Qty"), ("单位", "UnitName"), ("箱码", "BoxCode") })
            {
                // VisibleIndex equals the column count before the column is added, so the columns
                // show in array order, each 110 wide.
                gvItems.Columns.Add(new GridColumn { Caption = column.Item1, FieldName = column.Item2, Width = 110, Visible = true, VisibleIndex = gvItems.Columns.Count });
            }
            // The Fill grid is added before the Top panel, so the panel is docked first and the
            // grid takes the remaining space.
            Controls.Add(gcItems);
            Controls.Add(panelTop);

            // Without the confirm authority, saving is disabled but Refresh still works.
            btnSave.Enabled = WmsAppliction.Current.HasAuthority("out.transportbill.confirm");
            btnSave.Click += btnSave_Click;
            btnRefresh.Click += (s, e) => SearchItems();
        }

        /// <summary>
        /// SearchItems starts first and is not awaited, so the grid load runs alongside the carrier
        /// query. A page size of int.MaxValue fetches every carrier on one page.
        /// </summary>
        protected override async void OnFirstLoad()
        {
            base.OnFirstLoad();
            SearchItems();
            var response = await this.GetService<IWebClient>().ExecuteAsync(new ShipperQueryRequest { PageIndex = 1, PageSize = int.MaxValue });
            if (response.IsSuccess())
            {
                leShipper.Properties.DataSource = response.Data;
            }
        }

        /// <summary>
        /// 尚未交寄的复核明细
        /// </summary>
        private async void SearchItems()
        {
            // The grid is cleared first, so a failed reload leaves it empty instead of showing the
            // old lines.
            gcItems.DataSource = null;
            var response = await this.GetService<IWebClient>().ExecuteAsync(new QueryOutCheckItemRequest { TransportState = 0 });
            if (response.IsSuccess())
            {
                gcItems.DataSource = response.Data;
            }
        }

        private async void btnSave_Click(object sender, EventArgs e)
        {
            // EditValue is the chosen carrier's Id as a string. With no choice it is null, and the
            // save stops here.
            var shipperId = leShipper.EditValue as string;
            if (string.IsNullOrEmpty(shipperId))
            {
                XtraMessageBox.Show(this, "请选择承运商！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            // Maps the selected row handles to OutCheckItem rows, and any other result is dropped.
            var lines = gvItems.GetSelectedRows().Select(x => gvItems.GetRow(x)).OfType<OutCheckItem>().ToList();
            if (lines.Count == 0)
            {
                XtraMessageBox.Show(this, "请勾选要交寄的复核明细！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            // Header taken from the panel, with empty text boxes sent as empty strings. StartTemp
            // is parsed as a decimal with the current culture, and anything blank or not a number
            // becomes null: "2.5" gives 2.5, while "abc" gives null. Empty date boxes also give
            // null.
            var request = new TransportBillCreateRequest
            {
                Code = txtCode.Text,
                BillDate = deBillDate.EditValue as DateTime?,
                ShipperId = shipperId,
                Driver = txtDriver.Text,
                Tel = txtTel.Text,
                PlateNumber = txtPlateNumber.Text,
                TransportWay = txtTransportWay.Text,
                ShipAddress = txtShipAddress.Text,
                TempControl = txtTempControl.Text,
                StartTemp = decimal.TryParse(txtStartTemp.Text, out var temp) ? temp : (decimal?)null,
                StartTime = deStartTime.EditValue as DateTime?,
                Remark = txtRemark.Text,
            };
            // Each ticked line becomes one item. It keeps its source bill id, code and date and
            // its own line id, and copies the ware, batch, dates, quantities, unit, customer and
            // box code.
            foreach (var line in lines)
            {
                request.Items.Add(new TransportBillItem
                {
                    SourceId = line.BillId,
                    SourceCode = line.BillCode,
                    SourceItemId = line.Id,
                    SourceBillDate = line.BillDate,
                    WareId = line.WareId,
                    WareCode = line.WareCode,
                    WareName = line.WareName,
                    WareSpec = line.WareSpec,
                    Manufacturer = line.Manufacturer,
                    BatchNo = line.BatchNo,
                    ProduceDate = line.ProduceDate,
                    ExpireDate = line.ExpireDate,
                    PackageQty = line.PackageQty,
                    Qty = line.Qty,
                    UnitId = line.UnitId,
                    UnitName = line.UnitName,
                    CustomerId = line.CustomerId,
                    CustomerName = line.CustomerName,
                    BoxCode = line.BoxCode,
                });
            }
            // All ticked lines go in a single request.
            var response = await this.GetService<IWebClient>().ExecuteAsync(request);
            if (response.IsSuccess())
            {
                alertControl.ShowSuccess(this.ParentForm, "提示", "运输单保存成功");
                // Only the text boxes are reset. The bill date, the carrier and the start time
                // keep their values for the next bill.
                foreach (var edit in new[] { txtCode, txtDriver, txtTel, txtPlateNumber, txtTransportWay, txtShipAddress, txtTempControl, txtStartTemp, txtRemark })
                {
                    edit.Text = string.Empty;
                }
                // Reloads the lines from the server after saving.
                SearchItems();
            }
            else
            {
                // On failure every input and every ticked row stays as entered, so the user can
                // correct them and save again.
                XtraMessageBox.Show(this, response.Msg, "提示", MessageBoxButtons.OK, MessageBoxIcon.Stop);
            }
        }
    }
}
