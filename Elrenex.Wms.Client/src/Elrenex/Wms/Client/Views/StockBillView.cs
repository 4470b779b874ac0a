/*
 * Generic entry form for in-warehouse bills. It has a header with code, date, owner, reason and
 * remark, and an editable grid of lines. Pick calls the subclass's PickAsync and appends the
 * returned rows. Remove drops the focused row. Save snapshots the lines, validates them against
 * MaxQty and fills empty line reasons from the header. It then calls CreateAsync and, on success,
 * clears the code, remark and lines for the next bill. Lines are read and written by reflection,
 * so TItem needs a decimal Qty and a Reason property.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevExpress.XtraBars.Alerter;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using Elrenex.Wms.Client.Controls;
using Elrenex.Wms.Client.Forms;
using Elrenex.Wms.Web;
using Elrenex.Wms.Web.Domain;
using Elrenex.Wms.Web.Reqeust;

namespace Elrenex.Wms.Client.Views
{
    /// <summary>
    /// 库内单据登记（停售、停售恢复、不合格品、报损）：表头（单号、日期、货主、原因、备注），
    /// 从库存（或来源单据）选入明细，改数量后保存并新增。
    /// 子类给出选入明细的方式、每行数量的上限和创建请求。
    /// </summary>
    public abstract class StockBillView<TItem> : XtraUserControl where TItem : class
    {
        /// <summary>
        /// Dictionary code used to load the reason choices for this bill type.
        /// </summary>
        private readonly string reasonDictCode;

        protected readonly PanelControl panelTop = new PanelControl { Dock = DockStyle.Top, Height = 80, BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder };
        protected readonly FlowLayoutPanel fields = new FlowLayoutPanel { Dock = DockStyle.Fill, Padding = new Padding(4, 8, 0, 0) };
        protected readonly FlowLayoutPanel buttons = new FlowLayoutPanel { Dock = DockStyle.Right, Width = 320, FlowDirection = FlowDirection.RightToLeft, Padding = new Padding(0, 8, 8, 0) };
        protected readonly TextEdit teCode = new TextEdit { Width = 150 };
        protected readonly DateEdit deBillDate = new DateEdit { Width = 120 };
        protected readonly LookUpEdit leClient = new LookUpEdit { Width = 180 };
        protected readonly LookUpEdit leReason = new LookUpEdit { Width = 150 };
        protected readonly TextEdit teRemark = new TextEdit { Width = 330 };
        protected readonly SimpleButton btnSave = new SimpleButton { Text = "保存(&S)", Size = new Size(91, 26) };
        protected readonly SimpleButton btnRemove = new SimpleButton { Text = "删除行(&D)", Size = new Size(91, 26) };
        protected readonly SimpleButton btnPick = new SimpleButton { Text = "选择库存(&P)", Size = new Size(110, 26) };
        protected readonly GridControlEx gcItems = new GridControlEx { Dock = DockStyle.Fill };
        protected readonly GridView gvItems = new GridView();
        /// <summary>
        /// The grid's data source. Pick appends to it, Remove deletes from it, and a successful
        /// Save clears it.
        /// </summary>
        protected readonly BindingList<TItem> items = new BindingList<TItem>();
        /// <summary>
        /// Used for the success pop-up after a save.
        /// </summary>
        protected readonly AlertControl alertControl = new AlertControl();

        protected StockBillView(string reasonDictCode)
        {
            this.reasonDictCode = reasonDictCode;
            // Id is the value member, so ClientId reads the selected owner's Id as a string.
            leClient.Properties.DisplayMember = "Name";
            leClient.Properties.ValueMember = "Id";
            leClient.Properties.NullText = "请选择货主";
            // Value is both the display and the value member, so Reason returns the reason text
            // itself.
            leReason.Properties.DisplayMember = "Value";
            leReason.Properties.ValueMember = "Value";
            leReason.Properties.NullText = "请选择原因";
            // A new bill defaults to today's date.
            deBillDate.EditValue = DateTime.Today;
            // Each popup editor gets a drop-down button so its list can be opened by mouse.
            foreach (var edit in new PopupBaseEdit[] { deBillDate, leClient, leReason })
            {
                edit.Properties.Buttons.Add(new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo));
            }
            AddField("单据编号", teCode);
            AddField("单据日期", deBillDate);
            AddField("货主", leClient);
            AddField("原因", leReason);
            AddField("备注", teRemark);

            gcItems.MainView = gvItems;
            gcItems.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { gvItems });
            gvItems.GridControl = gcItems;
            gvItems.OptionsView.ColumnAutoWidth = false;
            gvItems.OptionsView.ShowGroupPanel = false;
            AddColumn("商品编码", "WareCode");
            AddColumn("商品名称", "WareName", 160);
            AddColumn("规格", "WareSpec");
            AddColumn("生产企业", "Manufacturer", 160);
            AddColumn("批号", "BatchNo");
            AddColumn("生产日期", "ProduceDate", 90);
            AddColumn("有效期", "ExpireDate", 90);
            AddColumn("库位", "LocationName");
            // Binding to the BindingList makes adds, removes and Clear show in the grid without
            // rebinding.
            gcItems.DataSource = items;

            // The panel flows right to left, so Save is rightmost, followed by Remove and then
            // Pick.
            buttons.Controls.AddRange(new Control[] { btnSave, btnRemove, btnPick });
            panelTop.Controls.Add(fields);
            panelTop.Controls.Add(buttons);
            // Docked controls added later are laid out first, so panelTop claims the top edge and
            // gcItems fills the rest.
            Controls.Add(gcItems);
            Controls.Add(panelTop);

            btnPick.Click += (s, e) => Pick();
            btnRemove.Click += (s, e) => Remove();
            btnSave.Click += (s, e) => Save();
        }

        /// <summary>
        /// Null while no owner is chosen, and both picking and saving check for that.
        /// </summary>
        protected string ClientId => leClient.EditValue as string;

        /// <summary>
        /// Falls back to today if the date editor has been cleared.
        /// </summary>
        protected DateTime BillDate => deBillDate.EditValue is DateTime date ? date : DateTime.Today;

        protected string Reason => leReason.EditValue as string;

        /// <summary>
        /// 选入明细：返回要加入的行
        /// </summary>
        protected abstract Task<IList<TItem>> PickAsync(IWebClient client);

        /// <summary>
        /// 一行数量的上限
        /// </summary>
        protected abstract decimal MaxQty(TItem item);

        /// <summary>
        /// 创建单据
        /// </summary>
        protected abstract Task<WebResponse> CreateAsync(IWebClient client, IList<TItem> lines);

        protected void AddField(string caption, Control editor)
        {
            fields.Controls.Add(new LabelControl { Text = caption, AutoSize = true, Margin = new Padding(8, 6, 2, 0) });
            fields.Controls.Add(editor);
        }

        /// <summary>
        /// 明细列，只读；可改的列（数量）由 editable 标出。
        /// </summary>
        protected GridColumn AddColumn(string caption, string fieldName, int width = 100, bool editable = false)
        {
            // VisibleIndex equals the current count, so columns appear in the order they are
            // added.
            var column = new GridColumn { Caption = caption, FieldName = fieldName, Width = width, Visible = true, VisibleIndex = gvItems.Columns.Count };
            column.OptionsColumn.AllowEdit = editable;
            gvItems.Columns.Add(column);
            return column;
        }

        /// <summary>
        /// 按权限启用保存和选入按钮
        /// </summary>
        protected void Authorize(string save, string pick = null)
        {
            // A null pick code leaves the Pick button in whatever state it already has.
            btnSave.Enabled = WmsAppliction.Current.HasAuthority(save);
            if (pick != null)
            {
                btnPick.Enabled = WmsAppliction.Current.HasAuthority(pick);
            }
        }

        protected override void OnFirstLoad()
        {
            base.OnFirstLoad();
            // The owner and reason lists are loaded once, on first load.
            LoadLookups(this.GetService<IWebClient>());
        }

        /// <summary>
        /// Owners and reasons are requested one after the other. A failed request leaves that
        /// drop-down without data and shows no message.
        /// </summary>
        protected virtual async void LoadLookups(IWebClient client)
        {
            var owners = await client.ExecuteAsync(new QueryOwnerRequest());
            if (owners.IsSuccess())
            {
                leClient.Properties.DataSource = owners.Data;
            }
            var reasons = await client.ExecuteAsync(new QueryDictItemRequest { DictCode = reasonDictCode });
            if (reasons.IsSuccess())
            {
                leReason.Properties.DataSource = reasons.Data;
            }
        }

        /// <summary>
        /// 货主的库存（仓库不为空时只取该仓库的），勾选的行返回。
        /// </summary>
        protected async Task<IList<StockBalance>> PickStockAsync(IWebClient client, string warehouseId = null)
        {
            // Stock is filtered by owner, so an owner has to be chosen first. The empty list means
            // Pick adds nothing.
            if (ClientId == null)
            {
                XtraMessageBox.Show(this, "请先选择货主！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return new List<StockBalance>();
            }
            var response = await client.ExecuteAsync(new QueryStockBalanceRequest { OwnerId = ClientId, WarehouseId = warehouseId });
            if (!response.IsSuccess())
            {
                XtraMessageBox.Show(this, response.Msg, "提示", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                // On failure the server's message is shown and an empty list is returned, so
                // nothing is added.
                return new List<StockBalance>();
            }
            // Each column spec is written as "caption|field". Only the rows the user ticks in the
            // dialog are returned.
            return frmPickRows.Pick(this.ParentForm, "选择库存", response.Data,
                "商品编码|WareCode", "商品名称|WareName", "规格|WareSpec", "批号|BatchNo", "有效期|ExpireDate", "仓库|WarehouseName", "库位|LocationName", "库存数量|Qty", "占用数量|OccupyQty");
        }

        /// <summary>
        /// 库存行变成单据明细：同名的字段照抄（Id、数量除外），库存数量记入 StockQty（和 AvailableQty），
        /// 数量默认为可用数量（库存减占用）。
        /// </summary>
        protected static TItem FromStock(StockBalance balance)
        {
            // Stock Qty is skipped so it cannot overwrite the line quantity. For example, Qty 100
            // and OccupyQty 30 give StockQty 100, AvailableQty 70 and Qty 70.
            var item = Copy(balance, "Qty");
            Set(item, "StockQty", balance.Qty);
            // Set ignores names TItem lacks, so AvailableQty is filled only when the item type has
            // it.
            Set(item, "AvailableQty", balance.Qty - balance.OccupyQty);
            Set(item, "Qty", balance.Qty - balance.OccupyQty);
            return item;
        }

        /// <summary>
        /// 新的明细行，抄下来源行里同名的字段（Id、BillId、Rowno 和 skip 中的除外）。
        /// </summary>
        protected static TItem Copy(object source, params string[] skip)
        {
            // TItem needs a public parameterless constructor.
            var item = Activator.CreateInstance<TItem>();
            var except = new[] { "Id", "BillId", "Rowno" }.Concat(skip).ToList();
            // Only writable properties are filled. Identity fields and any names in skip keep
            // their defaults, so a copied line never carries the source's Id, bill or row number.
            foreach (var property in typeof(TItem).GetProperties().Where(x => x.CanWrite && !except.Contains(x.Name)))
            {
                var from = source.GetType().GetProperty(property.Name);
                // A property is copied only when the source has the same name and its type can be
                // assigned to the target. Anything else stays at its default.
                if (from != null && property.PropertyType.IsAssignableFrom(from.PropertyType))
                {
                    property.SetValue(item, from.GetValue(source));
                }
            }
            return item;
        }

        protected static void Set(object item, string name, object value)
        {
            // A property name that TItem lacks is silently ignored.
            typeof(TItem).GetProperty(name)?.SetValue(item, value);
        }

        private static object Get(object item, string name)
        {
            // Unlike Set, a missing property throws here, so every TItem must expose the names
            // read by Validate and Save.
            return typeof(TItem).GetProperty(name).GetValue(item);
        }

        private async void Pick()
        {
            // Rows are appended in the order they are returned, and rows already in the list are
            // not merged.
            foreach (var item in await PickAsync(this.GetService<IWebClient>()))
            {
                items.Add(item);
            }
        }

        private void Remove()
        {
            // Only the focused row is removed. With no focused item, a warning is shown.
            if (gvItems.GetFocusedRow() is TItem item)
            {
                items.Remove(item);
            }
            else
            {
                XtraMessageBox.Show(this, "请选择要删除的明细！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// 保存前的检查，返回要提示的话，通过时返回 null。
        /// </summary>
        protected virtual string Validate(IList<TItem> lines)
        {
            if (ClientId == null)
            {
                return "请选择货主！";
            }
            if (lines.Count == 0)
            {
                return "请添加单据明细！";
            }
            // The row number in the message is one-based. With MaxQty 12.5 and Qty 13, the message
            // for the first line says it must not exceed 12.5 (the "0.##" format drops trailing
            // zeros).
            for (int i = 0; i < lines.Count; i++)
            {
                var qty = (decimal)Get(lines[i], "Qty");
                if (qty <= 0 || qty > MaxQty(lines[i]))
                {
                    return $"第{i + 1}行数量必须大于0且不能超过{MaxQty(lines[i]):0.##}！";
                }
            }
            return null;
        }

        private async void Save()
        {
            // The snapshot lets validation and the request work on a fixed list, even if the bound
            // list changes while awaiting.
            var lines = items.ToList();
            var message = Validate(lines);
            if (message != null)
            {
                XtraMessageBox.Show(this, message, "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            // 表头的原因记到没有原因的明细上
            foreach (var line in lines.Where(x => string.IsNullOrEmpty(Get(x, "Reason") as string)))
            {
                // Lines that already have a reason keep it; only empty ones take the header
                // reason, and that may itself be null.
                Set(line, "Reason", Reason);
            }
            var response = await CreateAsync(this.GetService<IWebClient>(), lines);
            if (response.IsSuccess())
            {
                alertControl.ShowSuccess(this.ParentForm, "提示", "单据保存成功！");
                // Owner, date and reason stay as they are, so the next bill of the same kind can
                // be entered straight away.
                teCode.EditValue = null;
                teRemark.EditValue = null;
                items.Clear();
            }
            else
            {
                // On failure the lines stay in the grid, so the user can correct them and save
                // again.
                XtraMessageBox.Show(this, response.Msg, "提示", MessageBoxButtons.OK, MessageBoxIcon.Stop);
            }
        }
    }
}
