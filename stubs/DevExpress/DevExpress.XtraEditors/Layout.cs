// Stand-in for the DevExpress WinForms controls (not the maker's code): LayoutControl and its groups and items, placed by designer coordinates.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout.Utils;

namespace DevExpress.XtraLayout.Utils
{
    public enum LayoutVisibility
    {
        Always,
        Never,
        OnlyInCustomization,
        OnlyInRuntime
    }

    public struct Padding
    {
        public Padding(int left, int right, int top, int bottom)
        {
            Left = left;
            Right = right;
            Top = top;
            Bottom = bottom;
        }

        public Padding(int all)
            : this(all, all, all, all)
        {
        }

        public int Left { get; set; }

        public int Right { get; set; }

        public int Top { get; set; }

        public int Bottom { get; set; }
    }
}

namespace DevExpress.XtraLayout
{
    public class OptionsCustomizationForm
    {
        public Rectangle? DesignTimeCustomizationFormPositionAndSize { get; set; }
    }

    /// <summary>
    /// This stub stores these values but never reads them when placing items, whereas DevExpress
    /// uses them to place the item in a group with table layout.
    /// </summary>
    public class OptionsTableLayoutItem
    {
        public int RowIndex { get; set; }

        public int ColumnIndex { get; set; }

        public int RowSpan { get; set; } = 1;

        public int ColumnSpan { get; set; } = 1;
    }

    public class BaseLayoutItem : Component, ISupportInitialize
    {
        private bool textVisible = true;
        private string text = "";
        private LayoutVisibility visibility;
        private Utils.Padding? padding;

        public string Name { get; set; }

        public Point Location { get; set; }

        public Size Size { get; set; }

        public Size TextSize { get; set; }

        public bool TextVisible
        {
            get { return textVisible; }
            set { textVisible = value; Changed(); }
        }

        public string Text
        {
            get { return text; }
            set { text = value ?? ""; Changed(); }
        }

        public string CustomizationFormText { get; set; }

        public Utils.Padding Padding
        {
            get { return padding ?? new Utils.Padding(DefaultPadding); }
            set { padding = value; }
        }

        public Utils.Padding Spacing { get; set; }

        public bool AllowHotTrack { get; set; }

        /// <summary>
        /// This stub ignores this value and always puts the caption to the left of the control,
        /// whereas DevExpress places the caption on the side it names.
        /// </summary>
        public Locations TextLocation { get; set; }

        public LayoutVisibility Visibility
        {
            get { return visibility; }
            set { visibility = value; Changed(); }
        }

        public LayoutGroup Parent { get; internal set; }

        internal virtual int DefaultPadding
        {
            get { return 2; }
        }

        internal bool IsShown
        {
            get { return visibility != LayoutVisibility.Never && visibility != LayoutVisibility.OnlyInCustomization; }
        }

        internal LayoutControl Owner
        {
            get
            {
                var item = this;
                while (item.Parent != null)
                {
                    item = item.Parent;
                }
                return (item as LayoutGroup)?.OwnerControl;
            }
        }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
            Changed();
        }

        internal void Changed()
        {
            Owner?.PerformLayout();
        }
    }

    public class LayoutGroupItemCollection : Collection<BaseLayoutItem>
    {
        private readonly LayoutGroup group;

        internal LayoutGroupItemCollection(LayoutGroup group)
        {
            this.group = group;
        }

        public void AddRange(BaseLayoutItem[] items)
        {
            foreach (var item in items)
            {
                Add(item);
            }
        }

        protected override void InsertItem(int index, BaseLayoutItem item)
        {
            base.InsertItem(index, item);
            item.Parent = group;
            group.Changed();
        }
    }

    public class LayoutGroup : BaseLayoutItem
    {
        public LayoutGroup()
        {
            Items = new LayoutGroupItemCollection(this);
        }

        public LayoutGroupItemCollection Items { get; }

        public bool GroupBordersVisible { get; set; } = true;

        public DefaultBoolean EnableIndentsWithoutBorders { get; set; } = DefaultBoolean.Default;

        internal LayoutControl OwnerControl { get; set; }

        internal override int DefaultPadding
        {
            get { return Parent == null ? 10 : 9; }
        }

        internal bool DrawsBorder
        {
            get { return Parent != null && GroupBordersVisible; }
        }

        // Space between the group's edges and its items: left, top, right, bottom.
        internal void GetIndents(Font font, out int left, out int top, out int right, out int bottom)
        {
            var p = Padding;
            if (DrawsBorder)
            {
                left = 3 + p.Left;
                right = 3 + p.Right;
                top = (TextVisible ? Math.Max(28, font.Height + 12) : 3) + p.Top;
                bottom = 3 + p.Bottom;
            }
            else if (Parent == null || EnableIndentsWithoutBorders == DefaultBoolean.True)
            {
                left = p.Left;
                right = p.Right;
                top = p.Top;
                bottom = p.Bottom;
            }
            else
            {
                left = right = top = bottom = 0;
            }
        }
    }

    public class LayoutControlGroup : LayoutGroup
    {
    }

    public class EmptySpaceItem : BaseLayoutItem
    {
        public EmptySpaceItem()
        {
            TextVisible = false;
        }
    }

    public class LayoutControlItem : BaseLayoutItem
    {
        private Control control;

        public Control Control
        {
            get { return control; }
            set { control = value; Changed(); }
        }

        public OptionsTableLayoutItem OptionsTableLayoutItem { get; } = new OptionsTableLayoutItem();

        public HorzAlignment ContentHorzAlignment { get; set; }

        public VertAlignment ContentVertAlignment { get; set; }

        public bool AllowHtmlStringInCaption { get; set; }
    }

    // Places each item's control at the item's designer Location/Size (inside its groups), with a caption
    // label on its left. Items on the right/bottom edge of their group stretch when the control grows.
    public class LayoutControl : Control, ISupportInitialize, IStyleController
    {
        private static readonly Regex HtmlTag = new Regex("<[^>]*>");
        private readonly Dictionary<BaseLayoutItem, Label> captions = new Dictionary<BaseLayoutItem, Label>();
        private readonly List<KeyValuePair<LayoutGroup, Rectangle>> groupFrames = new List<KeyValuePair<LayoutGroup, Rectangle>>();
        private LayoutControlGroup root;
        private bool layingOut;
        private int initCount;

        public LayoutControl()
        {
            SetStyle(ControlStyles.Selectable, false);
            SetStyle(ControlStyles.ResizeRedraw | ControlStyles.OptimizedDoubleBuffer | ControlStyles.AllPaintingInWmPaint, true);
        }

        public LayoutControlGroup Root
        {
            get { return root; }
            set
            {
                root = value;
                if (root != null)
                {
                    root.OwnerControl = this;
                }
                PerformLayout();
            }
        }

        public OptionsCustomizationForm OptionsCustomizationForm { get; } = new OptionsCustomizationForm();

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
            PerformLayout();
        }

        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);
            PerformLayout();
        }

        protected override void OnLayout(LayoutEventArgs e)
        {
            base.OnLayout(e);
            if (layingOut || root == null || initCount > 0)
            {
                return;
            }
            layingOut = true;
            try
            {
                groupFrames.Clear();
                var design = root.Size.IsEmpty ? ClientSize : root.Size;
                LayoutGroupItems(root, new Rectangle(Point.Empty, ClientSize), design);
                Invalidate();
            }
            finally
            {
                layingOut = false;
            }
        }

        // Lays out the items of a group shown at bounds (designed at designSize).
        private void LayoutGroupItems(LayoutGroup group, Rectangle bounds, Size designSize)
        {
            int left, top, right, bottom;
            group.GetIndents(Font, out left, out top, out right, out bottom);
            if (group.DrawsBorder)
            {
                groupFrames.Add(new KeyValuePair<LayoutGroup, Rectangle>(group, bounds));
            }
            int designWidth = designSize.Width - left - right;
            int designHeight = designSize.Height - top - bottom;
            int dw = bounds.Width - designSize.Width;
            int dh = bounds.Height - designSize.Height;
            foreach (var item in group.Items)
            {
                var rect = new Rectangle(bounds.X + left + item.Location.X, bounds.Y + top + item.Location.Y, item.Size.Width, item.Size.Height);
                if (item.Location.X + item.Size.Width >= designWidth - 1)
                {
                    rect.Width = Math.Max(0, rect.Width + dw);
                }
                if (item.Location.Y + item.Size.Height >= designHeight - 1)
                {
                    rect.Height = Math.Max(0, rect.Height + dh);
                }
                bool shown = item.IsShown;
                if (item is LayoutGroup sub)
                {
                    if (shown)
                    {
                        LayoutGroupItems(sub, rect, item.Size);
                    }
                    else
                    {
                        HideGroup(sub);
                    }
                }
                else
                {
                    PlaceItem(item, rect, shown);
                }
            }
        }

        private void HideGroup(LayoutGroup group)
        {
            foreach (var item in group.Items)
            {
                if (item is LayoutGroup sub)
                {
                    HideGroup(sub);
                }
                else
                {
                    PlaceItem(item, Rectangle.Empty, false);
                }
            }
        }

        private void PlaceItem(BaseLayoutItem item, Rectangle rect, bool shown)
        {
            var layoutItem = item as LayoutControlItem;
            var control = layoutItem?.Control;
            Label caption;
            captions.TryGetValue(item, out caption);
            if (layoutItem == null || !shown)
            {
                if (control != null)
                {
                    control.Visible = false;
                }
                if (caption != null)
                {
                    caption.Visible = false;
                }
                return;
            }
            // This uses a fixed 2-pixel margin and ignores the item's Padding and Spacing, whereas
            // DevExpress applies both around the item's content.
            var inner = Rectangle.Inflate(rect, -2, -2);
            if (item.TextVisible && item.Text.Length > 0)
            {
                // This stub strips the tags and shows plain text, whereas DevExpress renders the
                // HTML formatting when this option is on.
                var text = layoutItem.AllowHtmlStringInCaption ? HtmlTag.Replace(item.Text, "") : item.Text;
                if (caption == null)
                {
                    caption = new Label();
                    caption.AutoSize = false;
                    caption.TextAlign = ContentAlignment.MiddleLeft;
                    caption.BackColor = Color.Transparent;
                    captions[item] = caption;
                    Controls.Add(caption);
                }
                caption.Text = text;
                int width = item.TextSize.Width > 0 ? item.TextSize.Width : TextRenderer.MeasureText(text, Font).Width;
                caption.Bounds = new Rectangle(inner.X, inner.Y, width + 2, inner.Height);
                caption.Visible = true;
                inner = new Rectangle(inner.X + width + 5, inner.Y, Math.Max(0, inner.Width - width - 5), inner.Height);
            }
            else if (caption != null)
            {
                caption.Visible = false;
            }
            if (control == null)
            {
                return;
            }
            if (control.Parent != this)
            {
                Controls.Add(control);
            }
            if (layoutItem.ContentHorzAlignment == HorzAlignment.Center || layoutItem.ContentVertAlignment == VertAlignment.Center)
            {
                var size = control.Size;
                int x = layoutItem.ContentHorzAlignment == HorzAlignment.Center ? inner.X + (inner.Width - size.Width) / 2 : inner.X;
                int y = layoutItem.ContentVertAlignment == VertAlignment.Center ? inner.Y + (inner.Height - size.Height) / 2 : inner.Y;
                int w = layoutItem.ContentHorzAlignment == HorzAlignment.Center ? size.Width : inner.Width;
                int h = layoutItem.ContentVertAlignment == VertAlignment.Center ? size.Height : inner.Height;
                control.Bounds = new Rectangle(x, y, w, h);
            }
            else
            {
                control.Bounds = inner;
            }
            control.Visible = true;
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            foreach (var pair in groupFrames)
            {
                var r = pair.Value;
                using (var pen = new Pen(SystemColors.ControlDark))
                {
                    e.Graphics.DrawRectangle(pen, r.X, r.Y, r.Width - 1, r.Height - 1);
                }
                if (pair.Key.TextVisible && pair.Key.Text.Length > 0)
                {
                    var header = new Rectangle(r.X + 1, r.Y + 1, r.Width - 2, Math.Max(22, Font.Height + 8));
                    using (var brush = new SolidBrush(SystemColors.Control))
                    {
                        e.Graphics.FillRectangle(brush, header);
                    }
                    TextRenderer.DrawText(e.Graphics, pair.Key.Text, Font, Rectangle.Inflate(header, -6, 0), ForeColor, TextFormatFlags.VerticalCenter | TextFormatFlags.Left);
                }
            }
        }
    }
}
