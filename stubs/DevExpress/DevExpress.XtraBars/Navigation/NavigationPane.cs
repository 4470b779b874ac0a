// Stand-in for the DevExpress WinForms controls (not the maker's code): the navigation pane, a column of page buttons on the left and the selected page beside it.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraBars.Navigation
{
    /// <summary>
    /// Keeps each page as a docked child panel and shows only the selected one. A column of flat
    /// WinForms buttons, one per page and labelled with its Caption, is rebuilt whenever pages or
    /// captions change. Clicking a button sets SelectedPage, which updates page visibility and the
    /// button highlight and raises SelectedPageChanged.
    /// </summary>
    public class NavigationPageBase : Panel
    {
        private string caption = "";

        public NavigationPageBase()
        {
            Dock = DockStyle.Fill;
        }

        internal event EventHandler CaptionChanged;

        public string Caption
        {
            get { return caption; }
            set
            {
                caption = value ?? "";
                CaptionChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        /// <summary>
        /// The stub's buttons show only the caption and never draw this image, which DevExpress
        /// shows on the page's button.
        /// </summary>
        public Image Image { get; set; }
    }

    public class NavigationPage : NavigationPageBase
    {
    }

    public class NavigationPageProperties
    {
        public bool ShowCollapseButton { get; set; } = true;

        public bool ShowExpandButton { get; set; } = true;
    }

    public class NavigationPageCollection : Collection<NavigationPageBase>
    {
        private readonly NavigationPane owner;

        internal NavigationPageCollection(NavigationPane owner)
        {
            this.owner = owner;
        }

        public void AddRange(NavigationPageBase[] pages)
        {
            foreach (var page in pages)
            {
                Items.Add(page);
                owner.OnPageAdded(page);
            }
            owner.RefreshButtons();
        }

        protected override void InsertItem(int index, NavigationPageBase item)
        {
            base.InsertItem(index, item);
            owner.OnPageAdded(item);
            owner.RefreshButtons();
        }

        protected override void RemoveItem(int index)
        {
            var page = this[index];
            base.RemoveItem(index);
            owner.OnPageRemoved(page);
            owner.RefreshButtons();
        }
    }

    public class SelectedPageChangedEventArgs : EventArgs
    {
        public SelectedPageChangedEventArgs(NavigationPageBase oldPage, NavigationPageBase page)
        {
            OldPage = oldPage;
            Page = page;
        }

        public NavigationPageBase OldPage { get; }

        public NavigationPageBase Page { get; }
    }

    public delegate void SelectedPageChangedEventHandler(object sender, SelectedPageChangedEventArgs e);

    // Pages in the order of Pages; a button per page (its Caption) switches the page shown.
    public class NavigationPane : Control, ISupportInitialize
    {
        private readonly Panel buttonPanel;
        private NavigationPageBase selectedPage;
        private bool initializing;

        public NavigationPane()
        {
            Pages = new NavigationPageCollection(this);
            buttonPanel = new Panel();
            buttonPanel.Dock = DockStyle.Left;
            buttonPanel.Width = 140;
            buttonPanel.BackColor = Color.FromArgb(242, 242, 242);
            // The view's autoscaling shrinks the buttons too low to draw a line of Chinese; they keep their own height.
            buttonPanel.Layout += (s, e) =>
            {
                foreach (Control c in buttonPanel.Controls)
                {
                    c.Height = Font.Height + 20;
                }
            };
            Controls.Add(buttonPanel);
        }

        public event SelectedPageChangedEventHandler SelectedPageChanged;

        public NavigationPageCollection Pages { get; }

        /// <summary>
        /// Stored only: the stub draws no collapse or expand buttons, which DevExpress shows or
        /// hides by these settings.
        /// </summary>
        public NavigationPageProperties PageProperties { get; } = new NavigationPageProperties();

        public Size RegularSize { get; set; }

        public NavigationPageBase SelectedPage
        {
            get { return selectedPage; }
            set
            {
                if (selectedPage == value)
                {
                    return;
                }
                var old = selectedPage;
                selectedPage = value;
                ShowSelected();
                SelectedPageChanged?.Invoke(this, new SelectedPageChangedEventArgs(old, value));
            }
        }

        public int SelectedPageIndex
        {
            get { return selectedPage == null ? -1 : Pages.IndexOf(selectedPage); }
            set { SelectedPage = value >= 0 && value < Pages.Count ? Pages[value] : null; }
        }

        public void BeginInit()
        {
            initializing = true;
        }

        public void EndInit()
        {
            initializing = false;
            RefreshButtons();
        }

        protected override void OnControlAdded(ControlEventArgs e)
        {
            base.OnControlAdded(e);
            if (e.Control is NavigationPageBase page)
            {
                page.Dock = DockStyle.Fill;
                page.Visible = page == selectedPage;
                // Docked first (last in the list), the buttons keep the left edge; pages fill the rest.
                buttonPanel.SendToBack();
            }
        }

        internal void OnPageAdded(NavigationPageBase page)
        {
            page.CaptionChanged -= PageCaptionChanged;
            page.CaptionChanged += PageCaptionChanged;
            if (page.Parent != this)
            {
                Controls.Add(page);
            }
            if (selectedPage == null)
            {
                selectedPage = page;
            }
        }

        internal void OnPageRemoved(NavigationPageBase page)
        {
            page.CaptionChanged -= PageCaptionChanged;
            Controls.Remove(page);
            if (selectedPage == page)
            {
                selectedPage = Pages.Count > 0 ? Pages[0] : null;
            }
        }

        private void PageCaptionChanged(object sender, EventArgs e)
        {
            RefreshButtons();
        }

        internal void RefreshButtons()
        {
            if (initializing)
            {
                return;
            }
            buttonPanel.SuspendLayout();
            foreach (Control c in new List<Control>(ControlsOf(buttonPanel)))
            {
                c.Dispose();
            }
            // Docked top: the button added last sits highest, so add from the last page up.
            for (int i = Pages.Count - 1; i >= 0; i--)
            {
                var page = Pages[i];
                var button = new Button();
                button.Text = page.Caption;
                button.Tag = page;
                button.Dock = DockStyle.Top;
                button.FlatStyle = FlatStyle.Flat;
                button.FlatAppearance.BorderSize = 0;
                button.TextAlign = ContentAlignment.MiddleLeft;
                button.Padding = new Padding(8, 0, 0, 0);
                button.Click += (s, e) => SelectedPage = (NavigationPageBase)((Control)s).Tag;
                buttonPanel.Controls.Add(button);
            }
            buttonPanel.ResumeLayout(true);
            ShowSelected();
        }

        private void ShowSelected()
        {
            foreach (var page in Pages)
            {
                page.Visible = page == selectedPage;
            }
            foreach (Control c in buttonPanel.Controls)
            {
                bool selected = c.Tag == selectedPage;
                c.BackColor = selected ? Color.FromArgb(204, 228, 247) : buttonPanel.BackColor;
                c.Font = selected ? new Font(Font, FontStyle.Bold) : Font;
            }
        }

        private static IEnumerable<Control> ControlsOf(Control parent)
        {
            foreach (Control c in parent.Controls)
            {
                yield return c;
            }
        }
    }
}
