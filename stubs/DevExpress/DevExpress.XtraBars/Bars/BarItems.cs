// Stand-in for the DevExpress WinForms controls (not the maker's code): bar items (button, static, sub-menu), links, shortcuts and item events.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.Utils.Svg;

namespace DevExpress.XtraBars
{
    public enum BarItemLinkAlignment
    {
        Default,
        Left,
        Right
    }

    public enum BarItemPaintStyle
    {
        Standard,
        Caption,
        CaptionInMenu,
        CaptionGlyph
    }

    public enum BarButtonStyle
    {
        Default,
        Check,
        DropDown,
        CheckDropDown
    }

    public enum BarItemVisibility
    {
        Always,
        Never,
        OnlyInCustomizing,
        OnlyInRuntime
    }

    public class ItemClickEventArgs : EventArgs
    {
        public ItemClickEventArgs(BarItem item)
        {
            Item = item;
        }

        public BarItem Item { get; }
    }

    public delegate void ItemClickEventHandler(object sender, ItemClickEventArgs e);

    public class BarShortcut
    {
        public BarShortcut()
        {
        }

        public BarShortcut(Keys key)
        {
            Key = key;
        }

        public Keys Key { get; }

        public bool IsExist
        {
            get { return Key != Keys.None; }
        }

        public override string ToString()
        {
            return IsExist ? new KeysConverter().ConvertToString(Key) : "";
        }
    }

    public class BarItemImageOptions
    {
        public SvgImage SvgImage { get; set; }

        /// <summary>
        /// SvgImageSize is ignored in this stub; DevExpress draws the SVG image at this size.
        /// </summary>
        public Size SvgImageSize { get; set; }

        public Image Image { get; set; }

        // The picture a strip item shows: a plain image, else the one a resource put in the SvgImage.
        internal Image DisplayImage
        {
            get { return Image ?? SvgImage?.Image; }
        }
    }

    // One place an item is shown: a bar, a popup menu or a sub-menu.
    public class LinkPersistInfo
    {
        public LinkPersistInfo()
        {
        }

        public LinkPersistInfo(BarItem item)
            : this(item, false)
        {
        }

        public LinkPersistInfo(BarItem item, bool beginGroup)
        {
            Item = item;
            BeginGroup = beginGroup;
        }

        public BarItem Item { get; set; }

        public bool BeginGroup { get; set; }
    }

    public class LinksInfo : Collection<LinkPersistInfo>
    {
        internal event EventHandler Changed;

        public void AddRange(LinkPersistInfo[] items)
        {
            foreach (var item in items)
            {
                Items.Add(item);
            }
            Changed?.Invoke(this, EventArgs.Empty);
        }

        protected override void InsertItem(int index, LinkPersistInfo item)
        {
            base.InsertItem(index, item);
            Changed?.Invoke(this, EventArgs.Empty);
        }

        protected override void RemoveItem(int index)
        {
            base.RemoveItem(index);
            Changed?.Invoke(this, EventArgs.Empty);
        }

        protected override void ClearItems()
        {
            base.ClearItems();
            Changed?.Invoke(this, EventArgs.Empty);
        }

        // Fills a menu with the links, a separator before each group start.
        internal void FillMenu(ToolStripItemCollection target)
        {
            foreach (var link in this)
            {
                if (link.Item == null)
                {
                    continue;
                }
                if (link.BeginGroup && target.Count > 0)
                {
                    target.Add(new ToolStripSeparator());
                }
                target.Add(link.Item.CreateMenuItem());
            }
        }
    }

    public class BarItems : Collection<BarItem>
    {
        private readonly BarManager manager;

        internal BarItems(BarManager manager)
        {
            this.manager = manager;
        }

        public void AddRange(BarItem[] items)
        {
            foreach (var item in items)
            {
                Add(item);
            }
        }

        protected override void InsertItem(int index, BarItem item)
        {
            base.InsertItem(index, item);
            item.Manager = manager;
        }
    }

    public class BarItem : Component
    {
        private readonly List<ToolStripItem> barLinks = new List<ToolStripItem>();
        private string caption = "";
        private bool enabled = true;
        private BarItemVisibility visibility = BarItemVisibility.Always;
        private SuperToolTip superTip;

        public event ItemClickEventHandler ItemClick;

        public string Name { get; set; } = "";

        public int Id { get; set; }

        public BarManager Manager { get; set; }

        public object Tag { get; set; }

        public string Caption
        {
            get { return caption; }
            set
            {
                caption = value ?? "";
                UpdateLinks();
            }
        }

        public bool Enabled
        {
            get { return enabled; }
            set
            {
                enabled = value;
                UpdateLinks();
            }
        }

        public BarItemVisibility Visibility
        {
            get { return visibility; }
            set
            {
                visibility = value;
                UpdateLinks();
            }
        }

        public SuperToolTip SuperTip
        {
            get { return superTip; }
            set
            {
                superTip = value;
                UpdateLinks();
            }
        }

        public string Hint { get; set; } = "";

        public BarItemImageOptions ImageOptions { get; } = new BarItemImageOptions();

        public BarItemLinkAlignment Alignment { get; set; }

        public BarItemPaintStyle PaintStyle { get; set; }

        public BarShortcut ItemShortcut { get; set; } = new BarShortcut();

        internal bool IsShown
        {
            get { return visibility == BarItemVisibility.Always || visibility == BarItemVisibility.OnlyInRuntime; }
        }

        // Raises ItemClick as a click on one of the item's links does.
        public void PerformClick()
        {
            if (enabled && IsShown)
            {
                OnItemClick();
            }
        }

        protected virtual void OnItemClick()
        {
            ItemClick?.Invoke((object)Manager ?? this, new ItemClickEventArgs(this));
        }

        // The strip item that stands for this item on a bar; kept in step with Caption and the rest.
        internal ToolStripItem CreateBarItem()
        {
            var strip = CreateBarItemCore();
            strip.Tag = this;
            strip.Alignment = Alignment == BarItemLinkAlignment.Right ? ToolStripItemAlignment.Right : ToolStripItemAlignment.Left;
            var image = ImageOptions.DisplayImage;
            // In this stub Standard shows both image and caption on a bar and only Caption hides
            // the image, whereas DevExpress shows only the image on a toolbar when there is one.
            if (image != null && PaintStyle != BarItemPaintStyle.Caption)
            {
                strip.Image = image;
                strip.DisplayStyle = ToolStripItemDisplayStyle.ImageAndText;
            }
            else
            {
                strip.DisplayStyle = ToolStripItemDisplayStyle.Text;
            }
            barLinks.Add(strip);
            strip.Disposed += (s, e) => barLinks.Remove(strip);
            ApplyState(strip);
            return strip;
        }

        // A menu entry for this item; menus are built afresh each time they open.
        internal ToolStripItem CreateMenuItem()
        {
            var menuItem = new ToolStripMenuItem(caption);
            menuItem.Tag = this;
            menuItem.Image = ImageOptions.DisplayImage;
            if (ItemShortcut != null && ItemShortcut.IsExist)
            {
                menuItem.ShortcutKeyDisplayString = ItemShortcut.ToString();
            }
            FillSubMenu(menuItem);
            if (menuItem.DropDownItems.Count == 0)
            {
                menuItem.Click += (s, e) => PerformClick();
            }
            ApplyState(menuItem);
            return menuItem;
        }

        internal virtual ToolStripItem CreateBarItemCore()
        {
            var button = new ToolStripButton(caption);
            button.Click += (s, e) => PerformClick();
            return button;
        }

        internal virtual void FillSubMenu(ToolStripMenuItem menuItem)
        {
        }

        private void ApplyState(ToolStripItem strip)
        {
            strip.Text = caption;
            strip.Enabled = enabled;
            strip.Available = IsShown;
            var tip = superTip?.ToString();
            if (string.IsNullOrEmpty(tip))
            {
                tip = Hint;
            }
            if (ItemShortcut != null && ItemShortcut.IsExist)
            {
                tip = string.IsNullOrEmpty(tip) ? ItemShortcut.ToString() : tip + " (" + ItemShortcut + ")";
            }
            strip.ToolTipText = string.IsNullOrEmpty(tip) ? null : tip;
        }

        protected void UpdateLinks()
        {
            foreach (var strip in barLinks.ToArray())
            {
                ApplyState(strip);
                strip.Owner?.PerformLayout();
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                Manager?.Items.Remove(this);
            }
            base.Dispose(disposing);
        }
    }

    public class BarButtonItem : BarItem
    {
        public BarButtonItem()
        {
        }

        public BarButtonItem(BarManager manager, string caption)
        {
            Caption = caption;
            manager?.Items.Add(this);
        }

        public BarButtonStyle ButtonStyle { get; set; }

        // With ButtonStyle DropDown: the menu the arrow opens (ActAsDropDown: the whole button opens it).
        public PopupControl DropDownControl { get; set; }

        public bool ActAsDropDown { get; set; }

        /// <summary>
        /// Down is only stored in this stub: a Check or CheckDropDown button neither toggles it on
        /// click nor is drawn pressed, as DevExpress does.
        /// </summary>
        public bool Down { get; set; }

        private PopupMenu DropDownMenu
        {
            get
            {
                if (ButtonStyle == BarButtonStyle.DropDown || ButtonStyle == BarButtonStyle.CheckDropDown)
                {
                    return DropDownControl as PopupMenu;
                }
                return null;
            }
        }

        internal override ToolStripItem CreateBarItemCore()
        {
            var menu = DropDownMenu;
            if (menu == null)
            {
                return base.CreateBarItemCore();
            }
            ToolStripDropDownItem dropDown;
            if (ActAsDropDown)
            {
                dropDown = new ToolStripDropDownButton(Caption);
            }
            else
            {
                var split = new ToolStripSplitButton(Caption);
                split.ButtonClick += (s, e) => PerformClick();
                dropDown = split;
            }
            // A placeholder entry keeps the arrow live until the menu is built when opening.
            dropDown.DropDownItems.Add(new ToolStripMenuItem(" "));
            dropDown.DropDownOpening += (s, e) =>
            {
                dropDown.DropDownItems.Clear();
                menu.LinksPersistInfo.FillMenu(dropDown.DropDownItems);
                if (menu.MinWidth > 0)
                {
                    dropDown.DropDown.MinimumSize = new Size(menu.MinWidth, 0);
                }
            };
            return dropDown;
        }

        internal override void FillSubMenu(ToolStripMenuItem menuItem)
        {
            DropDownMenu?.LinksPersistInfo.FillMenu(menuItem.DropDownItems);
        }
    }

    public class BarStaticItem : BarItem
    {
        internal override ToolStripItem CreateBarItemCore()
        {
            var label = new ToolStripLabel(Caption);
            label.Padding = new Padding(4, 0, 4, 0);
            label.Click += (s, e) => PerformClick();
            return label;
        }
    }

    public class BarSubItem : BarItem
    {
        public BarSubItem()
        {
            LinksPersistInfo.Changed += (s, e) => UpdateLinks();
        }

        public LinksInfo LinksPersistInfo { get; } = new LinksInfo();

        internal override ToolStripItem CreateBarItemCore()
        {
            var dropDown = new ToolStripDropDownButton(Caption);
            dropDown.DropDownItems.Add(new ToolStripMenuItem(" "));
            dropDown.DropDownOpening += (s, e) =>
            {
                dropDown.DropDownItems.Clear();
                LinksPersistInfo.FillMenu(dropDown.DropDownItems);
            };
            return dropDown;
        }

        internal override void FillSubMenu(ToolStripMenuItem menuItem)
        {
            LinksPersistInfo.FillMenu(menuItem.DropDownItems);
        }
    }
}
