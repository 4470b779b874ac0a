// Stand-in for the DevExpress WinForms controls (not the maker's code): adorners; a badge is a small red label over a corner of its target control.
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.Utils.VisualEffects
{
    public class BadgeProperties
    {
        private string text = "";

        internal event EventHandler Changed;

        public ContentAlignment Location { get; set; } = ContentAlignment.TopRight;

        public Point Offset { get; set; }

        public DefaultBoolean TrimByParent { get; set; } = DefaultBoolean.Default;

        public string Text
        {
            get { return text; }
            set
            {
                text = value ?? "";
                Changed?.Invoke(this, EventArgs.Empty);
            }
        }
    }

    public class AdornerElement
    {
        private Control targetElement;
        private bool visible = true;

        public Control TargetElement
        {
            get { return targetElement; }
            set
            {
                var old = targetElement;
                targetElement = value;
                OnTargetChanged(old);
            }
        }

        public bool Visible
        {
            get { return visible; }
            set
            {
                visible = value;
                Update();
            }
        }

        internal AdornerUIManager Manager { get; set; }

        protected virtual void OnTargetChanged(Control old)
        {
        }

        internal virtual void Update()
        {
        }
    }

    // The badge: a label in the target's parent, placed at the Properties.Location corner of the target
    // (moved by Offset) and hidden with the target or when Text is empty.
    public class Badge : AdornerElement
    {
        private Label label;

        public Badge()
        {
            Properties.Changed += (s, e) => Update();
        }

        public BadgeProperties Properties { get; } = new BadgeProperties();

        protected override void OnTargetChanged(Control old)
        {
            if (old != null)
            {
                old.LocationChanged -= TargetChanged;
                old.SizeChanged -= TargetChanged;
                old.ParentChanged -= TargetChanged;
                old.VisibleChanged -= TargetChanged;
            }
            var target = TargetElement;
            if (target != null)
            {
                target.LocationChanged += TargetChanged;
                target.SizeChanged += TargetChanged;
                target.ParentChanged += TargetChanged;
                target.VisibleChanged += TargetChanged;
            }
            Update();
        }

        private void TargetChanged(object sender, EventArgs e)
        {
            Update();
        }

        internal override void Update()
        {
            var target = TargetElement;
            if (target == null || target.Parent == null || Manager == null || Manager.Initializing)
            {
                if (label != null)
                {
                    label.Visible = false;
                }
                return;
            }
            if (label == null)
            {
                label = new Label();
                label.AutoSize = true;
                label.BackColor = Color.Red;
                label.ForeColor = Color.White;
                label.Padding = new Padding(2, 0, 2, 0);
                label.Font = new Font(target.Font.FontFamily, Math.Max(6f, target.Font.Size - 2f), FontStyle.Bold);
            }
            if (label.Parent != target.Parent)
            {
                label.Parent?.Controls.Remove(label);
                target.Parent.Controls.Add(label);
            }
            label.Text = Properties.Text;
            var size = label.PreferredSize;
            var r = target.Bounds;
            int x;
            int y;
            switch (Properties.Location)
            {
                case ContentAlignment.TopLeft:
                case ContentAlignment.MiddleLeft:
                case ContentAlignment.BottomLeft:
                    x = r.Left - size.Width / 2;
                    break;
                case ContentAlignment.TopCenter:
                case ContentAlignment.MiddleCenter:
                case ContentAlignment.BottomCenter:
                    x = r.Left + (r.Width - size.Width) / 2;
                    break;
                default:
                    x = r.Right - size.Width / 2;
                    break;
            }
            switch (Properties.Location)
            {
                case ContentAlignment.TopLeft:
                case ContentAlignment.TopCenter:
                case ContentAlignment.TopRight:
                    y = r.Top - size.Height / 2;
                    break;
                case ContentAlignment.MiddleLeft:
                case ContentAlignment.MiddleCenter:
                case ContentAlignment.MiddleRight:
                    y = r.Top + (r.Height - size.Height) / 2;
                    break;
                default:
                    y = r.Bottom - size.Height / 2;
                    break;
            }
            x += Properties.Offset.X;
            y += Properties.Offset.Y;
            if (Properties.TrimByParent == DefaultBoolean.True)
            {
                var room = target.Parent.ClientSize;
                x = Math.Max(0, Math.Min(x, room.Width - size.Width));
                y = Math.Max(0, Math.Min(y, room.Height - size.Height));
            }
            label.Location = new Point(x, y);
            label.Visible = Visible && target.Visible && Properties.Text.Length > 0;
            label.BringToFront();
        }
    }

    public class AdornerElementCollection : Collection<AdornerElement>
    {
        private readonly AdornerUIManager manager;

        internal AdornerElementCollection(AdornerUIManager manager)
        {
            this.manager = manager;
        }

        public void AddRange(AdornerElement[] elements)
        {
            foreach (var e in elements)
            {
                Add(e);
            }
        }

        protected override void InsertItem(int index, AdornerElement item)
        {
            base.InsertItem(index, item);
            item.Manager = manager;
            item.Update();
        }
    }

    public class AdornerUIManager : Component, ISupportInitialize
    {
        public AdornerUIManager()
        {
            Elements = new AdornerElementCollection(this);
        }

        public AdornerUIManager(IContainer container)
            : this()
        {
            container?.Add(this);
        }

        public AdornerElementCollection Elements { get; }

        // Defaults for the badges (kept; each badge uses its own Properties).
        public BadgeProperties BadgeProperties { get; } = new BadgeProperties();

        /// <summary>
        /// Never read in this stub: each badge here is a label in its target's parent, while
        /// DevExpress draws adorners on a layer over Owner.
        /// </summary>
        public ContainerControl Owner { get; set; }

        internal bool Initializing { get; private set; }

        public void BeginInit()
        {
            Initializing = true;
        }

        public void EndInit()
        {
            Initializing = false;
            Refresh();
        }

        public void Refresh()
        {
            foreach (var e in Elements)
            {
                e.Update();
            }
        }
    }
}
