/*
 * Generic entry page for a new bill, made of a header of editors, a source grid of records that
 * can be picked, and an editable grid of lines bound to Items. Data moves from QuerySourceAsync
 * into the source grid, through ToItem into Items when rows are added, and through CheckItem and
 * CreateAsync on save. Subclasses supply those four steps plus any extra header fields. Required
 * header fields are collected by AddField and checked first on save, before any line is checked.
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
using Elrenex.Wms.Web;

namespace Elrenex.Wms.Client.Views
{
    /// <summary>
    /// 单据录入页：表头（单据编号、单据日期、备注及子类的字段）、来源表格（库存或商品，勾选后添加到明细）、
    /// 可编辑的明细表格和保存按钮，与 ReceiptView 的做法相同。子类给出来源查询、明细的生成与检查，以及新建请求。
    /// </summary>
    public abstract class BillEntryViewBase<TSource, TItem> : XtraUserControl where TSource : class where TItem : class
    {
        protected readonly FlowLayoutPanel header = new FlowLayoutPanel { Dock = DockStyle.Top, Height = 80, Padding = new Padding(6, 8, 6, 0) };
        protected readonly TextEdit txtCode = new TextEdit { Width = 150 };
        protected readonly DateEdit deBillDate = new DateEdit { Width = 110 };
        protected readonly TextEdit txtRemark = new TextEdit { Width = 300 };
        protected readonly SimpleButton btnSave = new SimpleButton { Text = "保存(&S)", Size = new Size(91, 26) };
        protected readonly PanelControl panelSource = new PanelControl { Dock = DockStyle.Top, Height = 260, BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder };
        protected readonly FlowLayoutPanel sourceButtons = new FlowLayoutPanel { Dock = DockStyle.Top, Height = 36, Padding = new Padding(6, 4, 6, 0) };
        protected readonly TextEdit txtFind = new TextEdit { Width = 160 };
        protected readonly SimpleButton btnQuery = new SimpleButton { Text = "查询(&Q)", Size = new Size(91, 26) };
        protected readonly SimpleButton btnAddItems = new SimpleButton { Text = "添加到明细(&A)", Size = new Size(110, 26) };
        protected readonly GridControlEx gcSource = new GridControlEx { Dock = DockStyle.Fill };
        protected readonly GridView gvSource = new GridView();
        protected readonly FlowLayoutPanel itemButtons = new FlowLayoutPanel { Dock = DockStyle.Top, Height = 36, Padding = new Padding(6, 4, 6, 0) };
        protected readonly SimpleButton btnDeleteItem = new SimpleButton { Text = "删除行(&R)", Size = new Size(91, 26) };
        protected readonly GridControlEx gcItems = new GridControlEx { Dock = DockStyle.Fill };
        protected readonly GridView gvItems = new GridView();
        protected readonly AlertControl alertControl = new AlertControl();

        /// <summary>
        /// 明细
        /// </summary>
        protected readonly BindingList<TItem> Items = new BindingList<TItem>();

        /// <summary>
        /// 表头的必填字段及其提示
        /// </summary>
        private readonly List<Tuple<BaseEdit, string>> required = new List<Tuple<BaseEdit, string>>();

        protected BillEntryViewBase()
        {
            // Both grids are wired the same way. The source grid is read-only with checkbox
            // multi-select, and the line grid is editable only in the columns AddColumn allows.
            Init(gcSource, gvSource);
            Init(gcItems, gvItems);
            gvSource.OptionsBehavior.Editable = false;
            gvSource.OptionsSelection.MultiSelect = true;
            gvSource.OptionsSelection.MultiSelectMode = GridMultiSelectMode.CheckBoxRowSelect;
            gvItems.OptionsBehavior.Editable = true;
            // Because Items is a BindingList, adding, removing and clearing lines updates the line
            // grid without resetting its data source.
            gcItems.DataSource = Items;
            // Each page starts dated today, and a successful save keeps that date.
            deBillDate.EditValue = DateTime.Today;

            // Code and date are required; the remark is optional because it is given no message.
            AddField("单据编号", txtCode, "请输入单据编号！");
            AddField("单据日期", deBillDate, "请选择单据日期！");
            AddField("备注", txtRemark);
            sourceButtons.Controls.AddRange(new Control[] { txtFind, btnQuery, btnAddItems });
            itemButtons.Controls.AddRange(new Control[] { btnSave, btnDeleteItem });
            // Docked controls are laid out from the last added to the first. Here the buttons take
            // the top of the panel and the grid fills the rest. Below, the header is added last so
            // it sits on top, followed by the source panel, the line buttons, and the line grid
            // filling the remaining space.
            panelSource.Controls.Add(gcSource);
            panelSource.Controls.Add(sourceButtons);
            Controls.Add(gcItems);
            Controls.Add(itemButtons);
            Controls.Add(panelSource);
            Controls.Add(header);

            txtFind.KeyUp += (s, e) =>
            {
                if (e.KeyCode == Keys.Enter)
                {
                    QuerySource();
                }
            };
            btnQuery.Click += (s, e) => QuerySource();
            // Adds all checked source rows. Double-click adds only the focused row, and OfType
            // drops the null when nothing is focused.
            btnAddItems.Click += (s, e) => AddItems(gvSource.GetSelectedRows().Select(x => gvSource.GetRow(x)).OfType<TSource>().ToList());
            gvSource.DoubleClick += (s, e) => AddItems(new[] { gvSource.GetFocusedRow() }.OfType<TSource>().ToList());
            btnDeleteItem.Click += (s, e) => DeleteItem();
            btnSave.Click += async (s, e) => await SaveAsync();
        }

        private static void Init(GridControlEx grid, GridView view)
        {
            // Links the view and the grid in both directions and turns off auto-fit column widths
            // and the group panel.
            grid.MainView = view;
            grid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { view });
            view.GridControl = grid;
            view.OptionsView.ColumnAutoWidth = false;
            view.OptionsView.ShowGroupPanel = false;
        }

        /// <summary>
        /// 来源记录（库存或商品），失败时为 null
        /// </summary>
        protected abstract Task<IList<TSource>> QuerySourceAsync(IWebClient client, string keyword);

        /// <summary>
        /// 来源记录生成的明细，不能添加时给出 errorText
        /// </summary>
        protected abstract TItem ToItem(TSource source, out string errorText);

        /// <summary>
        /// 一行明细的错误，没有错误时为 null
        /// </summary>
        protected abstract string CheckItem(TItem item);

        /// <summary>
        /// 新建单据
        /// </summary>
        protected abstract Task<WebResponse> CreateAsync(IWebClient client, IList<TItem> items);

        /// <summary>
        /// 表头的一个字段；有 requiredText 时为必填
        /// </summary>
        protected void AddField(string caption, BaseEdit editor, string requiredText = null)
        {
            // Each field gets a label placed before its editor in the flow layout. Any non-null
            // requiredText, even an empty one, makes the field required.
            header.Controls.Add(new LabelControl { Text = caption, Margin = new Padding(8, 7, 2, 0) });
            header.Controls.Add(editor);
            if (requiredText != null)
            {
                required.Add(Tuple.Create(editor, requiredText));
            }
        }

        protected static GridColumn AddColumn(GridView view, string caption, string fieldName, int width = 110, bool allowEdit = false)
        {
            // VisibleIndex is the current column count, so columns appear in the order they are
            // added; a column stays read-only unless allowEdit is set.
            var column = new GridColumn { Caption = caption, FieldName = fieldName, Width = width, Visible = true, VisibleIndex = view.Columns.Count };
            column.OptionsColumn.AllowEdit = allowEdit;
            view.Columns.Add(column);
            return column;
        }

        /// <summary>
        /// 库存来源的列
        /// </summary>
        protected void AddStockColumns()
        {
            AddColumn(gvSource, "货位", "LocationName");
            AddColumn(gvSource, "商品编码", "WareCode");
            AddColumn(gvSource, "商品名称", "WareName", 160);
            AddColumn(gvSource, "规格", "WareSpec");
            AddColumn(gvSource, "生产厂家", "Manufacturer", 160);
            AddColumn(gvSource, "批号", "BatchNo");
            AddColumn(gvSource, "生产日期", "ProduceDate");
            AddColumn(gvSource, "有效期至", "ExpireDate");
            AddColumn(gvSource, "库存数量", "Qty", 90);
            AddColumn(gvSource, "占用数量", "OccupyQty", 90);
        }

        /// <summary>
        /// 同名同类型的属性复制到一个新对象（Id 除外）
        /// </summary>
        protected static T Copy<T>(object source) where T : new()
        {
            // Properties are matched by name on the source's runtime type and copied only when the
            // types are identical, so an int and an int? with the same name are skipped. Id is
            // skipped, so the new object keeps its default Id.
            var target = new T();
            foreach (var property in typeof(T).GetProperties().Where(x => x.CanWrite && x.Name != "Id"))
            {
                var from = source.GetType().GetProperty(property.Name);
                if (from != null && from.PropertyType == property.PropertyType)
                {
                    property.SetValue(target, from.GetValue(source));
                }
            }
            return target;
        }

        protected override void OnFirstLoad()
        {
            base.OnFirstLoad();
            // Loads the source grid once, when the page first shows.
            QuerySource();
        }

        protected async void QuerySource()
        {
            // The grid is cleared first so old rows are not shown while the query runs; a null
            // result leaves it empty.
            gcSource.DataSource = null;
            var rows = await QuerySourceAsync(this.GetService<IWebClient>(), txtFind.Text);
            if (rows != null)
            {
                gcSource.DataSource = rows;
            }
        }

        private void AddItems(IList<TSource> rows)
        {
            if (rows.Count == 0)
            {
                alertControl.ShowError(ParentForm, "提示", "请选择要添加的记录！");
                return;
            }
            foreach (var row in rows)
            {
                // Stops at the first row ToItem refuses and shows its errorText. Lines added
                // before that row stay in Items, and the selection is kept. The same source row
                // can be added more than once.
                var item = ToItem(row, out string errorText);
                if (item == null)
                {
                    alertControl.ShowError(ParentForm, "提示", errorText);
                    return;
                }
                Items.Add(item);
            }
            gvSource.ClearSelection();
        }

        private void DeleteItem()
        {
            if (gvItems.GetFocusedRow() is TItem item)
            {
                // Only the focused line is removed, with no confirmation.
                Items.Remove(item);
            }
            else
            {
                alertControl.ShowError(ParentForm, "提示", "请选择要删除的明细！");
            }
        }

        private async Task SaveAsync()
        {
            foreach (var field in required)
            {
                // A field counts as empty when its EditValue is null or its text is only
                // whitespace. The first empty field, in the order AddField registered it, stops
                // the save.
                if (field.Item1.EditValue == null || string.IsNullOrWhiteSpace(field.Item1.EditValue.ToString()))
                {
                    alertControl.ShowError(ParentForm, "提示", field.Item2);
                    return;
                }
            }
            if (Items.Count == 0)
            {
                alertControl.ShowError(ParentForm, "提示", "请添加明细！");
                return;
            }
            for (int i = 0; i < Items.Count; i++)
            {
                var errorText = CheckItem(Items[i]);
                if (errorText != null)
                {
                    alertControl.ShowError(ParentForm, "提示", $"第{i + 1}行：{errorText}");
                    return;
                }
            }
            // The button is disabled during the request so a second click cannot submit the same
            // bill twice.
            btnSave.Enabled = false;
            // ToList passes a snapshot of the lines, so the request does not see later changes to
            // Items.
            var response = await CreateAsync(this.GetService<IWebClient>(), Items.ToList());
            btnSave.Enabled = true;
            if (response.IsSuccess())
            {
                alertControl.ShowSuccess(ParentForm, "提示", "保存成功!");
                // A new blank bill: the code, remark and lines are cleared, the other fields kept.
                txtCode.Text = string.Empty;
                txtRemark.Text = string.Empty;
                Items.Clear();
                QuerySource();
            }
            else
            {
                alertControl.ShowError(ParentForm, "提示", response.Msg);
            }
        }
    }
}
