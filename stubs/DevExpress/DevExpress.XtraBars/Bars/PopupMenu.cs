// Stand-in for the DevExpress WinForms controls (not the maker's code): popup menus (grid context menus, drop-downs of bar buttons) as context menu strips.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraBars
{
    public class PopupControl : Component
    {
        public BarManager Manager { get; set; }

        public string Name { get; set; } = "";
    }

    public class PopupMenu : PopupControl, ISupportInitialize
    {
        private ContextMenuStrip menu;

        public PopupMenu()
        {
        }

        public PopupMenu(IContainer container)
            : this()
        {
            container?.Add(this);
        }

        public PopupMenu(BarManager manager)
            : this()
        {
            Manager = manager;
        }

        public event EventHandler Popup;

        public event EventHandler CloseUp;

        public LinksInfo LinksPersistInfo { get; } = new LinksInfo();

        public int MinWidth { get; set; }

        public bool Visible
        {
            get { return menu != null && menu.Visible; }
        }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }

        // Opens the menu of the links at a point in screen coordinates.
        public void ShowPopup(Point screenPoint)
        {
            ShowPopup(Manager, screenPoint);
        }

        public void ShowPopup(BarManager manager, Point screenPoint)
        {
            HidePopup();
            menu = new ContextMenuStrip();
            LinksPersistInfo.FillMenu(menu.Items);
            if (menu.Items.Count == 0)
            {
                menu.Dispose();
                menu = null;
                return;
            }
            if (MinWidth > 0)
            {
                menu.MinimumSize = new Size(MinWidth, 0);
            }
            var shown = menu;
            shown.Closed += (s, e) =>
            {
                CloseUp?.Invoke(this, EventArgs.Empty);
            };
            Popup?.Invoke(this, EventArgs.Empty);
            shown.Show(screenPoint);
        }

        // Opens the menu at a point in a control's client coordinates.
        public void ShowPopup(Control control, Point clientPoint)
        {
            ShowPopup(control != null ? control.PointToScreen(clientPoint) : clientPoint);
        }

        public void HidePopup()
        {
            if (menu != null)
            {
                var old = menu;
                menu = null;
                if (old.Visible)
                {
                    old.Close();
                }
                // Disposed later: a click handler of the old menu may still be running.
                if (old.IsHandleCreated)
                {
                    old.BeginInvoke(new Action(old.Dispose));
                }
                else
                {
                    old.Dispose();
                }
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                menu?.Dispose();
                menu = null;
            }
            base.Dispose(disposing);
        }
    }
}
