// Stand-in for the DevExpress WinForms controls (not the maker's code): the document manager, its views and documents (the tabbed view shows them as tabs).
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraBars.Docking2010.Views;

namespace DevExpress.XtraBars.Docking2010
{
    public class ViewCollection : Collection<BaseView>
    {
        public void AddRange(BaseView[] views)
        {
            foreach (var view in views)
            {
                if (!Contains(view))
                {
                    Add(view);
                }
            }
        }
    }

    // Shows the documents of its View inside ContainerControl (or MdiParent), filling the room the
    // other docked controls leave.
    public class DocumentManager : Component, ISupportInitialize
    {
        private BaseView view;
        private ContainerControl containerControl;
        private Form mdiParent;

        public DocumentManager()
        {
        }

        public DocumentManager(IContainer container)
            : this()
        {
            container?.Add(this);
        }

        public ViewCollection ViewCollection { get; } = new ViewCollection();

        /// <summary>
        /// In this stub the menu manager is only stored and nothing reads it, whereas in DevExpress
        /// it sets the menu manager that styles the document manager's menus.
        /// </summary>
        public object MenuManager { get; set; }

        public BaseView View
        {
            get { return view; }
            set
            {
                if (view == value)
                {
                    return;
                }
                view?.Detach();
                view = value;
                if (view != null)
                {
                    view.Manager = this;
                    if (!ViewCollection.Contains(view))
                    {
                        ViewCollection.Add(view);
                    }
                    view.Attach(Host);
                }
            }
        }

        public ContainerControl ContainerControl
        {
            get { return containerControl; }
            set
            {
                containerControl = value;
                view?.Attach(Host);
            }
        }

        /// <summary>
        /// Here a form set as MdiParent only hosts the view's panel, as ContainerControl does, and
        /// MDI child forms opened on it do not become documents; DevExpress instead turns that
        /// form's MDI children into documents by itself.
        /// </summary>
        public Form MdiParent
        {
            get { return mdiParent; }
            set
            {
                mdiParent = value;
                view?.Attach(Host);
            }
        }

        internal Control Host
        {
            get { return (Control)containerControl ?? mdiParent; }
        }

        public void BeginInit()
        {
        }

        // By now the container holds its other docked controls: put the documents in front so
        // that they fill what is left.
        public void EndInit()
        {
            view?.Attach(Host);
            view?.BringToFront();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                view?.Detach();
            }
            base.Dispose(disposing);
        }
    }
}

namespace DevExpress.XtraBars.Docking2010.Views
{
    public class BaseDocument
    {
        private string caption = "";
        private Image image;

        internal BaseDocument(BaseView view, Control control)
        {
            View = view;
            Control = control;
        }

        public BaseView View { get; }

        public Control Control { get; }

        public string Caption
        {
            get { return caption; }
            set
            {
                caption = value ?? "";
                View?.OnDocumentChanged(this);
            }
        }

        public Image Image
        {
            get { return image; }
            set
            {
                image = value;
                View?.OnDocumentChanged(this);
            }
        }

        public object Tag { get; set; }

        public bool IsActive
        {
            get { return View != null && View.ActiveDocument == this; }
        }
    }

    public class BaseDocumentCollection : IEnumerable<BaseDocument>
    {
        private readonly List<BaseDocument> items = new List<BaseDocument>();

        public int Count
        {
            get { return items.Count; }
        }

        public BaseDocument this[int index]
        {
            get { return items[index]; }
        }

        public bool Contains(BaseDocument document)
        {
            return items.Contains(document);
        }

        public BaseDocument[] ToArray()
        {
            return items.ToArray();
        }

        internal void Add(BaseDocument document)
        {
            items.Add(document);
        }

        internal void Remove(BaseDocument document)
        {
            items.Remove(document);
        }

        public IEnumerator<BaseDocument> GetEnumerator()
        {
            // A copy, so that closing documents while walking them is safe.
            return new List<BaseDocument>(items).GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }
    }

    public class DocumentEventArgs : EventArgs
    {
        public DocumentEventArgs(BaseDocument document)
        {
            Document = document;
        }

        public BaseDocument Document { get; }
    }

    public delegate void DocumentEventHandler(object sender, DocumentEventArgs e);

    public class DocumentCancelEventArgs : CancelEventArgs
    {
        public DocumentCancelEventArgs(BaseDocument document)
        {
            Document = document;
        }

        public BaseDocument Document { get; }
    }

    public delegate void DocumentCancelEventHandler(object sender, DocumentCancelEventArgs e);

    // Keeps the documents; the derived view decides how they look.
    public abstract class BaseView : Component, ISupportInitialize
    {
        protected BaseView()
        {
        }

        protected BaseView(IContainer container)
        {
            container?.Add(this);
        }

        // Raised before a document is closed by the user; Cancel keeps it open.
        public event DocumentCancelEventHandler DocumentClosing;

        public event DocumentEventHandler DocumentClosed;

        public event DocumentEventHandler DocumentActivated;

        public event DocumentEventHandler DocumentAdded;

        public event DocumentEventHandler DocumentRemoved;

        public DocumentManager Manager { get; internal set; }

        public BaseDocumentCollection Documents { get; } = new BaseDocumentCollection();

        public abstract BaseDocument ActiveDocument { get; }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }

        // Shows control as a new document; the control fills the document's area.
        public BaseDocument AddDocument(Control control, string caption)
        {
            if (control == null)
            {
                throw new ArgumentNullException(nameof(control));
            }
            var existing = FindDocument(control);
            if (existing != null)
            {
                return existing;
            }
            var document = CreateDocument(control);
            document.Caption = caption;
            Documents.Add(document);
            ShowDocument(document);
            DocumentAdded?.Invoke(this, new DocumentEventArgs(document));
            return document;
        }

        public BaseDocument AddDocument(Control control)
        {
            return AddDocument(control, control?.Text);
        }

        public void ActivateDocument(Control control)
        {
            var document = FindDocument(control);
            if (document != null)
            {
                SelectDocument(document);
            }
        }

        // Takes the document away without asking; its control is disposed.
        public void RemoveDocument(Control control)
        {
            var document = FindDocument(control);
            if (document != null)
            {
                RemoveDocumentCore(document);
            }
        }

        // Closes a document as the user does: DocumentClosing first, which may cancel.
        public bool CloseDocument(BaseDocument document)
        {
            if (document == null || !Documents.Contains(document))
            {
                return false;
            }
            var e = new DocumentCancelEventArgs(document);
            DocumentClosing?.Invoke(this, e);
            if (e.Cancel)
            {
                return false;
            }
            RemoveDocumentCore(document);
            DocumentClosed?.Invoke(this, new DocumentEventArgs(document));
            return true;
        }

        protected BaseDocument FindDocument(Control control)
        {
            foreach (var document in Documents)
            {
                if (document.Control == control)
                {
                    return document;
                }
            }
            return null;
        }

        private void RemoveDocumentCore(BaseDocument document)
        {
            Documents.Remove(document);
            HideDocument(document);
            DocumentRemoved?.Invoke(this, new DocumentEventArgs(document));
            if (!document.Control.IsDisposed)
            {
                document.Control.Dispose();
            }
        }

        protected void RaiseDocumentActivated(BaseDocument document)
        {
            DocumentActivated?.Invoke(this, new DocumentEventArgs(document));
        }

        protected abstract BaseDocument CreateDocument(Control control);

        protected abstract void ShowDocument(BaseDocument document);

        protected abstract void HideDocument(BaseDocument document);

        protected abstract void SelectDocument(BaseDocument document);

        internal abstract void OnDocumentChanged(BaseDocument document);

        internal abstract void Attach(Control host);

        internal abstract void Detach();

        internal abstract void BringToFront();
    }
}

namespace DevExpress.XtraBars.Docking2010.Views.Tabbed
{
    public class Document : BaseDocument
    {
        internal Document(BaseView view, Control control)
            : base(view, control)
        {
        }

        internal TabPage Page { get; set; }
    }

    // The documents as tab pages of a tab control that fills the manager's container. A tab is closed
    // with the × button at the right of the tab row (the active tab), a middle click on its header,
    // the header's context menu (关闭 / 关闭其他 / 全部关闭) or Ctrl+F4; each asks DocumentClosing first.
    public class TabbedView : BaseView
    {
        private readonly Panel panel;
        private readonly TabControl tabs;
        private readonly Label closeButton;
        private readonly ContextMenuStrip tabMenu;
        private readonly ImageList images;
        private Document menuDocument;

        public TabbedView()
        {
            panel = new Panel();
            panel.Dock = DockStyle.Fill;
            panel.Visible = false;
            tabs = new TabControl();
            tabs.Dock = DockStyle.Fill;
            images = new ImageList();
            images.ImageSize = new Size(16, 16);
            images.ColorDepth = ColorDepth.Depth32Bit;
            tabs.ImageList = images;
            tabs.MouseUp += TabsMouseUp;
            tabs.SelectedIndexChanged += (s, e) =>
            {
                var doc = ActiveDocument;
                if (doc != null)
                {
                    RaiseDocumentActivated(doc);
                }
            };
            tabs.KeyDown += (s, e) =>
            {
                if (e.KeyCode == Keys.F4 && e.Control)
                {
                    CloseDocument(ActiveDocument);
                    e.Handled = true;
                }
            };
            closeButton = new Label();
            closeButton.Text = "×";
            closeButton.TextAlign = ContentAlignment.MiddleCenter;
            closeButton.Size = new Size(20, 20);
            closeButton.Cursor = Cursors.Hand;
            closeButton.Font = new Font(closeButton.Font.FontFamily, closeButton.Font.Size + 2f, FontStyle.Bold);
            closeButton.TabStop = false;
            closeButton.Visible = false;
            closeButton.Click += (s, e) => CloseDocument(ActiveDocument);
            new ToolTip().SetToolTip(closeButton, "关闭");
            tabMenu = new ContextMenuStrip();
            tabMenu.Items.Add("关闭", null, (s, e) => CloseDocument(menuDocument));
            tabMenu.Items.Add("关闭其他", null, (s, e) =>
            {
                foreach (var doc in Documents)
                {
                    if (doc != menuDocument && !CloseDocument(doc))
                    {
                        break;
                    }
                }
            });
            tabMenu.Items.Add("全部关闭", null, (s, e) =>
            {
                foreach (var doc in Documents)
                {
                    if (!CloseDocument(doc))
                    {
                        break;
                    }
                }
            });
            panel.Controls.Add(closeButton);
            panel.Controls.Add(tabs);
            panel.Layout += (s, e) => PlaceCloseButton();
            // Under X11 a window made later covers its siblings: raise the button once it exists.
            closeButton.HandleCreated += (s, e) => closeButton.BeginInvoke(new Action(closeButton.BringToFront));
            tabs.HandleCreated += (s, e) => closeButton.BringToFront();
        }

        public TabbedView(IContainer container)
            : this()
        {
            container?.Add(this);
        }

        public override BaseDocument ActiveDocument
        {
            get { return (tabs.SelectedTab?.Tag) as Document; }
        }

        // The tab control that holds the documents.
        internal TabControl TabControl
        {
            get { return tabs; }
        }

        protected override BaseDocument CreateDocument(Control control)
        {
            return new Document(this, control);
        }

        protected override void ShowDocument(BaseDocument document)
        {
            var doc = (Document)document;
            var page = new TabPage(doc.Caption);
            page.Tag = doc;
            page.UseVisualStyleBackColor = true;
            doc.Page = page;
            var control = doc.Control;
            if (control is Form form)
            {
                form.TopLevel = false;
                form.FormBorderStyle = FormBorderStyle.None;
            }
            control.Dock = DockStyle.Fill;
            page.Controls.Add(control);
            control.Visible = true;
            UpdateImage(doc);
            tabs.TabPages.Add(page);
            UpdateVisibility();
        }

        protected override void HideDocument(BaseDocument document)
        {
            var doc = (Document)document;
            if (doc.Page != null)
            {
                doc.Page.Controls.Remove(doc.Control);
                tabs.TabPages.Remove(doc.Page);
                doc.Page.Dispose();
                doc.Page = null;
            }
            UpdateVisibility();
        }

        protected override void SelectDocument(BaseDocument document)
        {
            var doc = (Document)document;
            if (doc.Page != null)
            {
                tabs.SelectedTab = doc.Page;
                doc.Control.Focus();
            }
        }

        internal override void OnDocumentChanged(BaseDocument document)
        {
            var doc = document as Document;
            if (doc?.Page != null)
            {
                doc.Page.Text = doc.Caption;
                UpdateImage(doc);
            }
        }

        private void UpdateImage(Document doc)
        {
            if (doc.Page == null)
            {
                return;
            }
            if (doc.Image == null)
            {
                doc.Page.ImageIndex = -1;
                return;
            }
            images.Images.Add(doc.Image);
            doc.Page.ImageIndex = images.Images.Count - 1;
        }

        internal override void Attach(Control host)
        {
            if (host == null || panel.Parent == host)
            {
                return;
            }
            panel.Parent?.Controls.Remove(panel);
            host.Controls.Add(panel);
            panel.BringToFront();
        }

        internal override void Detach()
        {
            panel.Parent?.Controls.Remove(panel);
        }

        internal override void BringToFront()
        {
            panel.BringToFront();
        }

        private void UpdateVisibility()
        {
            bool any = tabs.TabPages.Count > 0;
            panel.Visible = any;
            closeButton.Visible = any;
            if (any)
            {
                PlaceCloseButton();
                closeButton.BringToFront();
            }
        }

        private void PlaceCloseButton()
        {
            closeButton.Location = new Point(panel.ClientSize.Width - closeButton.Width - 2, 1);
        }

        private Document DocumentAt(Point point)
        {
            for (int i = 0; i < tabs.TabPages.Count; i++)
            {
                if (tabs.GetTabRect(i).Contains(point))
                {
                    return tabs.TabPages[i].Tag as Document;
                }
            }
            return null;
        }

        private void TabsMouseUp(object sender, MouseEventArgs e)
        {
            var doc = DocumentAt(e.Location);
            if (doc == null)
            {
                return;
            }
            if (e.Button == MouseButtons.Middle)
            {
                CloseDocument(doc);
            }
            else if (e.Button == MouseButtons.Right)
            {
                menuDocument = doc;
                tabMenu.Show(tabs, e.Location);
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                panel.Dispose();
                tabMenu.Dispose();
                images.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
