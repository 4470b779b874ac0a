// Stand-in for the DevExpress WinForms controls (not the maker's code): grid columns and their option objects.
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using DevExpress.Utils;
using DevExpress.Utils.Svg;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Base;

namespace DevExpress.XtraGrid.Columns
{
    public class OptionsColumn
    {
        public bool AllowEdit { get; set; } = true;
    }

    public class GridColumnImageOptions
    {
        public SvgImage SvgImage { get; set; }

        public Size SvgImageSize { get; set; }
    }

    public class GridColumn : Component
    {
        private bool visible;
        private int visibleIndex = -1;
        private int width = 75;
        private string unboundExpression;

        public string Name { get; set; }

        public string FieldName { get; set; } = "";

        public string Caption { get; set; } = "";

        public ColumnView View { get; internal set; }

        public OptionsColumn OptionsColumn { get; } = new OptionsColumn();

        public GridColumnImageOptions ImageOptions { get; } = new GridColumnImageOptions();

        public AppearanceObjectEx AppearanceHeader { get; } = new AppearanceObjectEx();

        public FormatInfo DisplayFormat { get; } = new FormatInfo();

        public RepositoryItem ColumnEdit { get; set; }

        public Type UnboundDataType { get; set; }

        public string UnboundExpression
        {
            get { return unboundExpression; }
            set { unboundExpression = value; Expression = string.IsNullOrEmpty(value) ? null : new GridExpression(value); }
        }

        internal GridExpression Expression { get; private set; }

        public int MinWidth { get; set; } = 20;

        public int Width
        {
            get { return width; }
            set { width = Math.Max(value, 1); View?.LayoutChanged(); }
        }

        // Visible and VisibleIndex follow each other: a hidden column has index -1.
        public bool Visible
        {
            get { return visible; }
            set
            {
                visible = value;
                if (!value)
                {
                    visibleIndex = -1;
                }
                else if (visibleIndex < 0)
                {
                    visibleIndex = View == null ? 0 : View.NextVisibleIndex();
                }
                View?.LayoutChanged();
            }
        }

        public int VisibleIndex
        {
            get { return visibleIndex; }
            set
            {
                visibleIndex = value < 0 ? -1 : value;
                visible = visibleIndex >= 0;
                View?.LayoutChanged();
            }
        }

        public void BestFit()
        {
            View?.BestFitColumn(this);
        }

        public override string ToString()
        {
            return string.IsNullOrEmpty(Caption) ? FieldName : Caption;
        }
    }

    public class GridColumnCollection : Collection<GridColumn>
    {
        private readonly ColumnView view;

        internal GridColumnCollection(ColumnView view)
        {
            this.view = view;
        }

        /// <summary>
        /// The lookup by field name is internal in this stub, so only code inside this assembly can
        /// use it. In DevExpress the same indexer is public.
        /// </summary>
        internal GridColumn this[string fieldName]
        {
            get
            {
                foreach (var c in this)
                {
                    if (string.Equals(c.FieldName, fieldName, StringComparison.OrdinalIgnoreCase))
                    {
                        return c;
                    }
                }
                return null;
            }
        }

        public void AddRange(GridColumn[] columns)
        {
            foreach (var c in columns)
            {
                Add(c);
            }
        }

        protected override void InsertItem(int index, GridColumn item)
        {
            base.InsertItem(index, item);
            item.View = view;
            view.LayoutChanged();
        }

        protected override void RemoveItem(int index)
        {
            this[index].View = null;
            base.RemoveItem(index);
            view.LayoutChanged();
        }

        protected override void ClearItems()
        {
            foreach (var c in this)
            {
                c.View = null;
            }
            base.ClearItems();
            view.LayoutChanged();
        }
    }
}
