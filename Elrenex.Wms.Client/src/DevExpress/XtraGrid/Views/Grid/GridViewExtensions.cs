/*
 * Extension methods for a DevExpress grid view that copy the focused row or cell to the clipboard
 * and size a column to fit its content. Both copy methods take the display text, the value as
 * formatted in the grid, not the raw cell value. The column-sizing overloads differ only in where
 * the column comes from: the caller, or the view's focus.
 */
using System;
using DevExpress.XtraGrid.Columns;
using System.Text;
using System.Windows.Forms;

namespace DevExpress.XtraGrid.Views.Grid
{
    public static class GridViewExtensions
    {
        /// <summary>
        /// 复制整行
        /// </summary>
        /// <param name="view"></param>
        public static void CopyFocusedRow(this GridView view)
        {
            StringBuilder sb = new StringBuilder();
            // Walks view.Columns in collection order and reads each column's display text for the
            // focused row.
            foreach (GridColumn column in view.Columns)
            {
                sb.Append(view.GetFocusedRowCellDisplayText(column));
                // Each value is followed by a tab, so the copied line ends with a trailing tab.
                // Pasting into a spreadsheet spreads the values across cells.
                sb.Append("\t");
            }
            Clipboard.SetText(sb.ToString());
        }

        /// <summary>
        /// 复制单元格
        /// </summary>
        /// <param name="view"></param>
        public static void CopyFocusedCell(this GridView view)
        {
            string focusedDisplayText = view.GetFocusedDisplayText();
            // Clipboard.SetText rejects null or empty text, so an empty cell leaves the clipboard
            // as it was.
            if (!string.IsNullOrEmpty(focusedDisplayText))
            {
                Clipboard.SetText(view.GetFocusedDisplayText());
            }
        }

        /// <summary>
        /// 适应内容列宽
        /// </summary>
        /// <param name="view"></param>
        /// <param name="column"></param>
        public static void BestFitColumn(this GridView view, GridColumn column)
        {
            if (!column.IsNull())
            {
                column.BestFit();
            }
        }

        /// <summary>
        /// 适应内容列宽
        /// </summary>
        /// <param name="view"></param>
        public static void BestFitColumn(this GridView view)
        {
            // FocusedColumn can be null when no column has focus, which is why BestFit runs only
            // behind the IsNull guard.
            GridColumn column = view.FocusedColumn;
            if (!column.IsNull())
            {
                column.BestFit();
            }
        }
    }
}
