// Stand-in for the DevExpress WinForms controls (not the maker's code): the toolbar form, its title strip of items (under the window's own caption) and its manager.
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace DevExpress.XtraBars.ToolbarForm
{
    public class ToolbarFormManager : BarManager
    {
        public ToolbarFormManager()
        {
        }

        public ToolbarFormManager(IContainer container)
            : base(container)
        {
        }
    }

    public class BarItemLinks : Collection<BarItem>
    {
        internal event EventHandler Changed;

        protected override void InsertItem(int index, BarItem item)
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
    }

    // The title bar's items as a strip docked at the top of the form: the form's caption on the left,
    // then TitleItemLinks (items aligned Right gather at the right end).
    public class ToolbarFormControl : Control, ISupportInitialize
    {
        private readonly ToolStrip strip;
        private readonly ToolStripLabel captionLabel;
        private bool initializing;
        private ToolbarForm form;

        public ToolbarFormControl()
        {
            SetStyle(ControlStyles.Selectable, false);
            Dock = DockStyle.Top;
            Height = 30;
            strip = new ToolStrip();
            strip.GripStyle = ToolStripGripStyle.Hidden;
            strip.Dock = DockStyle.Fill;
            strip.AutoSize = false;
            strip.Padding = new Padding(4, 0, 4, 0);
            captionLabel = new ToolStripLabel();
            captionLabel.Font = new Font(strip.Font, FontStyle.Bold);
            Controls.Add(strip);
            TitleItemLinks.Changed += (s, e) => Rebuild();
            Rebuild();
        }

        public BarItemLinks TitleItemLinks { get; } = new BarItemLinks();

        public ToolbarFormManager Manager { get; set; }

        public ToolbarForm ToolbarForm
        {
            get { return form; }
            set
            {
                if (form != null)
                {
                    form.TextChanged -= FormTextChanged;
                }
                form = value;
                if (form != null)
                {
                    form.TextChanged += FormTextChanged;
                }
                FormTextChanged(this, EventArgs.Empty);
            }
        }

        // The strip that shows the items (for tests and for code that wants to add its own entries).
        internal ToolStrip Strip
        {
            get { return strip; }
        }

        public void BeginInit()
        {
            initializing = true;
        }

        public void EndInit()
        {
            initializing = false;
            Rebuild();
        }

        private void FormTextChanged(object sender, EventArgs e)
        {
            captionLabel.Text = form?.Text ?? "";
        }

        private void Rebuild()
        {
            if (initializing)
            {
                return;
            }
            strip.SuspendLayout();
            foreach (ToolStripItem item in new System.Collections.ArrayList(strip.Items))
            {
                if (item != captionLabel)
                {
                    item.Dispose();
                }
            }
            strip.Items.Clear();
            strip.Items.Add(captionLabel);
            // Right-aligned items are laid out from the right edge inwards: add them last to first
            // so that they read left to right in the order of the links.
            foreach (var link in TitleItemLinks)
            {
                if (link.Alignment != BarItemLinkAlignment.Right)
                {
                    strip.Items.Add(link.CreateBarItem());
                }
            }
            for (int i = TitleItemLinks.Count - 1; i >= 0; i--)
            {
                if (TitleItemLinks[i].Alignment == BarItemLinkAlignment.Right)
                {
                    strip.Items.Add(TitleItemLinks[i].CreateBarItem());
                }
            }
            strip.ResumeLayout(true);
        }
    }

    public class ToolbarForm : XtraForm
    {
        private ToolbarFormControl toolbarFormControl;

        public ToolbarFormControl ToolbarFormControl
        {
            get { return toolbarFormControl; }
            set
            {
                toolbarFormControl = value;
                if (value != null)
                {
                    value.ToolbarForm = this;
                }
            }
        }
    }
}
