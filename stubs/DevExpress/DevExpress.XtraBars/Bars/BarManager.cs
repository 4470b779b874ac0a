// Stand-in for the DevExpress WinForms controls (not the maker's code): the bar manager, bars shown as tool strips in dock controls, item shortcuts.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraBars
{
    public enum BarDockStyle
    {
        None,
        Left,
        Top,
        Right,
        Bottom,
        Standalone
    }

    [Flags]
    public enum BarCanDockStyle
    {
        None = 0,
        Floating = 1,
        Left = 2,
        Top = 4,
        Right = 8,
        Bottom = 16,
        Standalone = 32,
        All = 63
    }

    /// <summary>
    /// These options are only stored in this stub: the grip is hidden and there is no whole-row
    /// stretch or multi-line wrap, which DevExpress provides.
    /// </summary>
    public class BarOptions
    {
        public bool AllowQuickCustomization { get; set; } = true;

        public bool DrawDragBorder { get; set; } = true;

        public bool UseWholeRow { get; set; }

        public bool MultiLine { get; set; }
    }

    public class BarsCollection : Collection<Bar>
    {
        private readonly BarManager manager;

        internal BarsCollection(BarManager manager)
        {
            this.manager = manager;
        }

        public void AddRange(Bar[] bars)
        {
            foreach (var bar in bars)
            {
                Items.Add(bar);
                bar.Manager = manager;
            }
            manager.Arrange();
        }

        protected override void InsertItem(int index, Bar item)
        {
            base.InsertItem(index, item);
            item.Manager = manager;
            manager.Arrange();
        }

        protected override void RemoveItem(int index)
        {
            this[index].RemoveStrip();
            base.RemoveItem(index);
            manager.Arrange();
        }
    }

    public class BarDockControls : Collection<BarDockControl>
    {
        private readonly BarManager manager;

        internal BarDockControls(BarManager manager)
        {
            this.manager = manager;
        }

        protected override void InsertItem(int index, BarDockControl item)
        {
            base.InsertItem(index, item);
            item.Manager = manager;
        }
    }

    // A toolbar (or the status bar): its links shown as a tool strip in the dock control its DockStyle names.
    public class Bar
    {
        private ToolStrip strip;

        public Bar()
        {
            LinksPersistInfo.Changed += (s, e) => Rebuild();
        }

        public Bar(BarManager manager, string name)
            : this()
        {
            BarName = name;
            Text = name;
            manager?.Bars.Add(this);
        }

        public BarManager Manager { get; internal set; }

        public string BarName { get; set; } = "";

        public string Text { get; set; } = "";

        public int DockCol { get; set; }

        public int DockRow { get; set; }

        public BarDockStyle DockStyle { get; set; }

        public BarCanDockStyle CanDockStyle { get; set; } = BarCanDockStyle.All;

        public Point FloatLocation { get; set; }

        public int Offset { get; set; }

        public bool Visible { get; set; } = true;

        public StandaloneBarDockControl StandaloneBarDockControl { get; set; }

        public BarOptions OptionsBar { get; } = new BarOptions();

        public LinksInfo LinksPersistInfo { get; } = new LinksInfo();

        internal ToolStrip Strip
        {
            get
            {
                if (strip == null)
                {
                    strip = new ToolStrip();
                    strip.GripStyle = ToolStripGripStyle.Hidden;
                    strip.Dock = System.Windows.Forms.DockStyle.Top;
                    strip.Padding = new Padding(2, 0, 4, 0);
                    strip.CanOverflow = true;
                    strip.Tag = this;
                    Fill();
                }
                return strip;
            }
        }

        internal bool IsStatusBar
        {
            get { return Manager != null && Manager.StatusBar == this; }
        }

        private void Fill()
        {
            if (IsStatusBar)
            {
                strip.RenderMode = ToolStripRenderMode.System;
            }
            var left = new List<ToolStripItem>();
            var right = new List<ToolStripItem>();
            foreach (var link in LinksPersistInfo)
            {
                if (link.Item == null)
                {
                    continue;
                }
                var item = link.Item.CreateBarItem();
                var side = item.Alignment == ToolStripItemAlignment.Right ? right : left;
                if (link.BeginGroup && side.Count > 0)
                {
                    side.Add(new ToolStripSeparator { Alignment = item.Alignment });
                }
                side.Add(item);
            }
            // Right-aligned items are laid out from the right edge inwards: add them last to first
            // so that they read left to right in the order of the links.
            right.Reverse();
            strip.Items.AddRange(left.ToArray());
            strip.Items.AddRange(right.ToArray());
        }

        private void Rebuild()
        {
            if (strip == null)
            {
                return;
            }
            foreach (ToolStripItem item in new List<ToolStripItem>(GetItems(strip.Items)))
            {
                item.Dispose();
            }
            strip.Items.Clear();
            Fill();
            Manager?.Arrange();
        }

        private static IEnumerable<ToolStripItem> GetItems(ToolStripItemCollection items)
        {
            foreach (ToolStripItem item in items)
            {
                yield return item;
            }
        }

        internal void RemoveStrip()
        {
            strip?.Parent?.Controls.Remove(strip);
        }
    }

    // Where bars are put; the manager sizes it to the bars it holds (0 when none).
    public class BarDockControl : Control
    {
        public BarDockControl()
        {
            SetStyle(ControlStyles.Selectable, false);
            TabStop = false;
        }

        public BarManager Manager { get; set; }

        internal void Place(List<Bar> bars)
        {
            SuspendLayout();
            foreach (Control c in new List<Control>(GetControls()))
            {
                if (c is ToolStrip ts && ts.Tag is Bar b && !bars.Contains(b))
                {
                    Controls.Remove(c);
                }
            }
            // Docked top, the control added last sits highest: add the bars from the last row up.
            for (int i = bars.Count - 1; i >= 0; i--)
            {
                var strip = bars[i].Strip;
                if (strip.Parent != this)
                {
                    Controls.Add(strip);
                }
                strip.BringToFront();
            }
            ResumeLayout(true);
            int height = 0;
            int width = 0;
            foreach (var bar in bars)
            {
                var size = bar.Strip.GetPreferredSize(Size.Empty);
                height += Math.Max(bar.Strip.Height, size.Height);
                width = Math.Max(width, size.Width);
            }
            // Left and Right dock controls are not resized here and their bars stay horizontal
            // strips, unlike DevExpress, which shows vertical bars there.
            if (Dock == DockStyle.Top || Dock == DockStyle.Bottom || Dock == DockStyle.Fill)
            {
                Height = height;
            }
            else if (this is StandaloneBarDockControl)
            {
                Size = new Size(Math.Max(Width, width), height);
            }
            Visible = height > 0 || Dock == DockStyle.None && !(this is StandaloneBarDockControl);
        }

        private IEnumerable<Control> GetControls()
        {
            foreach (Control c in Controls)
            {
                yield return c;
            }
        }
    }

    public class StandaloneBarDockControl : BarDockControl
    {
    }

    public class BarManager : Component, ISupportInitialize
    {
        private bool initializing;
        private Control form;

        public BarManager()
        {
            Bars = new BarsCollection(this);
            Items = new BarItems(this);
            DockControls = new BarDockControls(this);
        }

        public BarManager(IContainer container)
            : this()
        {
            container?.Add(this);
        }

        public BarsCollection Bars { get; }

        public BarItems Items { get; }

        public BarDockControls DockControls { get; }

        public Control Form
        {
            get { return form; }
            set
            {
                form = value;
                ShortcutFilter.Register(this);
            }
        }

        public Bar StatusBar { get; set; }

        public Bar MainMenu { get; set; }

        public int MaxItemId { get; set; }

        /// <summary>
        /// Only stored in this stub: there is no customization window or quick-customization menu,
        /// both of which DevExpress offers.
        /// </summary>
        public bool AllowCustomization { get; set; } = true;

        public bool AllowQuickCustomization { get; set; } = true;

        public void BeginInit()
        {
            initializing = true;
        }

        public void EndInit()
        {
            initializing = false;
            Arrange();
        }

        // Puts each visible bar into the dock control its DockStyle names.
        internal void Arrange()
        {
            if (initializing)
            {
                return;
            }
            var byDock = new Dictionary<BarDockControl, List<Bar>>();
            foreach (var dock in DockControls)
            {
                byDock[dock] = new List<Bar>();
            }
            var ordered = new List<Bar>(Bars);
            // In this stub each bar gets its own row, so bars sharing a DockRow are stacked and
            // DockCol only orders them, unlike DevExpress, which puts them side by side in that
            // row.
            ordered.Sort((a, b) => a.DockRow != b.DockRow ? a.DockRow.CompareTo(b.DockRow) : a.DockCol.CompareTo(b.DockCol));
            foreach (var bar in ordered)
            {
                if (!bar.Visible)
                {
                    continue;
                }
                var dock = FindDock(bar);
                if (dock == null)
                {
                    continue;
                }
                if (!byDock.ContainsKey(dock))
                {
                    byDock[dock] = new List<Bar>();
                }
                byDock[dock].Add(bar);
            }
            foreach (var pair in byDock)
            {
                pair.Key.Place(pair.Value);
            }
        }

        private BarDockControl FindDock(Bar bar)
        {
            DockStyle wanted;
            switch (bar.DockStyle)
            {
                case BarDockStyle.Standalone:
                    return bar.StandaloneBarDockControl;
                case BarDockStyle.Top:
                    wanted = DockStyle.Top;
                    break;
                case BarDockStyle.Bottom:
                    wanted = DockStyle.Bottom;
                    break;
                case BarDockStyle.Left:
                    wanted = DockStyle.Left;
                    break;
                case BarDockStyle.Right:
                    wanted = DockStyle.Right;
                    break;
                // A bar with DockStyle None is shown nowhere in this stub, whereas DevExpress puts
                // it in a floating window at FloatLocation.
                default:
                    return null;
            }
            foreach (var dock in DockControls)
            {
                if (!(dock is StandaloneBarDockControl) && dock.Dock == wanted)
                {
                    return dock;
                }
            }
            return null;
        }

        // The item whose shortcut is these keys, if any.
        internal BarItem FindShortcut(Keys keys)
        {
            foreach (var item in Items)
            {
                if (item.ItemShortcut != null && item.ItemShortcut.IsExist && item.ItemShortcut.Key == keys && item.Enabled && item.IsShown)
                {
                    return item;
                }
            }
            return null;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                ShortcutFilter.Unregister(this);
            }
            base.Dispose(disposing);
        }
    }

    // Turns a key press whose focus lies inside a manager's Form into its item's ItemClick.
    internal sealed class ShortcutFilter : IMessageFilter
    {
        private const int WM_KEYDOWN = 0x100;
        private const int WM_SYSKEYDOWN = 0x104;
        private static ShortcutFilter instance;
        private readonly List<WeakReference> managers = new List<WeakReference>();

        internal static void Register(BarManager manager)
        {
            if (instance == null)
            {
                instance = new ShortcutFilter();
                Application.AddMessageFilter(instance);
            }
            foreach (var w in instance.managers)
            {
                if (w.Target == manager)
                {
                    return;
                }
            }
            instance.managers.Add(new WeakReference(manager));
        }

        internal static void Unregister(BarManager manager)
        {
            instance?.managers.RemoveAll(w => w.Target == null || w.Target == manager);
        }

        public bool PreFilterMessage(ref Message m)
        {
            if (m.Msg != WM_KEYDOWN && m.Msg != WM_SYSKEYDOWN)
            {
                return false;
            }
            var keys = (Keys)(m.WParam.ToInt64() & 0xFFFF) | Control.ModifierKeys;
            var focused = Control.FromHandle(m.HWnd);
            if (focused == null)
            {
                return false;
            }
            foreach (var w in managers.ToArray())
            {
                if (!(w.Target is BarManager manager) || manager.Form == null || manager.Form.IsDisposed || !manager.Form.Visible)
                {
                    continue;
                }
                if (focused != manager.Form && !manager.Form.Contains(focused))
                {
                    continue;
                }
                var item = manager.FindShortcut(keys);
                if (item != null)
                {
                    item.PerformClick();
                    return true;
                }
            }
            return false;
        }
    }
}
