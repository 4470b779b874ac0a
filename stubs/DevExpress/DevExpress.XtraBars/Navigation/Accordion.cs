// Stand-in for the DevExpress WinForms controls (not the maker's code): the accordion menu (groups and items drawn as a scrollable list, context buttons, search box filter).
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.Utils.Svg;
using DevExpress.XtraEditors;

namespace DevExpress.XtraBars.Navigation
{
    /// <summary>
    /// Turns the element tree into a flat list of rows that it draws itself in ElementList. Setting
    /// an element's Text, Visible, Expanded, Style or HeaderControl, changing its context buttons,
    /// or changing any element collection calls RefreshRows. RefreshRows rebuilds, measures, lays
    /// out and repaints every row unless BeginInit or an expand or collapse pass has suspended it.
    /// A row click goes back to AccordionControl, which toggles a group, selects an item or raises
    /// ContextButtonClick, and text typed in the search box refilters the rows through SetFilter.
    /// Unlike DevExpress, which paints through its skins, this stub draws with fixed colours and
    /// the control's own font.
    /// </summary>
    public enum ElementStyle
    {
        Group,
        Item
    }

    public enum HeaderElementType
    {
        Image,
        Text,
        ContextButtons,
        HeaderControl
    }

    public enum HeaderElementAlignment
    {
        Right,
        Left
    }

    public enum ImageLayoutMode
    {
        Default,
        OriginalSize,
        Stretch,
        Squeeze,
        ZoomInside
    }

    public enum ScrollBarMode
    {
        Default,
        Touch,
        Fluent,
        Hidden
    }

    public enum ShowFilterControl
    {
        None,
        Always,
        Auto
    }

    public enum AccordionControlViewType
    {
        Standard,
        HamburgerMenu
    }

    public class HeaderElementInfo
    {
        public HeaderElementInfo(HeaderElementType elementType)
            : this(elementType, HeaderElementAlignment.Right)
        {
        }

        public HeaderElementInfo(HeaderElementType elementType, HeaderElementAlignment alignment)
        {
            ElementType = elementType;
            Alignment = alignment;
        }

        public HeaderElementType ElementType { get; }

        public HeaderElementAlignment Alignment { get; }
    }

    public class HeaderElementInfoCollection : Collection<HeaderElementInfo>
    {
        public void AddRange(HeaderElementInfo[] items)
        {
            foreach (var item in items)
            {
                Add(item);
            }
        }
    }

    public class AccordionControlElementImageOptions
    {
        public SvgImage SvgImage { get; set; }

        public Image Image { get; set; }

        public ImageLayoutMode ImageLayoutMode { get; set; }

        internal Image DisplayImage
        {
            get { return Image ?? SvgImage?.Image; }
        }
    }

    public class AccordionContextButtonAlignmentOptions
    {
        public ContextItemPanel Panel { get; set; }

        public ContextItemPosition Position { get; set; }
    }

    // A small button on an element's header; a click raises the accordion's ContextButtonClick.
    public class AccordionContextButton : ContextItem
    {
        private string caption = "";

        /// <summary>
        /// The stub ignores these alignment options and always lays context buttons out from the
        /// right end of the row, whereas DevExpress places them by the chosen panel and position.
        /// </summary>
        public AccordionContextButtonAlignmentOptions AlignmentOptions { get; } = new AccordionContextButtonAlignmentOptions();

        public Guid Id { get; set; } = Guid.NewGuid();

        /// <summary>
        /// No tooltip ever shows this hint in the stub, while DevExpress shows a context button's
        /// hint on hover.
        /// </summary>
        public string Hint { get; set; } = "";

        public string Caption
        {
            get { return caption; }
            set
            {
                caption = value ?? "";
                OnChanged();
            }
        }
    }

    public class AccordionControlAppearances
    {
        public AppearanceObject Hint { get; } = new AppearanceObject();

        public AppearanceObject Item { get; } = new AppearanceObject();

        public AppearanceObject Group { get; } = new AppearanceObject();
    }

    public class AccordionOptionsMinimizing
    {
        public DefaultBoolean AllowMinimizeMode { get; set; } = DefaultBoolean.Default;
    }

    public class AccordionControlElementCollection : Collection<AccordionControlElement>
    {
        private readonly AccordionControl control;
        private readonly AccordionControlElement ownerElement;

        internal AccordionControlElementCollection(AccordionControl control, AccordionControlElement ownerElement)
        {
            this.control = control;
            this.ownerElement = ownerElement;
        }

        public void AddRange(AccordionControlElement[] elements)
        {
            foreach (var element in elements)
            {
                Items.Add(element);
                Attach(element);
            }
            Changed();
        }

        protected override void InsertItem(int index, AccordionControlElement item)
        {
            base.InsertItem(index, item);
            Attach(item);
            Changed();
        }

        protected override void RemoveItem(int index)
        {
            var item = this[index];
            base.RemoveItem(index);
            item.OwnerElement = null;
            item.ownerControl = null;
            Changed();
        }

        protected override void ClearItems()
        {
            foreach (var item in this)
            {
                item.OwnerElement = null;
                item.ownerControl = null;
            }
            base.ClearItems();
            Changed();
        }

        private void Attach(AccordionControlElement element)
        {
            element.OwnerElement = ownerElement;
            element.ownerControl = control;
        }

        private void Changed()
        {
            (control ?? ownerElement?.AccordionControl)?.RefreshRows();
        }
    }

    public class AccordionControlElement : Component
    {
        private string text = "";
        private bool visible = true;
        private bool expanded;
        private ElementStyle style = ElementStyle.Group;
        private Control headerControl;
        internal AccordionControl ownerControl;

        public AccordionControlElement()
        {
            Elements = new AccordionControlElementCollection(null, this);
            ContextButtons.Changed += (s, e) => AccordionControl?.RefreshRows();
        }

        public AccordionControlElement(ElementStyle style)
            : this()
        {
            this.style = style;
        }

        public event EventHandler Click;

        public string Name { get; set; } = "";

        public object Tag { get; set; }

        /// <summary>
        /// Stored only: the stub shows no tooltip for an element, while DevExpress shows this hint
        /// when the pointer rests on the element.
        /// </summary>
        public string Hint { get; set; } = "";

        public AccordionControlElement OwnerElement { get; internal set; }

        public AccordionControl AccordionControl
        {
            get { return ownerControl ?? OwnerElement?.AccordionControl; }
        }

        public string Text
        {
            get { return text; }
            set
            {
                text = value ?? "";
                AccordionControl?.RefreshRows();
            }
        }

        public bool Visible
        {
            get { return visible; }
            set
            {
                visible = value;
                AccordionControl?.RefreshRows();
            }
        }

        public bool Expanded
        {
            get { return expanded; }
            set
            {
                expanded = value;
                AccordionControl?.RefreshRows();
            }
        }

        public bool Enabled { get; set; } = true;

        public ElementStyle Style
        {
            get { return style; }
            set
            {
                style = value;
                AccordionControl?.RefreshRows();
            }
        }

        public AccordionControlElementCollection Elements { get; }

        public AccordionControlElementImageOptions ImageOptions { get; } = new AccordionControlElementImageOptions();

        /// <summary>
        /// The stub never reads this template: every row has its image at the left, then the text,
        /// then the context buttons and header control at the right, whereas DevExpress arranges
        /// header elements in the template's order.
        /// </summary>
        public HeaderElementInfoCollection HeaderTemplate { get; } = new HeaderElementInfoCollection();

        public ContextItemCollection ContextButtons { get; } = new ContextItemCollection();

        // A control shown on the element's header row (moved into the accordion when the row shows).
        public Control HeaderControl
        {
            get { return headerControl; }
            set
            {
                headerControl = value;
                AccordionControl?.RefreshRows();
            }
        }

        internal void RaiseClick()
        {
            Click?.Invoke(this, EventArgs.Empty);
        }

        public override string ToString()
        {
            return text;
        }
    }

    // The accordion's search box: what is typed filters the elements shown.
    public class AccordionSearchControl : SearchControl, IFilterContent
    {
        private string lastText = "";

        public AccordionSearchControl()
        {
            EditValueChanged += (s, e) => TextMayHaveChanged();
            TextChanged += (s, e) => TextMayHaveChanged();
        }

        public AccordionControl OwnerControl { get; internal set; }

        public string NullValuePrompt
        {
            get { return Properties.NullValuePrompt; }
            set { Properties.NullValuePrompt = value; }
        }

        // Shows the current NullValuePrompt (it shows at once here; kept for the callers).
        public void UpdateNullValuePrompt()
        {
            Invalidate(true);
        }

        internal string SearchText
        {
            get { return Text ?? ""; }
        }

        private void TextMayHaveChanged()
        {
            var current = SearchText;
            if (current == lastText)
            {
                return;
            }
            lastText = current;
            OwnerControl?.SetFilter(current);
        }
    }

    // Groups and items as rows of a scrollable list. A group row toggles its items; an item row raises
    // the element's Click (sender = the element). Context buttons are drawn at the right of their row.
    public class AccordionControl : Control, ISupportInitialize
    {
        private readonly AccordionSearchControl searchControl;
        private readonly ElementList list;
        private ShowFilterControl showFilterControl = ShowFilterControl.None;
        private bool initializing;
        private string filter = "";

        public AccordionControl()
        {
            Elements = new AccordionControlElementCollection(this, null);
            BackColor = SystemColors.Window;
            list = new ElementList(this);
            list.Dock = DockStyle.Fill;
            searchControl = new AccordionSearchControl();
            searchControl.OwnerControl = this;
            searchControl.Dock = DockStyle.Top;
            searchControl.Visible = false;
            Controls.Add(list);
            Controls.Add(searchControl);
        }

        public event ContextItemClickEventHandler ContextButtonClick;

        public event EventHandler SelectedElementChanged;

        public AccordionControlElementCollection Elements { get; }

        /// <summary>
        /// The stub's painting never reads these appearance objects, while DevExpress styles hints,
        /// items and groups with them.
        /// </summary>
        public AccordionControlAppearances Appearance { get; } = new AccordionControlAppearances();

        /// <summary>
        /// Stored only: the stub has no minimized mode, which DevExpress offers and controls
        /// through this option.
        /// </summary>
        public AccordionOptionsMinimizing OptionsMinimizing { get; } = new AccordionOptionsMinimizing();

        /// <summary>
        /// Stored only: HamburgerMenu draws the same plain list here, while DevExpress renders a
        /// hamburger-style menu for that view type.
        /// </summary>
        public AccordionControlViewType ViewType { get; set; }

        /// <summary>
        /// Stored only: the stub always uses a standard VScrollBar that appears only when the rows
        /// are taller than the list, whatever mode is set, unlike DevExpress, which changes its
        /// scroll bar by this mode.
        /// </summary>
        public ScrollBarMode ScrollBarMode { get; set; }

        public bool AllowItemSelection { get; set; }

        /// <summary>
        /// Outside code can change this only through SelectElement here, while in DevExpress the
        /// SelectedElement property can also be assigned directly.
        /// </summary>
        public AccordionControlElement SelectedElement { get; private set; }

        public ShowFilterControl ShowFilterControl
        {
            get { return showFilterControl; }
            set
            {
                showFilterControl = value;
                searchControl.Visible = value != ShowFilterControl.None;
            }
        }

        // The filter currently applied (the search box's text).
        public string FilterText
        {
            get { return filter; }
        }

        public IFilterContent GetFilterControl()
        {
            return searchControl;
        }

        public void BeginInit()
        {
            initializing = true;
        }

        public void EndInit()
        {
            initializing = false;
            RefreshRows();
        }

        // Shows the elements whose Text holds the filter (ignoring case), with the groups they are in;
        // a group whose own Text matches shows all its items. An empty filter shows the tree as expanded.
        public void SetFilter(string text)
        {
            filter = (text ?? "").Trim();
            list.ScrollToTop();
            RefreshRows();
        }

        public void ExpandAll()
        {
            SetExpanded(Elements, true);
        }

        public void CollapseAll()
        {
            SetExpanded(Elements, false);
        }

        public void SelectElement(AccordionControlElement element)
        {
            if (SelectedElement == element)
            {
                return;
            }
            SelectedElement = element;
            list.Invalidate();
            SelectedElementChanged?.Invoke(this, EventArgs.Empty);
        }

        private void SetExpanded(AccordionControlElementCollection elements, bool expanded)
        {
            initializing = true;
            foreach (var e in elements)
            {
                if (e.Style == ElementStyle.Group)
                {
                    e.Expanded = expanded;
                }
                SetExpanded(e.Elements, expanded);
            }
            initializing = false;
            RefreshRows();
        }

        internal void RefreshRows()
        {
            if (initializing)
            {
                return;
            }
            list.BuildRows();
        }

        internal void OnElementClicked(AccordionControlElement element)
        {
            if (!element.Enabled)
            {
                return;
            }
            if (element.Style == ElementStyle.Group)
            {
                if (filter.Length == 0)
                {
                    element.Expanded = !element.Expanded;
                }
            }
            else if (AllowItemSelection)
            {
                SelectElement(element);
            }
            element.RaiseClick();
        }

        internal void OnContextButtonClicked(AccordionControlElement element, ContextItem item)
        {
            ContextButtonClick?.Invoke(this, new ContextItemClickEventArgs(item, element));
        }

        internal static bool Matches(AccordionControlElement element, string filter)
        {
            return element.Text.IndexOf(filter, StringComparison.OrdinalIgnoreCase) >= 0;
        }

        protected override void OnFontChanged(EventArgs e)
        {
            base.OnFontChanged(e);
            RefreshRows();
        }

        private sealed class Row
        {
            public AccordionControlElement Element;
            public int Level;
            public int Top;
            public int Height;
            public readonly List<KeyValuePair<Rectangle, ContextItem>> Buttons = new List<KeyValuePair<Rectangle, ContextItem>>();
        }

        // The drawn list of rows with its own scroll bar.
        private sealed class ElementList : Control
        {
            private readonly AccordionControl owner;
            private readonly VScrollBar scrollBar;
            private readonly List<Row> rows = new List<Row>();
            private readonly HashSet<Control> headerControls = new HashSet<Control>();
            private Row hotRow;
            private int totalHeight;

            public ElementList(AccordionControl owner)
            {
                this.owner = owner;
                SetStyle(ControlStyles.OptimizedDoubleBuffer | ControlStyles.AllPaintingInWmPaint | ControlStyles.ResizeRedraw | ControlStyles.UserPaint, true);
                scrollBar = new VScrollBar();
                scrollBar.Dock = DockStyle.Right;
                scrollBar.Visible = false;
                scrollBar.ValueChanged += (s, e) =>
                {
                    PlaceHeaderControls();
                    Invalidate();
                };
                Controls.Add(scrollBar);
            }

            private int Offset
            {
                get { return scrollBar.Visible ? scrollBar.Value : 0; }
            }

            private int RowsWidth
            {
                get { return ClientSize.Width - (scrollBar.Visible ? scrollBar.Width : 0); }
            }

            public void ScrollToTop()
            {
                scrollBar.Value = 0;
            }

            public void BuildRows()
            {
                rows.Clear();
                hotRow = null;
                if (owner.filter.Length == 0)
                {
                    CollectAll(owner.Elements, 0, true);
                }
                else
                {
                    CollectFiltered(owner.Elements, 0);
                }
                int groupHeight = Font.Height + 18;
                int itemHeight = Font.Height + 12;
                int top = 0;
                foreach (var row in rows)
                {
                    row.Top = top;
                    row.Height = row.Element.Style == ElementStyle.Group ? groupHeight : itemHeight;
                    top += row.Height;
                }
                totalHeight = top;
                UpdateScrollBar();
                LayoutButtons();
                PlaceHeaderControls();
                Invalidate();
            }

            // Visible elements; children of expanded groups (all children with expandAll).
            private void CollectAll(AccordionControlElementCollection elements, int level, bool onlyExpanded)
            {
                foreach (var e in elements)
                {
                    if (!e.Visible)
                    {
                        continue;
                    }
                    rows.Add(new Row { Element = e, Level = level });
                    if (!onlyExpanded || e.Expanded)
                    {
                        CollectAll(e.Elements, level + 1, onlyExpanded);
                    }
                }
            }

            private void CollectFiltered(AccordionControlElementCollection elements, int level)
            {
                foreach (var e in elements)
                {
                    if (!e.Visible)
                    {
                        continue;
                    }
                    if (Matches(e, owner.filter) && e.Style == ElementStyle.Group)
                    {
                        rows.Add(new Row { Element = e, Level = level });
                        CollectAll(e.Elements, level + 1, false);
                    }
                    else if (Matches(e, owner.filter) || AnyMatch(e.Elements))
                    {
                        rows.Add(new Row { Element = e, Level = level });
                        CollectFiltered(e.Elements, level + 1);
                    }
                }
            }

            private bool AnyMatch(AccordionControlElementCollection elements)
            {
                foreach (var e in elements)
                {
                    if (e.Visible && (Matches(e, owner.filter) || AnyMatch(e.Elements)))
                    {
                        return true;
                    }
                }
                return false;
            }

            private void UpdateScrollBar()
            {
                bool need = totalHeight > ClientSize.Height && ClientSize.Height > 0;
                if (need)
                {
                    scrollBar.Minimum = 0;
                    scrollBar.LargeChange = Math.Max(1, ClientSize.Height);
                    scrollBar.SmallChange = Font.Height + 12;
                    scrollBar.Maximum = totalHeight - 1;
                    int max = Math.Max(0, totalHeight - ClientSize.Height);
                    if (scrollBar.Value > max)
                    {
                        scrollBar.Value = max;
                    }
                }
                else
                {
                    scrollBar.Value = 0;
                }
                scrollBar.Visible = need;
            }

            protected override void OnResize(EventArgs e)
            {
                base.OnResize(e);
                UpdateScrollBar();
                LayoutButtons();
                PlaceHeaderControls();
            }

            protected override void OnMouseWheel(MouseEventArgs e)
            {
                base.OnMouseWheel(e);
                if (!scrollBar.Visible)
                {
                    return;
                }
                int max = Math.Max(0, totalHeight - ClientSize.Height);
                int value = scrollBar.Value - Math.Sign(e.Delta) * 3 * scrollBar.SmallChange;
                scrollBar.Value = Math.Max(0, Math.Min(max, value));
            }

            private Row RowAt(int y)
            {
                int contentY = y + Offset;
                foreach (var row in rows)
                {
                    if (contentY >= row.Top && contentY < row.Top + row.Height)
                    {
                        return row;
                    }
                }
                return null;
            }

            protected override void OnMouseMove(MouseEventArgs e)
            {
                base.OnMouseMove(e);
                var row = RowAt(e.Y);
                if (row != hotRow)
                {
                    hotRow = row;
                    Invalidate();
                }
                Cursor = row != null ? Cursors.Hand : Cursors.Default;
            }

            protected override void OnMouseLeave(EventArgs e)
            {
                base.OnMouseLeave(e);
                hotRow = null;
                Invalidate();
            }

            protected override void OnMouseClick(MouseEventArgs e)
            {
                base.OnMouseClick(e);
                if (e.Button != MouseButtons.Left)
                {
                    return;
                }
                var row = RowAt(e.Y);
                if (row == null)
                {
                    return;
                }
                foreach (var button in row.Buttons)
                {
                    if (button.Key.Contains(e.X, e.Y + Offset))
                    {
                        owner.OnContextButtonClicked(row.Element, button.Value);
                        return;
                    }
                }
                owner.OnElementClicked(row.Element);
            }

            protected override void OnPaint(PaintEventArgs e)
            {
                base.OnPaint(e);
                var g = e.Graphics;
                g.Clear(owner.BackColor);
                int width = RowsWidth;
                using (var bold = new Font(Font, FontStyle.Bold))
                using (var groupBack = new SolidBrush(Color.FromArgb(242, 242, 242)))
                using (var hotBack = new SolidBrush(Color.FromArgb(229, 241, 251)))
                using (var selectedBack = new SolidBrush(Color.FromArgb(204, 228, 247)))
                using (var lines = new Pen(Color.FromArgb(225, 225, 225)))
                {
                    foreach (var row in rows)
                    {
                        var bounds = new Rectangle(0, row.Top - Offset, width, row.Height);
                        if (bounds.Bottom < 0 || bounds.Top > ClientSize.Height)
                        {
                            continue;
                        }
                        var element = row.Element;
                        bool group = element.Style == ElementStyle.Group;
                        if (element == owner.SelectedElement)
                        {
                            g.FillRectangle(selectedBack, bounds);
                        }
                        else if (row == hotRow)
                        {
                            g.FillRectangle(hotBack, bounds);
                        }
                        else if (group && row.Level == 0)
                        {
                            g.FillRectangle(groupBack, bounds);
                        }
                        if (group && row.Level == 0)
                        {
                            g.DrawLine(lines, bounds.Left, bounds.Bottom - 1, bounds.Right, bounds.Bottom - 1);
                        }
                        int x = 10 + row.Level * 18;
                        var image = element.ImageOptions.DisplayImage;
                        if (image != null)
                        {
                            g.DrawImage(image, new Rectangle(x, bounds.Top + (bounds.Height - 16) / 2, 16, 16));
                            x += 22;
                        }
                        int right = bounds.Right - 6;
                        if (group)
                        {
                            DrawGlyph(g, new Rectangle(right - 12, bounds.Top, 12, bounds.Height), element.Expanded || owner.filter.Length > 0);
                            right -= 18;
                        }
                        // Context buttons: their captions as links at the right of the row.
                        foreach (var button in row.Buttons)
                        {
                            var rect = button.Key;
                            rect.Offset(0, -Offset);
                            TextRenderer.DrawText(g, ButtonCaption(button.Value), Font, rect, Color.FromArgb(0, 102, 204),
                                TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter | TextFormatFlags.SingleLine);
                            right = Math.Min(right, rect.Left - 6);
                        }
                        var header = element.HeaderControl;
                        if (header != null && header.Visible)
                        {
                            right = header.Left - 6;
                        }
                        var textRect = new Rectangle(x, bounds.Top, Math.Max(0, right - x), bounds.Height);
                        var color = element.Enabled ? ForeColor : SystemColors.GrayText;
                        TextRenderer.DrawText(g, element.Text, group ? bold : Font, textRect, color,
                            TextFormatFlags.Left | TextFormatFlags.VerticalCenter | TextFormatFlags.EndEllipsis | TextFormatFlags.SingleLine);
                    }
                }
            }

            private static string ButtonCaption(ContextItem item)
            {
                var caption = (item as AccordionContextButton)?.Caption;
                if (string.IsNullOrEmpty(caption))
                {
                    caption = string.IsNullOrEmpty(item.Name) ? "…" : item.Name;
                }
                return caption;
            }

            // Where each shown context button sits (content coordinates), right to left from the row's end.
            private void LayoutButtons()
            {
                foreach (var row in rows)
                {
                    row.Buttons.Clear();
                    int right = RowsWidth - 6 - (row.Element.Style == ElementStyle.Group ? 18 : 0);
                    var buttons = row.Element.ContextButtons;
                    for (int i = buttons.Count - 1; i >= 0; i--)
                    {
                        var item = buttons[i];
                        if (!item.IsShown)
                        {
                            continue;
                        }
                        var size = TextRenderer.MeasureText(ButtonCaption(item), Font);
                        var rect = new Rectangle(right - size.Width - 4, row.Top, size.Width + 4, row.Height);
                        row.Buttons.Insert(0, new KeyValuePair<Rectangle, ContextItem>(rect, item));
                        right = rect.Left - 4;
                    }
                }
            }

            private void DrawGlyph(Graphics g, Rectangle rect, bool expanded)
            {
                int cx = rect.Left + rect.Width / 2;
                int cy = rect.Top + rect.Height / 2;
                Point[] points = expanded
                    ? new[] { new Point(cx - 4, cy - 2), new Point(cx + 4, cy - 2), new Point(cx, cy + 3) }
                    : new[] { new Point(cx - 2, cy - 4), new Point(cx + 3, cy), new Point(cx - 2, cy + 4) };
                using (var brush = new SolidBrush(Color.DimGray))
                {
                    g.FillPolygon(brush, points);
                }
            }

            // Header controls sit at the right of their element's row and hide with it.
            private void PlaceHeaderControls()
            {
                var shown = new HashSet<Control>();
                foreach (var row in rows)
                {
                    var header = row.Element.HeaderControl;
                    if (header == null)
                    {
                        continue;
                    }
                    if (header.Parent != this)
                    {
                        header.Parent?.Controls.Remove(header);
                        Controls.Add(header);
                        headerControls.Add(header);
                    }
                    int top = row.Top - Offset + (row.Height - header.Height) / 2;
                    int reserved = row.Element.Style == ElementStyle.Group ? 24 : 6;
                    header.Location = new Point(RowsWidth - reserved - header.Width, top);
                    header.Visible = top + header.Height > 0 && top < ClientSize.Height;
                    shown.Add(header);
                }
                GatherHeaderControls(owner.Elements);
                foreach (var header in headerControls)
                {
                    if (!shown.Contains(header))
                    {
                        header.Visible = false;
                    }
                }
            }

            // Header controls of elements without a row (hidden, collapsed) stay hidden.
            private void GatherHeaderControls(AccordionControlElementCollection elements)
            {
                foreach (var e in elements)
                {
                    if (e.HeaderControl != null)
                    {
                        headerControls.Add(e.HeaderControl);
                    }
                    GatherHeaderControls(e.Elements);
                }
            }
        }
    }
}
