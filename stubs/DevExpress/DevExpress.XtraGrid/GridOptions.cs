// Stand-in for the DevExpress WinForms controls (not the maker's code): the option objects, enums and event args of DevExpress.XtraGrid.Views.Grid.
using System;
using System.Collections.ObjectModel;
using System.Drawing;
using DevExpress.Export;
using DevExpress.Utils;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;

namespace DevExpress.XtraGrid.Views.Grid
{
    public enum DrawFocusRectStyle
    {
        None,
        CellFocus,
        RowFocus,
        RowFullFocus
    }

    public enum GridBestFitMode
    {
        Default,
        Fast,
        Full
    }

    public enum GridMultiSelectMode
    {
        RowSelect,
        CellSelect,
        CheckBoxRowSelect
    }

    public class GridOptionsBehavior
    {
        public bool Editable { get; set; } = true;
    }

    public class GridOptionsClipboard
    {
        public ClipboardMode ClipboardMode { get; set; }

        public DefaultBoolean CopyColumnHeaders { get; set; } = DefaultBoolean.Default;
    }

    public class GridOptionsEditForm
    {
        public int PopupEditFormWidth { get; set; } = 800;
    }

    public class GridOptionsFind
    {
        public bool AllowFindPanel { get; set; } = true;
    }

    public class GridOptionsSelection
    {
        public bool MultiSelect { get; set; }

        public GridMultiSelectMode MultiSelectMode { get; set; }

        public int CheckBoxSelectorColumnWidth { get; set; }

        public bool EnableAppearanceFocusedCell { get; set; } = true;

        /// <summary>
        /// Not read by this stub's GridView, which keeps the focused and selected row colours when
        /// the grid loses focus. In DevExpress the default value of true hides them then.
        /// </summary>
        public bool EnableAppearanceHideSelection { get; set; } = true;

        /// <summary>
        /// Only stored. The stub's GridView paints no hot-tracked row, while in DevExpress True
        /// highlights the row under the mouse.
        /// </summary>
        public DefaultBoolean EnableAppearanceHotTrackedRow { get; set; } = DefaultBoolean.Default;

        public bool UseIndicatorForSelection { get; set; } = true;

        public DefaultBoolean ShowCheckBoxSelectorInPrintExport { get; set; } = DefaultBoolean.Default;
    }

    // The group panel and filter panel are not drawn; ShowColumnHeaders, ShowIndicator and
    // ColumnAutoWidth shape the grid.
    public class GridOptionsView
    {
        internal event EventHandler Changed;

        private bool showColumnHeaders = true;
        private bool columnAutoWidth = true;
        private bool showIndicator = true;

        public bool ShowGroupPanel { get; set; } = true;

        public ShowFilterPanelMode ShowFilterPanelMode { get; set; }

        public GridBestFitMode BestFitMode { get; set; }

        public bool ShowColumnHeaders
        {
            get { return showColumnHeaders; }
            set { showColumnHeaders = value; Changed?.Invoke(this, EventArgs.Empty); }
        }

        public bool ColumnAutoWidth
        {
            get { return columnAutoWidth; }
            set { columnAutoWidth = value; Changed?.Invoke(this, EventArgs.Empty); }
        }

        public bool ShowIndicator
        {
            get { return showIndicator; }
            set { showIndicator = value; Changed?.Invoke(this, EventArgs.Empty); }
        }
    }

    public class GridGroupSummaryItemCollection : Collection<GridSummaryItem>
    {
        public void AddRange(GridSummaryItem[] items)
        {
            foreach (var item in items)
            {
                Add(item);
            }
        }
    }

    public class GridViewAppearances
    {
        /// <summary>
        /// These colours are fixed here, whereas DevExpress computes PaintAppearance from the
        /// active skin and the view's Appearance settings.
        /// </summary>
        internal GridViewAppearances()
        {
            FocusedRow.BackColor = Color.FromArgb(204, 226, 252);
            FocusedRow.ForeColor = Color.Black;
            SelectedRow.BackColor = Color.FromArgb(230, 240, 252);
            SelectedRow.ForeColor = Color.Black;
            FocusedCell.BackColor = Color.FromArgb(176, 208, 246);
            FocusedCell.ForeColor = Color.Black;
            Row.BackColor = Color.White;
            Row.ForeColor = Color.Black;
            HeaderPanel.BackColor = Color.FromArgb(240, 240, 240);
            HeaderPanel.ForeColor = Color.Black;
        }

        public AppearanceObject FocusedRow { get; } = new AppearanceObject();

        internal AppearanceObject FocusedCell { get; } = new AppearanceObject();

        internal AppearanceObject SelectedRow { get; } = new AppearanceObject();

        internal AppearanceObject Row { get; } = new AppearanceObject();

        internal AppearanceObject HeaderPanel { get; } = new AppearanceObject();
    }

    public class RowStyleEventArgs : EventArgs
    {
        public RowStyleEventArgs(int rowHandle, AppearanceObject appearance)
        {
            RowHandle = rowHandle;
            Appearance = appearance;
        }

        public int RowHandle { get; }

        public AppearanceObject Appearance { get; }
    }

    public delegate void RowStyleEventHandler(object sender, RowStyleEventArgs e);

    public class RowIndicatorCustomDrawEventArgs : EventArgs
    {
        public RowIndicatorCustomDrawEventArgs(int rowHandle, AppearanceObject appearance, IndicatorObjectInfoArgs info, Rectangle bounds)
        {
            RowHandle = rowHandle;
            Appearance = appearance;
            Info = info;
            Bounds = bounds;
        }

        public int RowHandle { get; }

        public AppearanceObject Appearance { get; }

        public IndicatorObjectInfoArgs Info { get; }

        public Rectangle Bounds { get; }

        public bool Handled { get; set; }
    }

    public delegate void RowIndicatorCustomDrawEventHandler(object sender, RowIndicatorCustomDrawEventArgs e);
}

namespace DevExpress.XtraGrid.Views.Grid.ViewInfo
{
    public class IndicatorObjectInfoArgs
    {
        public IndicatorObjectInfoArgs(bool isRowIndicator)
        {
            IsRowIndicator = isRowIndicator;
        }

        public bool IsRowIndicator { get; }

        public string DisplayText { get; set; } = "";
    }
}

namespace DevExpress.XtraGrid.Views.Layout.ViewInfo
{
    // Only the namespace is needed (ShipperView imports it).
    internal static class LayoutViewInfoNamespace
    {
    }
}
