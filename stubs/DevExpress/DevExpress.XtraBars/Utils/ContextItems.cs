// Stand-in for the DevExpress WinForms controls (not the maker's code): context items (small buttons shown on an element's header) and their click event.
using System;
using System.Collections.ObjectModel;

namespace DevExpress.Utils
{
    public enum ContextItemVisibility
    {
        Auto,
        Visible,
        Hidden
    }

    public enum ContextItemPanel
    {
        Center,
        Top,
        Bottom,
        Left,
        Right
    }

    public enum ContextItemPosition
    {
        Near,
        Center,
        Far
    }

    public class ContextItem
    {
        private ContextItemVisibility visibility = ContextItemVisibility.Auto;
        private bool visible = true;

        internal event EventHandler Changed;

        public string Name { get; set; } = "";

        public object Tag { get; set; }

        public bool Enabled { get; set; } = true;

        public ContextItemVisibility Visibility
        {
            get { return visibility; }
            set
            {
                visibility = value;
                OnChanged();
            }
        }

        public bool Visible
        {
            get { return visible; }
            set
            {
                visible = value;
                OnChanged();
            }
        }

        internal bool IsShown
        {
            get { return visible && visibility != ContextItemVisibility.Hidden; }
        }

        protected void OnChanged()
        {
            Changed?.Invoke(this, EventArgs.Empty);
        }
    }

    public class ContextItemCollection : Collection<ContextItem>
    {
        internal event EventHandler Changed;

        public void AddRange(ContextItem[] items)
        {
            foreach (var item in items)
            {
                Add(item);
            }
        }

        protected override void InsertItem(int index, ContextItem item)
        {
            base.InsertItem(index, item);
            item.Changed += ItemChanged;
            Changed?.Invoke(this, EventArgs.Empty);
        }

        protected override void RemoveItem(int index)
        {
            this[index].Changed -= ItemChanged;
            base.RemoveItem(index);
            Changed?.Invoke(this, EventArgs.Empty);
        }

        protected override void ClearItems()
        {
            foreach (var item in this)
            {
                item.Changed -= ItemChanged;
            }
            base.ClearItems();
            Changed?.Invoke(this, EventArgs.Empty);
        }

        private void ItemChanged(object sender, EventArgs e)
        {
            Changed?.Invoke(this, EventArgs.Empty);
        }
    }

    public class ContextItemClickEventArgs : EventArgs
    {
        public ContextItemClickEventArgs(ContextItem item, object dataItem)
        {
            Item = item;
            DataItem = dataItem;
        }

        public ContextItem Item { get; }

        // The element (or other owner) whose context item was clicked.
        public object DataItem { get; }
    }

    public delegate void ContextItemClickEventHandler(object sender, ContextItemClickEventArgs e);
}
