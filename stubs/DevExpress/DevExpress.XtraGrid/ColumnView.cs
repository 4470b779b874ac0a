// Stand-in for the DevExpress WinForms controls (not the maker's code): ColumnView, the rows, focus, selection, filter and in-cell editing of a grid view.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;

namespace DevExpress.XtraGrid.Views.Base
{
    // Row handles are positions in the shown rows (the data source's rows in list order, less
    // those the ActiveFilterString hides). A negative handle means no row.
    public abstract class ColumnView : BaseView
    {
        private static readonly Dictionary<Type, PropertyDescriptorCollection> PropertyCache = new Dictionary<Type, PropertyDescriptorCollection>();

        private IList list;
        private IBindingList bindingList;
        private BindingSource bindingSource;
        private readonly List<int> rows = new List<int>();
        private readonly HashSet<object> selection = new HashSet<object>(new ReferenceComparer());
        /// <summary>
        /// No focused row is stored as -1 in this stub; DevExpress uses
        /// GridControl.InvalidRowHandle (int.MinValue) for that and gives negative handles,
        /// starting at -1, to group rows. So code that compares a handle with -1 behaves
        /// differently against the real grid.
        /// </summary>
        private int focusedRowHandle = -1;
        private GridColumn focusedColumn;
        private string activeFilterString;
        private object lastSource;
        private GridExpression filter;
        private bool syncingPosition;
        private bool rowModified;
        private bool closingEditor;
        private GridColumn editingColumn;
        private int editingRow = -1;
        private bool editorModified;
        private ToolTip errorTip;
        private readonly Dictionary<Type, RepositoryItem> defaultItems = new Dictionary<Type, RepositoryItem>();

        protected ColumnView()
        {
            Columns = new GridColumnCollection(this);
        }

        public event FocusedRowChangedEventHandler FocusedRowChanged;

        public event CellValueChangedEventHandler CellValueChanged;

        public event CustomColumnDisplayTextEventHandler CustomColumnDisplayText;

        public event InvalidValueExceptionEventHandler InvalidValueException;

        public event BaseContainerValidateEditorEventHandler ValidatingEditor;

        public event ValidateRowEventHandler ValidateRow;

        public event SelectionChangedEventHandler SelectionChanged;

        public GridColumnCollection Columns { get; }

        public object DataSource
        {
            get { return GridControl?.DataSource; }
        }

        public int RowCount
        {
            get { return rows.Count; }
        }

        public BaseEdit ActiveEditor { get; private set; }

        public object EditingValue
        {
            get { return ActiveEditor != null ? ActiveEditor.EditValue : GetRowCellValue(FocusedRowHandle, FocusedColumn); }
        }

        public int FocusedRowHandle
        {
            get { return focusedRowHandle; }
            set { SetFocusedRow(value); }
        }

        // The first shown column stands in while none has been focused.
        public GridColumn FocusedColumn
        {
            get
            {
                if (focusedColumn != null && focusedColumn.Visible && Columns.Contains(focusedColumn))
                {
                    return focusedColumn;
                }
                return VisibleColumns.FirstOrDefault();
            }
            set
            {
                if (value == focusedColumn)
                {
                    return;
                }
                if (!CloseEditor())
                {
                    return;
                }
                focusedColumn = value;
                if (value != null && focusedRowHandle >= 0)
                {
                    MakeCellVisible(focusedRowHandle, value);
                }
                Invalidate();
            }
        }

        public string ActiveFilterString
        {
            get { return activeFilterString ?? ""; }
            set
            {
                activeFilterString = value;
                filter = string.IsNullOrWhiteSpace(value) ? null : new GridExpression(value);
                if (filter != null && !filter.IsValid)
                {
                    filter = null;
                }
                RebuildRows(true);
            }
        }

        // The shown columns in VisibleIndex order.
        internal IList<GridColumn> VisibleColumns
        {
            get
            {
                var shown = new List<GridColumn>();
                for (int i = 0; i < Columns.Count; i++)
                {
                    if (Columns[i].Visible)
                    {
                        shown.Add(Columns[i]);
                    }
                }
                return shown.Select((c, i) => new { c, i }).OrderBy(x => x.c.VisibleIndex).ThenBy(x => x.i).Select(x => x.c).ToList();
            }
        }

        internal int NextVisibleIndex()
        {
            int max = -1;
            foreach (var c in Columns)
            {
                max = Math.Max(max, c.VisibleIndex);
            }
            return max + 1;
        }

        internal bool IsMultiSelectCheckBox
        {
            get { return IsMultiSelect && CheckBoxSelect; }
        }

        internal virtual bool IsMultiSelect
        {
            get { return false; }
        }

        internal virtual bool CheckBoxSelect
        {
            get { return false; }
        }

        internal virtual bool ViewEditable
        {
            get { return true; }
        }

        // ---- data ----

        internal override void OnDataSourceChanged()
        {
            CloseEditor(false);
            if (bindingList != null)
            {
                bindingList.ListChanged -= OnListChanged;
            }
            if (bindingSource != null)
            {
                bindingSource.PositionChanged -= OnPositionChanged;
            }
            object source = DataSource;
            bool sourceChanged = !ReferenceEquals(source, lastSource);
            lastSource = source;
            bindingSource = source as BindingSource;
            list = ResolveList(source);
            bindingList = list as IBindingList;
            if (bindingList != null)
            {
                bindingList.ListChanged += OnListChanged;
            }
            if (bindingSource != null)
            {
                bindingSource.PositionChanged += OnPositionChanged;
            }
            selection.Clear();
            rowModified = false;
            RebuildRows(false);
            int previous = focusedRowHandle;
            focusedRowHandle = rows.Count > 0 ? 0 : -1;
            if (bindingSource != null && bindingSource.Position >= 0)
            {
                int handle = rows.IndexOf(bindingSource.Position);
                if (handle >= 0)
                {
                    focusedRowHandle = handle;
                }
            }
            ResetScroll();
            LayoutChanged();
            if (sourceChanged || previous != focusedRowHandle)
            {
                FocusedRowChanged?.Invoke(this, new FocusedRowChangedEventArgs(previous, focusedRowHandle));
            }
        }

        private static IList ResolveList(object source)
        {
            if (source == null)
            {
                return null;
            }
            if (source is IListSource listSource)
            {
                return listSource.GetList();
            }
            if (source is IList l)
            {
                return l;
            }
            if (source is IEnumerable e && !(source is string))
            {
                return new ArrayList(e.Cast<object>().ToArray());
            }
            return new ArrayList { source };
        }

        private Type ItemType
        {
            get
            {
                if (bindingSource != null && bindingSource.DataSource is Type t)
                {
                    return t;
                }
                IList inner = bindingSource != null ? bindingSource.List : list;
                if (inner == null)
                {
                    return null;
                }
                foreach (var i in inner.GetType().GetInterfaces())
                {
                    if (i.IsGenericType && i.GetGenericTypeDefinition() == typeof(IList<>))
                    {
                        return i.GetGenericArguments()[0];
                    }
                }
                return inner.Count > 0 && inner[0] != null ? inner[0].GetType() : null;
            }
        }

        // A view left without columns shows every property of the rows (once set up, at paint time,
        // so designer code that adds columns later is not doubled).
        internal void EnsureColumns()
        {
            if (Columns.Count == 0 && !IsInitializing && list != null)
            {
                PopulateColumns();
            }
        }

        private void PopulateColumns()
        {
            PropertyDescriptorCollection props = null;
            if (list is ITypedList typed)
            {
                props = typed.GetItemProperties(null);
            }
            else if (ItemType != null)
            {
                props = TypeDescriptor.GetProperties(ItemType);
            }
            if (props == null)
            {
                return;
            }
            int index = 0;
            foreach (PropertyDescriptor p in props)
            {
                if (!p.IsBrowsable)
                {
                    continue;
                }
                Columns.Add(new GridColumn { FieldName = p.Name, Caption = p.DisplayName, VisibleIndex = index++ });
            }
        }

        private void OnListChanged(object sender, ListChangedEventArgs e)
        {
            if (e.ListChangedType == ListChangedType.ItemChanged)
            {
                Invalidate();
                return;
            }
            if (e.ListChangedType == ListChangedType.PropertyDescriptorAdded || e.ListChangedType == ListChangedType.PropertyDescriptorChanged
                || e.ListChangedType == ListChangedType.PropertyDescriptorDeleted)
            {
                return;
            }
            if (e.ListChangedType == ListChangedType.Reset && ActiveEditor != null)
            {
                // A reset while a cell is edited keeps the editor; the rows are the same objects.
                RebuildRows(true);
                return;
            }
            RebuildRows(true);
        }

        private void OnPositionChanged(object sender, EventArgs e)
        {
            if (syncingPosition || bindingSource == null)
            {
                return;
            }
            int handle = rows.IndexOf(bindingSource.Position);
            if (handle >= 0 && handle != focusedRowHandle)
            {
                SetFocusedRow(handle);
            }
        }

        // Recomputes the shown rows; the focused handle stays where it was (clamped).
        private void RebuildRows(bool keepFocus)
        {
            object focusedRow = GetRow(focusedRowHandle);
            rows.Clear();
            if (list != null)
            {
                for (int i = 0; i < list.Count; i++)
                {
                    if (filter == null || filter.Fits(name => GetFieldValue(list[i], name)))
                    {
                        rows.Add(i);
                    }
                }
            }
            selection.RemoveWhere(o => !ContainsRow(o));
            if (keepFocus)
            {
                int previous = focusedRowHandle;
                int handle = focusedRowHandle;
                if (filter != null || activeFilterString != null)
                {
                    int same = focusedRow == null ? -1 : IndexOfRow(focusedRow);
                    handle = same >= 0 ? same : (previous < 0 ? -1 : 0);
                }
                if (handle >= rows.Count)
                {
                    handle = rows.Count - 1;
                }
                if (handle < 0 && previous >= 0 && rows.Count > 0)
                {
                    handle = 0;
                }
                if (bindingSource != null && bindingSource.Position >= 0 && rows.IndexOf(bindingSource.Position) >= 0)
                {
                    handle = rows.IndexOf(bindingSource.Position);
                }
                focusedRowHandle = handle;
                if (previous != handle || !ReferenceEquals(focusedRow, GetRow(handle)))
                {
                    SyncPosition();
                    FocusedRowChanged?.Invoke(this, new FocusedRowChangedEventArgs(previous, handle));
                }
            }
            LayoutChanged();
        }

        private bool ContainsRow(object row)
        {
            return IndexOfRow(row) >= 0;
        }

        private int IndexOfRow(object row)
        {
            if (list == null)
            {
                return -1;
            }
            for (int h = 0; h < rows.Count; h++)
            {
                if (ReferenceEquals(list[rows[h]], row))
                {
                    return h;
                }
            }
            return -1;
        }

        public object GetRow(int rowHandle)
        {
            if (list == null || rowHandle < 0 || rowHandle >= rows.Count || rows[rowHandle] >= list.Count)
            {
                return null;
            }
            return list[rows[rowHandle]];
        }

        public object GetFocusedRow()
        {
            return GetRow(focusedRowHandle);
        }

        public void RefreshData()
        {
            RebuildRows(true);
        }

        /// <summary>
        /// The stub ignores rowHandle and only repaints the whole grid. DevExpress's RefreshRow
        /// rereads that one row from the data source. Here cells are read from the row objects at
        /// paint time anyway, so a repaint already shows current values.
        /// </summary>
        public void RefreshRow(int rowHandle)
        {
            Invalidate();
        }

        public void AddNewRow()
        {
            if (!CloseEditor() || list == null)
            {
                return;
            }
            object row = null;
            if (bindingList != null && bindingList.AllowNew)
            {
                // The stub commits the new item at once, through BindingSource.EndEdit when a
                // BindingSource is bound. In DevExpress the added row stays pending until it is
                // posted or cancelled.
                row = bindingList.AddNew();
                if (bindingSource != null)
                {
                    bindingSource.EndEdit();
                }
            }
            else if (!list.IsFixedSize && !list.IsReadOnly && ItemType != null)
            {
                row = Activator.CreateInstance(ItemType);
                list.Add(row);
            }
            if (bindingList == null)
            {
                RebuildRows(true);
            }
            int handle = row == null ? -1 : IndexOfRow(row);
            if (handle >= 0)
            {
                SetFocusedRow(handle);
            }
        }

        public void DeleteRow(int rowHandle)
        {
            if (list == null || rowHandle < 0 || rowHandle >= rows.Count)
            {
                return;
            }
            CloseEditor(false);
            selection.Remove(GetRow(rowHandle));
            list.RemoveAt(rows[rowHandle]);
            if (bindingList == null)
            {
                RebuildRows(true);
            }
        }

        // ---- cell values ----

        internal static object GetFieldValue(object row, string fieldName)
        {
            if (row == null || string.IsNullOrEmpty(fieldName))
            {
                return null;
            }
            var p = FindProperty(row, fieldName);
            return p == null ? null : p.GetValue(row);
        }

        private static PropertyDescriptor FindProperty(object row, string fieldName)
        {
            PropertyDescriptorCollection props;
            if (row is ICustomTypeDescriptor)
            {
                props = TypeDescriptor.GetProperties(row);
            }
            else
            {
                var type = row.GetType();
                lock (PropertyCache)
                {
                    if (!PropertyCache.TryGetValue(type, out props))
                    {
                        props = TypeDescriptor.GetProperties(type);
                        PropertyCache[type] = props;
                    }
                }
            }
            return props.Find(fieldName, true);
        }

        public object GetRowCellValue(int rowHandle, GridColumn column)
        {
            object row = GetRow(rowHandle);
            if (row == null || column == null)
            {
                return null;
            }
            if (column.Expression != null)
            {
                object value = column.Expression.Evaluate(name => GetFieldValue(row, name));
                if (value != null && column.UnboundDataType != null && column.UnboundDataType != typeof(object))
                {
                    try
                    {
                        value = ConvertValue(value, column.UnboundDataType);
                    }
                    catch (Exception)
                    {
                    }
                }
                return value;
            }
            return GetFieldValue(row, column.FieldName);
        }

        public void SetRowCellValue(int rowHandle, GridColumn column, object value)
        {
            object row = GetRow(rowHandle);
            if (row == null || column == null || column.Expression != null)
            {
                return;
            }
            var p = FindProperty(row, column.FieldName);
            if (p == null || p.IsReadOnly)
            {
                return;
            }
            object converted = ConvertValue(value, p.PropertyType);
            p.SetValue(row, converted);
            rowModified = true;
            Invalidate();
            CellValueChanged?.Invoke(this, new CellValueChangedEventArgs(rowHandle, column, converted));
        }

        internal static object ConvertValue(object value, Type type)
        {
            Type target = Nullable.GetUnderlyingType(type) ?? type;
            bool nullable = !type.IsValueType || target != type;
            if (value == null || value is DBNull || (value is string s0 && s0.Length == 0 && target != typeof(string)))
            {
                if (nullable)
                {
                    return null;
                }
                throw new FormatException("empty");
            }
            if (target.IsInstanceOfType(value))
            {
                return value;
            }
            if (target == typeof(string))
            {
                return Convert.ToString(value, CultureInfo.CurrentCulture);
            }
            if (target.IsEnum)
            {
                return value is string es ? Enum.Parse(target, es, true) : Enum.ToObject(target, value);
            }
            if (value is string s)
            {
                var converter = TypeDescriptor.GetConverter(target);
                return converter.ConvertFromString(null, CultureInfo.CurrentCulture, s.Trim());
            }
            return Convert.ChangeType(value, target, CultureInfo.CurrentCulture);
        }

        internal string GetRowCellDisplayText(int rowHandle, GridColumn column)
        {
            if (column == null || GetRow(rowHandle) == null)
            {
                return "";
            }
            object value = GetRowCellValue(rowHandle, column);
            string text = FormatValue(column, value);
            if (CustomColumnDisplayText != null)
            {
                var e = new CustomColumnDisplayTextEventArgs(rowHandle, column, value, text);
                CustomColumnDisplayText(this, e);
                text = e.DisplayText ?? "";
            }
            return text;
        }

        internal static string FormatValue(GridColumn column, object value)
        {
            if (column.ColumnEdit is RepositoryItemLookUpEditBase lookUp)
            {
                return lookUp.GetDisplayText(value) ?? "";
            }
            if (value == null || value is DBNull)
            {
                return "";
            }
            if (column.DisplayFormat.FormatType != DevExpress.Utils.FormatType.None && !string.IsNullOrEmpty(column.DisplayFormat.FormatString))
            {
                return column.DisplayFormat.GetDisplayText(value);
            }
            if (value is DateTime d)
            {
                return d.TimeOfDay == TimeSpan.Zero ? d.ToString("d", CultureInfo.CurrentCulture) : d.ToString("g", CultureInfo.CurrentCulture);
            }
            return Convert.ToString(value, CultureInfo.CurrentCulture);
        }

        public string GetFocusedDisplayText()
        {
            return GetRowCellDisplayText(focusedRowHandle, FocusedColumn);
        }

        public string GetFocusedRowCellDisplayText(GridColumn column)
        {
            return GetRowCellDisplayText(focusedRowHandle, column);
        }

        // ---- focus ----

        private void SetFocusedRow(int handle)
        {
            if (handle >= rows.Count)
            {
                handle = rows.Count - 1;
            }
            if (handle < 0)
            {
                handle = -1;
            }
            if (handle == focusedRowHandle)
            {
                return;
            }
            if (!CloseEditor())
            {
                return;
            }
            // The stub raises ValidateRow but ignores Valid and ErrorText, so focus always moves
            // on. In DevExpress, setting Valid to false keeps focus on the row and reports the
            // error.
            if (rowModified)
            {
                rowModified = false;
                var v = new ValidateRowEventArgs(focusedRowHandle, GetRow(focusedRowHandle));
                ValidateRow?.Invoke(this, v);
            }
            int previous = focusedRowHandle;
            focusedRowHandle = handle;
            SyncPosition();
            if (handle >= 0)
            {
                MakeCellVisible(handle, null);
            }
            Invalidate();
            FocusedRowChanged?.Invoke(this, new FocusedRowChangedEventArgs(previous, handle));
        }

        private void SyncPosition()
        {
            if (bindingSource == null || focusedRowHandle < 0 || focusedRowHandle >= rows.Count)
            {
                return;
            }
            syncingPosition = true;
            try
            {
                if (bindingSource.Position != rows[focusedRowHandle])
                {
                    bindingSource.Position = rows[focusedRowHandle];
                }
            }
            finally
            {
                syncingPosition = false;
            }
        }

        // ---- selection ----

        public int[] GetSelectedRows()
        {
            if (!IsMultiSelect)
            {
                return focusedRowHandle >= 0 ? new[] { focusedRowHandle } : new int[0];
            }
            var handles = new List<int>();
            for (int h = 0; h < rows.Count; h++)
            {
                if (selection.Contains(GetRow(h)))
                {
                    handles.Add(h);
                }
            }
            return handles.ToArray();
        }

        internal bool IsRowSelected(int rowHandle)
        {
            object row = GetRow(rowHandle);
            return row != null && (IsMultiSelect ? selection.Contains(row) : rowHandle == focusedRowHandle);
        }

        public void SelectRow(int rowHandle)
        {
            object row = GetRow(rowHandle);
            if (row != null && selection.Add(row))
            {
                OnSelectionChanged(CollectionChangeAction.Add, rowHandle);
            }
        }

        internal void UnselectRow(int rowHandle)
        {
            object row = GetRow(rowHandle);
            if (row != null && selection.Remove(row))
            {
                OnSelectionChanged(CollectionChangeAction.Remove, rowHandle);
            }
        }

        internal void SelectAll()
        {
            for (int h = 0; h < rows.Count; h++)
            {
                selection.Add(GetRow(h));
            }
            OnSelectionChanged(CollectionChangeAction.Refresh, -1);
        }

        public void ClearSelection()
        {
            if (selection.Count == 0)
            {
                return;
            }
            selection.Clear();
            OnSelectionChanged(CollectionChangeAction.Refresh, -1);
        }

        internal void ToggleRowSelection(int rowHandle)
        {
            if (IsRowSelected(rowHandle))
            {
                UnselectRow(rowHandle);
            }
            else
            {
                SelectRow(rowHandle);
            }
        }

        internal int SelectedCount
        {
            get { return selection.Count; }
        }

        private void OnSelectionChanged(CollectionChangeAction action, int rowHandle)
        {
            Invalidate();
            SelectionChanged?.Invoke(this, new SelectionChangedEventArgs(action, rowHandle));
        }

        // ---- editing ----

        internal bool CanEdit(GridColumn column)
        {
            return column != null && ViewEditable && column.OptionsColumn.AllowEdit && column.Expression == null && column.Visible;
        }

        public void ShowEditor()
        {
            var column = FocusedColumn;
            int row = focusedRowHandle;
            if (GridControl == null || row < 0 || !CanEdit(column))
            {
                return;
            }
            if (ActiveEditor != null)
            {
                if (editingColumn == column && editingRow == row)
                {
                    ActiveEditor.Focus();
                    return;
                }
                if (!CloseEditor())
                {
                    return;
                }
            }
            MakeCellVisible(row, column);
            Rectangle bounds = GetCellBounds(row, column);
            if (bounds.Width <= 0 || bounds.Height <= 0)
            {
                return;
            }
            RepositoryItem item = column.ColumnEdit ?? DefaultItem(column, GetRowCellValue(row, column));
            BaseEdit editor = item.CreateEditor();
            if (editor == null)
            {
                return;
            }
            editingColumn = column;
            editingRow = row;
            editorModified = false;
            editor.Bounds = bounds;
            editor.EditValue = GetRowCellValue(row, column);
            editor.EditValueChanged += OnEditorValueChanged;
            editor.KeyDown += OnEditorKeyDown;
            editor.Leave += OnEditorLeave;
            editor.DoubleClick += OnEditorDoubleClick;
            ActiveEditor = editor;
            GridControl.Controls.Add(editor);
            editor.BringToFront();
            editor.Focus();
        }

        private RepositoryItem DefaultItem(GridColumn column, object value)
        {
            Type type = value?.GetType();
            if (type == null)
            {
                object row = GetRow(focusedRowHandle);
                var p = row == null ? null : FindProperty(row, column.FieldName);
                type = p == null ? typeof(string) : Nullable.GetUnderlyingType(p.PropertyType) ?? p.PropertyType;
            }
            Type kind = type == typeof(bool) ? typeof(RepositoryItemCheckEdit) : type == typeof(DateTime) ? typeof(RepositoryItemDateEdit) : typeof(RepositoryItemTextEdit);
            if (!defaultItems.TryGetValue(kind, out var item))
            {
                item = (RepositoryItem)Activator.CreateInstance(kind);
                defaultItems[kind] = item;
            }
            return item;
        }

        internal void HideEditor()
        {
            CloseEditor(false);
        }

        internal bool PostEditor()
        {
            return CloseEditor(true);
        }

        // Posts (or drops) the active editor's value and removes the editor; false when the value
        // is invalid and the editor stays open.
        internal bool CloseEditor(bool post = true)
        {
            var editor = ActiveEditor;
            if (editor == null || closingEditor)
            {
                return true;
            }
            closingEditor = true;
            try
            {
                if (post && editorModified && GetRow(editingRow) != null)
                {
                    object value = editor.EditValue;
                    var ve = new BaseContainerValidateEditorEventArgs(value);
                    ValidatingEditor?.Invoke(this, ve);
                    value = ve.Value;
                    if (ve.Valid)
                    {
                        try
                        {
                            var p = FindProperty(GetRow(editingRow), editingColumn.FieldName);
                            if (p != null)
                            {
                                value = ConvertValue(value, p.PropertyType);
                            }
                        }
                        catch (Exception)
                        {
                            ve.Valid = false;
                            ve.ErrorText = "无效的值";
                        }
                    }
                    if (!ve.Valid)
                    {
                        var ie = new InvalidValueExceptionEventArgs(string.IsNullOrEmpty(ve.ErrorText) ? "无效的值" : ve.ErrorText, value);
                        InvalidValueException?.Invoke(this, ie);
                        switch (ie.ExceptionMode)
                        {
                            case ExceptionMode.Ignore:
                                break;
                            case ExceptionMode.ThrowException:
                                throw new WarningException(ie.ErrorText);
                            case ExceptionMode.NoAction:
                                return false;
                            default:
                                ShowError(editor, ie.ErrorText);
                                return false;
                        }
                    }
                    else
                    {
                        int row = editingRow;
                        var column = editingColumn;
                        RemoveEditor(editor);
                        SetRowCellValue(row, column, value);
                        return true;
                    }
                }
                RemoveEditor(editor);
                return true;
            }
            finally
            {
                closingEditor = false;
            }
        }

        private void RemoveEditor(BaseEdit editor)
        {
            bool hadFocus = editor.ContainsFocus;
            editor.EditValueChanged -= OnEditorValueChanged;
            editor.KeyDown -= OnEditorKeyDown;
            editor.Leave -= OnEditorLeave;
            editor.DoubleClick -= OnEditorDoubleClick;
            ActiveEditor = null;
            editingColumn = null;
            editingRow = -1;
            errorTip?.Hide(editor);
            var grid = GridControl;
            editor.Visible = false;
            if (grid != null)
            {
                if (hadFocus)
                {
                    grid.Focus();
                }
                grid.Controls.Remove(editor);
                if (grid.IsHandleCreated)
                {
                    // Disposed later: the editor may be inside its own key or focus event now.
                    grid.BeginInvoke(new Action(editor.Dispose));
                }
            }
            Invalidate();
        }

        private void ShowError(Control editor, string text)
        {
            if (errorTip == null)
            {
                errorTip = new ToolTip();
            }
            errorTip.Show(text, editor, 0, editor.Height, 3000);
        }

        private void OnEditorValueChanged(object sender, EventArgs e)
        {
            editorModified = true;
        }

        private void OnEditorDoubleClick(object sender, EventArgs e)
        {
            RaiseDoubleClick();
        }

        private static bool PopupOpen(BaseEdit editor)
        {
            return editor is PopupBaseEdit popup && popup.IsPopupOpen;
        }

        private void OnEditorKeyDown(object sender, KeyEventArgs e)
        {
            var editor = sender as BaseEdit;
            RaiseKeyDown(e);
            if (e.Handled || editor != ActiveEditor)
            {
                if (editor != ActiveEditor)
                {
                    e.Handled = true;
                    e.SuppressKeyPress = true;
                }
                return;
            }
            switch (e.KeyCode)
            {
                case Keys.Enter:
                    if (!PopupOpen(editor))
                    {
                        CloseEditor();
                        e.Handled = true;
                        e.SuppressKeyPress = true;
                    }
                    break;
                case Keys.Escape:
                    if (!PopupOpen(editor))
                    {
                        CloseEditor(false);
                        e.Handled = true;
                        e.SuppressKeyPress = true;
                    }
                    break;
                case Keys.Up:
                case Keys.Down:
                    if (!(editor is PopupBaseEdit) && !(editor is MemoEdit))
                    {
                        int target = focusedRowHandle + (e.KeyCode == Keys.Down ? 1 : -1);
                        if (target >= 0 && target < rows.Count && CloseEditor())
                        {
                            SetFocusedRow(target);
                        }
                        e.Handled = true;
                    }
                    break;
            }
        }

        private void OnEditorLeave(object sender, EventArgs e)
        {
            var editor = sender as BaseEdit;
            var grid = GridControl;
            if (grid == null || !grid.IsHandleCreated)
            {
                return;
            }
            grid.BeginInvoke(new Action(() =>
            {
                if (ActiveEditor == editor && editor != null && !editor.ContainsFocus && !PopupOpen(editor))
                {
                    CloseEditor();
                }
            }));
        }

        internal void BeginEditWithChar(char c)
        {
            ShowEditor();
            var editor = ActiveEditor;
            if (editor == null)
            {
                return;
            }
            if (editor is TextEdit text && !(editor is PopupBaseEdit))
            {
                text.EditValue = c.ToString();
                text.SelectionStart = 1;
                text.SelectionLength = 0;
            }
        }

        // ---- hooks for the painting view ----

        internal abstract Rectangle GetCellBounds(int rowHandle, GridColumn column);

        internal abstract void MakeCellVisible(int rowHandle, GridColumn column);

        internal abstract void ResetScroll();

        internal abstract void OnScrollBar();

        internal abstract void BestFitColumn(GridColumn column);

        internal void Invalidate()
        {
            GridControl?.Invalidate();
        }

        // Moves the active editor with its cell after scrolling or resizing.
        internal void UpdateEditorBounds()
        {
            if (ActiveEditor == null)
            {
                return;
            }
            Rectangle r = GetCellBounds(editingRow, editingColumn);
            if (r.Width <= 0 || r.Height <= 0)
            {
                CloseEditor();
                return;
            }
            ActiveEditor.Bounds = r;
        }

        internal int EditingRowHandle
        {
            get { return ActiveEditor == null ? -1 : editingRow; }
        }

        internal GridColumn EditingColumn
        {
            get { return ActiveEditor == null ? null : editingColumn; }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                CloseEditor(false);
                if (bindingList != null)
                {
                    bindingList.ListChanged -= OnListChanged;
                }
                if (bindingSource != null)
                {
                    bindingSource.PositionChanged -= OnPositionChanged;
                }
                errorTip?.Dispose();
            }
            base.Dispose(disposing);
        }

        private sealed class ReferenceComparer : IEqualityComparer<object>
        {
            public new bool Equals(object x, object y)
            {
                return ReferenceEquals(x, y);
            }

            public int GetHashCode(object obj)
            {
                return RuntimeHelpers.GetHashCode(obj);
            }
        }
    }
}
