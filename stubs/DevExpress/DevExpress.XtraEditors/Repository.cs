// Stand-in for the DevExpress WinForms controls (not the maker's code): repository items (editor settings that create editors).
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Mask;

namespace DevExpress.XtraEditors.Repository
{
    public enum GridLookUpSearchMode
    {
        None,
        AutoFilter,
        AutoSearch,
        AutoSuggest
    }

    // Settings of an editor. Editors created by CreateEditor share this instance, so its events fire with the editor as sender.
    public class RepositoryItem : Component, ISupportInitialize
    {
        private int initCount;
        private bool readOnly;

        public RepositoryItem()
        {
            DisplayFormat.FormatType = FormatType.None;
        }

        public string Name { get; set; }

        public bool AutoHeight { get; set; } = true;

        public bool AllowFocused { get; set; } = true;

        public bool ReadOnly
        {
            get { return readOnly; }
            set { readOnly = value; OnPropertiesChanged(); }
        }

        public FormatInfo EditFormat { get; } = new FormatInfo();

        public FormatInfo DisplayFormat { get; } = new FormatInfo();

        public object Tag { get; set; }

        public event KeyEventHandler KeyDown;

        public event KeyEventHandler KeyUp;

        public event KeyPressEventHandler KeyPress;

        public event EventHandler EditValueChanged;

        public event EventHandler Click;

        // Raised when a setting changes that attached editors show.
        internal event EventHandler PropertiesChanged;

        internal bool IsLoading
        {
            get { return initCount > 0; }
        }

        public void BeginInit()
        {
            initCount++;
        }

        public void EndInit()
        {
            if (initCount > 0)
            {
                initCount--;
            }
            OnPropertiesChanged();
        }

        // A new editor of this item's kind that uses this item's settings and events.
        public virtual BaseEdit CreateEditor()
        {
            var editor = CreateEditorInstance();
            editor.AttachProperties(this);
            return editor;
        }

        // Text a cell shows for a value of this item's editor.
        public virtual string GetDisplayText(object editValue)
        {
            return DisplayFormat.GetDisplayText(editValue);
        }

        internal virtual BaseEdit CreateEditorInstance()
        {
            return new BaseEdit();
        }

        protected internal void OnPropertiesChanged()
        {
            if (initCount == 0)
            {
                PropertiesChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        internal void RaiseKeyDown(object sender, KeyEventArgs e)
        {
            KeyDown?.Invoke(sender, e);
        }

        internal void RaiseKeyUp(object sender, KeyEventArgs e)
        {
            KeyUp?.Invoke(sender, e);
        }

        internal void RaiseKeyPress(object sender, KeyPressEventArgs e)
        {
            KeyPress?.Invoke(sender, e);
        }

        internal void RaiseEditValueChanged(object sender, EventArgs e)
        {
            EditValueChanged?.Invoke(sender, e);
        }

        internal void RaiseClick(object sender, EventArgs e)
        {
            Click?.Invoke(sender, e);
        }
    }

    public class RepositoryItemTextEdit : RepositoryItem
    {
        private int maxLength;
        private char passwordChar;
        private bool useSystemPasswordChar;
        private string nullValuePrompt = "";
        private string nullText = "";

        public int MaxLength
        {
            get { return maxLength; }
            set { maxLength = value; OnPropertiesChanged(); }
        }

        public char PasswordChar
        {
            get { return passwordChar; }
            set { passwordChar = value; OnPropertiesChanged(); }
        }

        public bool UseSystemPasswordChar
        {
            get { return useSystemPasswordChar; }
            set { useSystemPasswordChar = value; OnPropertiesChanged(); }
        }

        public string NullValuePrompt
        {
            get { return nullValuePrompt; }
            set { nullValuePrompt = value ?? ""; OnPropertiesChanged(); }
        }

        public string NullText
        {
            get { return nullText; }
            set { nullText = value ?? ""; OnPropertiesChanged(); }
        }

        public DefaultBoolean AllowNullInput { get; set; } = DefaultBoolean.Default;

        public bool NullValuePromptShowForEmptyValue { get; set; }

        public CharacterCasing CharacterCasing { get; set; }

        public MaskSettings MaskSettings { get; } = new MaskSettings();

        internal override BaseEdit CreateEditorInstance()
        {
            return new TextEdit();
        }
    }

    public class RepositoryItemMemoEdit : RepositoryItemTextEdit
    {
        internal override BaseEdit CreateEditorInstance()
        {
            return new MemoEdit();
        }
    }

    public class RepositoryItemButtonEdit : RepositoryItemTextEdit
    {
        private TextEditStyles textEditStyle;

        public RepositoryItemButtonEdit()
        {
            Buttons.Changed += (s, e) => OnPropertiesChanged();
        }

        public EditorButtonCollection Buttons { get; } = new EditorButtonCollection();

        public TextEditStyles TextEditStyle
        {
            get { return textEditStyle; }
            set { textEditStyle = value; OnPropertiesChanged(); }
        }

        public event ButtonPressedEventHandler ButtonClick;

        public event ButtonPressedEventHandler ButtonPressed;

        /// <summary>
        /// Both events fire together here, with ButtonPressed first. In DevExpress, ButtonPressed
        /// fires when the mouse button goes down on an editor button and ButtonClick fires on the
        /// full click, so they are separate moments.
        /// </summary>
        internal void RaiseButtonClick(object sender, ButtonPressedEventArgs e)
        {
            ButtonPressed?.Invoke(sender, e);
            ButtonClick?.Invoke(sender, e);
        }

        internal override BaseEdit CreateEditorInstance()
        {
            return new ButtonEdit();
        }
    }

    public class RepositoryItemPopupBase : RepositoryItemButtonEdit
    {
        public Size PopupFormSize { get; set; }

        public bool ImmediatePopup { get; set; }

        public event CancelEventHandler QueryPopUp;

        public event EventHandler Popup;

        public event CloseUpEventHandler CloseUp;

        public event ClosedEventHandler Closed;

        internal void RaiseQueryPopUp(object sender, CancelEventArgs e)
        {
            QueryPopUp?.Invoke(sender, e);
        }

        internal void RaisePopup(object sender)
        {
            Popup?.Invoke(sender, EventArgs.Empty);
        }

        internal void RaiseCloseUp(object sender, CloseUpEventArgs e)
        {
            CloseUp?.Invoke(sender, e);
        }

        internal void RaiseClosed(object sender, ClosedEventArgs e)
        {
            Closed?.Invoke(sender, e);
        }
    }

    public class RepositoryItemComboBox : RepositoryItemPopupBase
    {
        public RepositoryItemComboBox()
        {
            Items.Changed += (s, e) => OnPropertiesChanged();
        }

        public ComboBoxItemCollection Items { get; } = new ComboBoxItemCollection();

        public event EventHandler SelectedIndexChanged;

        internal void RaiseSelectedIndexChanged(object sender)
        {
            SelectedIndexChanged?.Invoke(sender, EventArgs.Empty);
        }

        internal override BaseEdit CreateEditorInstance()
        {
            return new ComboBoxEdit();
        }
    }

    public class RepositoryItemSearchControl : RepositoryItemComboBox
    {
        internal override BaseEdit CreateEditorInstance()
        {
            return new SearchControl();
        }
    }

    public class RepositoryItemDateEdit : RepositoryItemPopupBase
    {
        public RepositoryItemDateEdit()
        {
            DisplayFormat.FormatType = FormatType.DateTime;
            // This stub fixes the default display format to yyyy-MM-dd and falls back to it in
            // GetDisplayText whenever FormatString is empty. DevExpress instead uses the current
            // culture's short date pattern by default.
            DisplayFormat.FormatString = "yyyy-MM-dd";
        }

        public RepositoryItemButtonEdit CalendarTimeProperties { get; } = new RepositoryItemButtonEdit();

        public DateTime MinValue { get; set; } = DateTime.MinValue;

        public DateTime MaxValue { get; set; } = DateTime.MinValue;

        public override string GetDisplayText(object editValue)
        {
            if (editValue is DateTime d)
            {
                var format = string.IsNullOrEmpty(DisplayFormat.FormatString) ? "yyyy-MM-dd" : DisplayFormat.FormatString;
                return d.ToString(format);
            }
            return base.GetDisplayText(editValue);
        }

        internal override BaseEdit CreateEditorInstance()
        {
            return new DateEdit();
        }
    }

    public class RepositoryItemSpinEdit : RepositoryItemButtonEdit
    {
        private decimal minValue;
        private decimal maxValue;
        private bool isFloatValue = true;

        public decimal MinValue
        {
            get { return minValue; }
            set { minValue = value; OnPropertiesChanged(); }
        }

        public decimal MaxValue
        {
            get { return maxValue; }
            set { maxValue = value; OnPropertiesChanged(); }
        }

        public bool IsFloatValue
        {
            get { return isFloatValue; }
            set { isFloatValue = value; OnPropertiesChanged(); }
        }

        public decimal Increment { get; set; } = 1m;

        // Keeps a value inside MinValue..MaxValue (no limit when both are 0) and whole when IsFloatValue is false.
        internal decimal Constrain(decimal value)
        {
            if (!IsFloatValue)
            {
                value = Math.Round(value, 0, MidpointRounding.AwayFromZero);
            }
            if (MinValue != 0 || MaxValue != 0)
            {
                value = Math.Max(MinValue, Math.Min(MaxValue, value));
            }
            return value;
        }

        internal override BaseEdit CreateEditorInstance()
        {
            return new SpinEdit();
        }
    }

    public class RepositoryItemCheckEdit : RepositoryItem
    {
        private string caption = "";

        public string Caption
        {
            get { return caption; }
            set { caption = value ?? ""; OnPropertiesChanged(); }
        }

        public event EventHandler CheckedChanged;

        internal void RaiseCheckedChanged(object sender)
        {
            CheckedChanged?.Invoke(sender, EventArgs.Empty);
        }

        public override string GetDisplayText(object editValue)
        {
            return editValue is bool b ? (b ? "√" : "") : base.GetDisplayText(editValue);
        }

        internal override BaseEdit CreateEditorInstance()
        {
            return new CheckEdit();
        }
    }

    public class RepositoryItemLookUpEditBase : RepositoryItemPopupBase
    {
        private object dataSource;
        private string displayMember = "";
        private string valueMember = "";

        public object DataSource
        {
            get { return dataSource; }
            set { dataSource = value; OnPropertiesChanged(); }
        }

        public string DisplayMember
        {
            get { return displayMember; }
            set { displayMember = value ?? ""; OnPropertiesChanged(); }
        }

        public string ValueMember
        {
            get { return valueMember; }
            set { valueMember = value ?? ""; OnPropertiesChanged(); }
        }

        // The rows of DataSource (IList, IListSource such as DataTable, BindingSource, or any IEnumerable).
        public IList GetDataSourceRows()
        {
            return DataRows.GetList(DataSource);
        }

        // The row whose ValueMember equals keyValue, or null.
        public virtual object GetRowByKeyValue(object keyValue)
        {
            if (keyValue == null || keyValue is DBNull)
            {
                return null;
            }
            foreach (var row in GetDataSourceRows())
            {
                if (DataRows.ValuesEqual(DataRows.GetValue(row, ValueMember), keyValue))
                {
                    return row;
                }
            }
            return null;
        }

        public virtual object GetKeyValue(object row)
        {
            return DataRows.GetValue(row, ValueMember);
        }

        public virtual string GetRowDisplayText(object row)
        {
            var value = DataRows.GetValue(row, DisplayMember);
            return value == null ? "" : value.ToString();
        }

        public override string GetDisplayText(object editValue)
        {
            if (editValue == null || editValue is DBNull)
            {
                return NullText;
            }
            var row = GetRowByKeyValue(editValue);
            return row != null ? GetRowDisplayText(row) : editValue.ToString();
        }

        internal override BaseEdit CreateEditorInstance()
        {
            return new LookUpEditBase();
        }
    }

    public class RepositoryItemLookUpEdit : RepositoryItemLookUpEditBase
    {
        // Its drop-down button by default; the buttons its creator lists (as designers do) take its place.
        public RepositoryItemLookUpEdit()
        {
            var dropDown = new EditorButton(ButtonPredefines.Combo);
            Buttons.Add(dropDown);
            Buttons.Changed += (s, e) =>
            {
                if (dropDown != null && Buttons.Count > 1 && Buttons.Remove(dropDown))
                {
                    dropDown = null;
                }
            };
        }

        public LookUpColumnInfoCollection Columns { get; } = new LookUpColumnInfoCollection();

        public SearchMode SearchMode { get; set; }

        public bool ShowHeader { get; set; } = true;

        internal override BaseEdit CreateEditorInstance()
        {
            return new LookUpEdit();
        }
    }

    public class RepositoryItemPopupContainerEdit : RepositoryItemPopupBase
    {
        public PopupContainerControl PopupControl { get; set; }

        internal override BaseEdit CreateEditorInstance()
        {
            return new PopupContainerEdit();
        }
    }

    public class SearchButton : EditorButton
    {
        public SearchButton()
            : base(ButtonPredefines.Search)
        {
        }
    }

    public class ClearButton : EditorButton
    {
        public ClearButton()
            : base(ButtonPredefines.Clear)
        {
        }
    }

    // Reads rows and members of a data source.
    internal static class DataRows
    {
        public static IList GetList(object dataSource)
        {
            if (dataSource is IListSource listSource)
            {
                return listSource.GetList() ?? new ArrayList();
            }
            if (dataSource is IList list)
            {
                return list;
            }
            var result = new ArrayList();
            if (dataSource is IEnumerable enumerable && !(dataSource is string))
            {
                foreach (var item in enumerable)
                {
                    result.Add(item);
                }
            }
            return result;
        }

        public static object GetValue(object row, string member)
        {
            if (row == null)
            {
                return null;
            }
            if (string.IsNullOrEmpty(member))
            {
                return row;
            }
            var property = TypeDescriptor.GetProperties(row).Find(member, true);
            return property?.GetValue(row);
        }

        public static bool ValuesEqual(object a, object b)
        {
            if (a == null || b == null || a is DBNull || b is DBNull)
            {
                return (a == null || a is DBNull) && (b == null || b is DBNull);
            }
            if (a.Equals(b))
            {
                return true;
            }
            try
            {
                if (a is IConvertible && b is IConvertible && !(a is string) && !(b is string))
                {
                    return Convert.ToDecimal(a).Equals(Convert.ToDecimal(b));
                }
            }
            catch (Exception)
            {
            }
            return string.Equals(a.ToString(), b.ToString(), StringComparison.Ordinal);
        }
    }
}

namespace DevExpress.XtraEditors.Mask
{
    public class MaskSettings
    {
        private readonly System.Collections.Generic.Dictionary<string, object> values = new System.Collections.Generic.Dictionary<string, object>();

        public void Set(string name, object value)
        {
            values[name] = value;
        }

        public object Get(string name)
        {
            object value;
            return values.TryGetValue(name, out value) ? value : null;
        }
    }
}
