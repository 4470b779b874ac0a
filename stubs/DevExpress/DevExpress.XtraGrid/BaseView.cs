// Stand-in for the DevExpress WinForms controls (not the maker's code): the base view and the event args/delegates of DevExpress.XtraGrid.Views.Base.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraGrid.Columns;

namespace DevExpress.XtraGrid.Views.Base
{
    public enum ShowFilterPanelMode
    {
        Default,
        ShowAlways,
        Never
    }

    // A view shows the data of its GridControl; events are raised with the view as sender.
    public abstract class BaseView : Component, ISupportInitialize
    {
        private GridControl gridControl;
        private int initCount;

        public string Name { get; set; }

        public GridControl GridControl
        {
            get { return gridControl; }
            set
            {
                if (gridControl == value)
                {
                    return;
                }
                gridControl = value;
                if (value != null && value.MainView != this)
                {
                    value.MainView = this;
                }
            }
        }

        public event KeyEventHandler KeyDown;

        public event EventHandler Click;

        public event EventHandler DoubleClick;

        public bool Focus()
        {
            return gridControl != null && gridControl.Focus();
        }

        internal bool IsInitializing
        {
            get { return initCount > 0; }
        }

        public virtual void BeginInit()
        {
            initCount++;
        }

        public virtual void EndInit()
        {
            if (initCount > 0)
            {
                initCount--;
            }
            LayoutChanged();
        }

        internal virtual void Attach()
        {
            OnDataSourceChanged();
        }

        internal virtual void Detach(GridControl control)
        {
            if (gridControl == control)
            {
                gridControl = null;
            }
        }

        internal abstract void OnDataSourceChanged();

        internal abstract void LayoutChanged();

        internal abstract void Paint(Graphics g);

        internal virtual void ProcessKeyDown(KeyEventArgs e)
        {
            RaiseKeyDown(e);
        }

        internal virtual void ProcessKeyPress(KeyPressEventArgs e)
        {
        }

        internal virtual void ProcessMouseDown(MouseEventArgs e)
        {
        }

        internal virtual void ProcessMouseMove(MouseEventArgs e)
        {
        }

        internal virtual void ProcessMouseUp(MouseEventArgs e)
        {
        }

        internal virtual void ProcessMouseWheel(MouseEventArgs e)
        {
        }

        internal void RaiseKeyDown(KeyEventArgs e)
        {
            KeyDown?.Invoke(this, e);
        }

        internal void RaiseClick()
        {
            Click?.Invoke(this, EventArgs.Empty);
        }

        internal void RaiseDoubleClick()
        {
            DoubleClick?.Invoke(this, EventArgs.Empty);
        }
    }

    public class FocusedRowChangedEventArgs : EventArgs
    {
        public FocusedRowChangedEventArgs(int prevFocusedRowHandle, int focusedRowHandle)
        {
            PrevFocusedRowHandle = prevFocusedRowHandle;
            FocusedRowHandle = focusedRowHandle;
        }

        public int PrevFocusedRowHandle { get; }

        public int FocusedRowHandle { get; }
    }

    public delegate void FocusedRowChangedEventHandler(object sender, FocusedRowChangedEventArgs e);

    public class CellValueChangedEventArgs : EventArgs
    {
        public CellValueChangedEventArgs(int rowHandle, GridColumn column, object value)
        {
            RowHandle = rowHandle;
            Column = column;
            Value = value;
        }

        public int RowHandle { get; }

        public GridColumn Column { get; }

        public object Value { get; }
    }

    public delegate void CellValueChangedEventHandler(object sender, CellValueChangedEventArgs e);

    public class CustomColumnDisplayTextEventArgs : EventArgs
    {
        public CustomColumnDisplayTextEventArgs(int rowHandle, GridColumn column, object value, string displayText)
        {
            RowHandle = rowHandle;
            Column = column;
            Value = value;
            DisplayText = displayText;
        }

        public int RowHandle { get; }

        public GridColumn Column { get; }

        public object Value { get; }

        public string DisplayText { get; set; }
    }

    public delegate void CustomColumnDisplayTextEventHandler(object sender, CustomColumnDisplayTextEventArgs e);

    public class RowCellCustomDrawEventArgs : EventArgs
    {
        /// <summary>
        /// These args carry no Graphics or cache to draw with, unlike DevExpress's
        /// RowCellCustomDrawEventArgs. A handler here can only change DisplayText or set Handled.
        /// </summary>
        public RowCellCustomDrawEventArgs(int rowHandle, GridColumn column, AppearanceObject appearance, Rectangle bounds, object cellValue, string displayText)
        {
            RowHandle = rowHandle;
            Column = column;
            Appearance = appearance;
            Bounds = bounds;
            CellValue = cellValue;
            DisplayText = displayText;
        }

        public int RowHandle { get; }

        public GridColumn Column { get; }

        public AppearanceObject Appearance { get; }

        public Rectangle Bounds { get; }

        public object CellValue { get; }

        public string DisplayText { get; set; }

        public bool Handled { get; set; }
    }

    public delegate void RowCellCustomDrawEventHandler(object sender, RowCellCustomDrawEventArgs e);

    public class ValidateRowEventArgs : EventArgs
    {
        public ValidateRowEventArgs(int rowHandle, object row)
        {
            RowHandle = rowHandle;
            Row = row;
        }

        public int RowHandle { get; }

        public object Row { get; }

        public bool Valid { get; set; } = true;

        public string ErrorText { get; set; } = "";
    }

    public delegate void ValidateRowEventHandler(object sender, ValidateRowEventArgs e);
}
