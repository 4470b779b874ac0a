// Stand-in for the DevExpress WinForms controls (not the maker's code): GridView, which lays out, paints and handles the input of a grid's rows.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;

namespace DevExpress.XtraGrid.Views.Grid
{
    public class GridView : ColumnView
    {
        private static readonly Color LineColor = Color.FromArgb(218, 218, 218);

        private bool layoutDirty = true;
        private int rowHeight;
        private int headerHeight;
        private int indicatorWidth;
        private int checkWidth;
        private Rectangle area;
        private readonly List<GridColumn> shown = new List<GridColumn>();
        private readonly List<int> lefts = new List<int>();
        private readonly List<int> widths = new List<int>();
        private int totalWidth;
        private int topRow;
        private int scrollX;
        private GridColumn resizing;
        private int resizeStartX;
        private int resizeStartWidth;
        private readonly StringFormat format = new StringFormat(StringFormatFlags.NoWrap) { Trimming = StringTrimming.EllipsisCharacter, LineAlignment = StringAlignment.Center };

        public GridView()
        {
            OptionsView.Changed += (s, e) => LayoutChanged();
        }

        public event RowStyleEventHandler RowStyle;

        public event RowCellCustomDrawEventHandler CustomDrawCell;

        public event RowIndicatorCustomDrawEventHandler CustomDrawRowIndicator;

        public GridOptionsView OptionsView { get; } = new GridOptionsView();

        public GridOptionsSelection OptionsSelection { get; } = new GridOptionsSelection();

        public GridOptionsBehavior OptionsBehavior { get; } = new GridOptionsBehavior();

        public GridOptionsEditForm OptionsEditForm { get; } = new GridOptionsEditForm();

        /// <summary>
        /// Only stored. This view never shows a find panel, while in DevExpress a true value lets
        /// the user open one above the rows.
        /// </summary>
        public GridOptionsFind OptionsFind { get; } = new GridOptionsFind();

        public GridOptionsClipboard OptionsClipboard { get; } = new GridOptionsClipboard();

        public GridViewAppearances PaintAppearance { get; } = new GridViewAppearances();

        /// <summary>
        /// Items are only stored. This view builds no group rows, so no group summary is ever
        /// computed or painted, unlike DevExpress.
        /// </summary>
        public GridGroupSummaryItemCollection GroupSummary { get; } = new GridGroupSummaryItemCollection();

        public DrawFocusRectStyle FocusRectStyle { get; set; } = DrawFocusRectStyle.CellFocus;

        public BorderStyles BorderStyle { get; set; }

        /// <summary>
        /// Only stored. This view draws no detail views, whereas in DevExpress this sets the height
        /// of a master row's detail area.
        /// </summary>
        public int DetailHeight { get; set; } = 350;

        internal override bool IsMultiSelect
        {
            get { return OptionsSelection.MultiSelect; }
        }

        internal override bool CheckBoxSelect
        {
            get { return OptionsSelection.MultiSelectMode == GridMultiSelectMode.CheckBoxRowSelect; }
        }

        internal override bool ViewEditable
        {
            get { return OptionsBehavior.Editable; }
        }

        public void BestFitColumns()
        {
            foreach (var c in VisibleColumns)
            {
                BestFitColumn(c);
            }
        }

        internal override void BestFitColumn(GridColumn column)
        {
            var grid = GridControl;
            if (grid == null || column == null)
            {
                return;
            }
            using (var g = grid.CreateGraphics())
            {
                float width = g.MeasureString(column.Caption ?? "", grid.Font).Width;
                // Measures at most the first 1000 rows and never reads OptionsView.BestFitMode. In
                // DevExpress, BestFitMode decides how the cells are measured.
                int count = Math.Min(RowCount, 1000);
                for (int h = 0; h < count; h++)
                {
                    width = Math.Max(width, g.MeasureString(GetRowCellDisplayText(h, column), grid.Font).Width);
                }
                column.Width = Math.Max(column.MinWidth, (int)Math.Ceiling(width) + 14);
            }
        }

        // ---- layout ----

        internal override void LayoutChanged()
        {
            layoutDirty = true;
            var grid = GridControl;
            if (grid == null || grid.MainView != this)
            {
                return;
            }
            EnsureLayout();
            UpdateEditorBounds();
            grid.Invalidate();
        }

        private void EnsureLayout()
        {
            var grid = GridControl;
            if (!layoutDirty || grid == null)
            {
                return;
            }
            layoutDirty = false;
            var font = grid.Font;
            rowHeight = font.Height + 8;
            headerHeight = OptionsView.ShowColumnHeaders ? rowHeight + 2 : 0;
            indicatorWidth = 0;
            if (OptionsView.ShowIndicator)
            {
                indicatorWidth = 20;
                if (CustomDrawRowIndicator != null)
                {
                    indicatorWidth = Math.Max(30, TextRenderer.MeasureText(Math.Max(RowCount, 9).ToString(), font).Width + 14);
                }
            }
            checkWidth = IsMultiSelectCheckBox ? (OptionsSelection.CheckBoxSelectorColumnWidth > 0 ? OptionsSelection.CheckBoxSelectorColumnWidth : 30) : 0;
            shown.Clear();
            shown.AddRange(VisibleColumns);

            Size client = grid.ClientSize;
            int sbw = SystemInformation.VerticalScrollBarWidth;
            int sbh = SystemInformation.HorizontalScrollBarHeight;
            bool vs = false;
            bool hs = false;
            int fixedWidth = indicatorWidth + checkWidth;
            for (int pass = 0; pass < 3; pass++)
            {
                int w = client.Width - (vs ? sbw : 0);
                int h = client.Height - (hs ? sbh : 0);
                ComputeWidths(Math.Max(0, w - fixedWidth));
                int fullRows = Math.Max(1, (h - headerHeight) / Math.Max(1, rowHeight));
                vs = RowCount > fullRows;
                hs = !OptionsView.ColumnAutoWidth && totalWidth > w - fixedWidth;
            }
            int width = client.Width - (vs ? sbw : 0);
            int height = client.Height - (hs ? sbh : 0);
            ComputeWidths(Math.Max(0, width - fixedWidth));
            area = new Rectangle(0, headerHeight, Math.Max(0, width), Math.Max(0, height - headerHeight));

            int visibleRows = VisibleRowCount;
            topRow = Math.Max(0, Math.Min(topRow, RowCount - visibleRows));
            var v = grid.VScroll;
            v.Visible = vs;
            if (vs)
            {
                v.SetBounds(client.Width - sbw, 0, sbw, height);
                v.Minimum = 0;
                v.Maximum = Math.Max(0, RowCount - 1);
                v.LargeChange = Math.Max(1, visibleRows);
                v.SmallChange = 1;
                v.Value = Math.Min(topRow, Math.Max(0, v.Maximum - v.LargeChange + 1));
            }
            int scrollWidth = Math.Max(1, width - fixedWidth);
            scrollX = hs ? Math.Max(0, Math.Min(scrollX, totalWidth - scrollWidth)) : 0;
            var hbar = grid.HScroll;
            hbar.Visible = hs;
            if (hs)
            {
                hbar.SetBounds(0, client.Height - sbh, width, sbh);
                hbar.Minimum = 0;
                hbar.Maximum = Math.Max(0, totalWidth - 1);
                hbar.LargeChange = scrollWidth;
                hbar.SmallChange = 20;
                hbar.Value = Math.Min(scrollX, Math.Max(0, hbar.Maximum - hbar.LargeChange + 1));
            }
        }

        private void ComputeWidths(int available)
        {
            lefts.Clear();
            widths.Clear();
            int sum = shown.Sum(c => c.Width);
            int x = 0;
            for (int i = 0; i < shown.Count; i++)
            {
                int w = shown[i].Width;
                if (OptionsView.ColumnAutoWidth && sum > 0 && available > 0)
                {
                    w = i == shown.Count - 1 ? available - x : (int)((long)shown[i].Width * available / sum);
                    w = Math.Max(w, Math.Min(shown[i].MinWidth, shown[i].Width));
                }
                lefts.Add(x);
                widths.Add(w);
                x += w;
            }
            totalWidth = x;
        }

        private int FixedWidth
        {
            get { return indicatorWidth + checkWidth; }
        }

        private int VisibleRowCount
        {
            get { return Math.Max(1, area.Height / Math.Max(1, rowHeight)); }
        }

        private int RowTop(int rowHandle)
        {
            return area.Top + (rowHandle - topRow) * rowHeight;
        }

        private Rectangle ColumnRect(int index, int top, int height)
        {
            return new Rectangle(FixedWidth + lefts[index] - scrollX, top, widths[index], height);
        }

        internal override Rectangle GetCellBounds(int rowHandle, GridColumn column)
        {
            EnsureLayout();
            int index = shown.IndexOf(column);
            if (index < 0 || rowHandle < topRow || rowHandle >= topRow + VisibleRowCount || rowHandle >= RowCount)
            {
                return Rectangle.Empty;
            }
            var r = ColumnRect(index, RowTop(rowHandle), rowHeight);
            var clip = new Rectangle(FixedWidth, area.Top, area.Width - FixedWidth, area.Height);
            r.Intersect(clip);
            return r;
        }

        internal override void MakeCellVisible(int rowHandle, GridColumn column)
        {
            EnsureLayout();
            bool changed = false;
            int visibleRows = VisibleRowCount;
            if (rowHandle >= 0 && rowHandle < topRow)
            {
                topRow = rowHandle;
                changed = true;
            }
            else if (rowHandle >= topRow + visibleRows)
            {
                topRow = rowHandle - visibleRows + 1;
                changed = true;
            }
            int index = column == null ? -1 : shown.IndexOf(column);
            int scrollWidth = area.Width - FixedWidth;
            if (index >= 0 && !OptionsView.ColumnAutoWidth && scrollWidth > 0)
            {
                if (lefts[index] < scrollX)
                {
                    scrollX = lefts[index];
                    changed = true;
                }
                else if (lefts[index] + widths[index] > scrollX + scrollWidth)
                {
                    scrollX = Math.Min(lefts[index], lefts[index] + widths[index] - scrollWidth);
                    changed = true;
                }
            }
            if (changed)
            {
                LayoutChanged();
            }
        }

        internal override void ResetScroll()
        {
            topRow = 0;
            scrollX = 0;
        }

        internal override void OnScrollBar()
        {
            var grid = GridControl;
            if (grid == null)
            {
                return;
            }
            topRow = grid.VScroll.Visible ? grid.VScroll.Value : 0;
            scrollX = grid.HScroll.Visible ? grid.HScroll.Value : 0;
            UpdateEditorBounds();
            grid.Invalidate();
        }

        // ---- painting ----

        internal override void Paint(Graphics g)
        {
            var grid = GridControl;
            if (Columns.Count == 0)
            {
                EnsureColumns();
            }
            EnsureLayout();
            g.Clear(Color.White);
            var font = grid.Font;
            using (var line = new Pen(LineColor))
            {
                PaintHeader(g, font, line);
                int last = Math.Min(RowCount, topRow + VisibleRowCount + 1);
                for (int h = topRow; h < last; h++)
                {
                    PaintRow(g, font, line, h);
                }
            }
            if (BorderStyle != BorderStyles.NoBorder)
            {
                ControlPaint.DrawBorder(g, grid.ClientRectangle, Color.FromArgb(190, 190, 190), ButtonBorderStyle.Solid);
            }
        }

        private void PaintHeader(Graphics g, Font font, Pen line)
        {
            if (headerHeight <= 0)
            {
                return;
            }
            var header = PaintAppearance.HeaderPanel;
            using (var back = new SolidBrush(header.BackColor))
            {
                g.FillRectangle(back, 0, 0, area.Width, headerHeight);
            }
            g.DrawLine(line, 0, headerHeight - 1, area.Width, headerHeight - 1);
            if (indicatorWidth > 0)
            {
                g.DrawLine(line, indicatorWidth - 1, 0, indicatorWidth - 1, headerHeight);
            }
            if (checkWidth > 0)
            {
                var r = new Rectangle(indicatorWidth, 0, checkWidth, headerHeight);
                bool all = RowCount > 0 && SelectedCount >= RowCount;
                DrawCheck(g, r, all ? ButtonState.Checked : ButtonState.Normal);
                g.DrawLine(line, r.Right - 1, 0, r.Right - 1, headerHeight);
            }
            var state = g.Save();
            g.SetClip(new Rectangle(FixedWidth, 0, Math.Max(0, area.Width - FixedWidth), headerHeight));
            for (int i = 0; i < shown.Count; i++)
            {
                var c = shown[i];
                var r = ColumnRect(i, 0, headerHeight);
                if (r.Right < FixedWidth || r.Left > area.Width)
                {
                    continue;
                }
                var app = c.AppearanceHeader;
                if (app.Options.UseBackColor)
                {
                    using (var b = new SolidBrush(app.BackColor))
                    {
                        g.FillRectangle(b, r);
                    }
                }
                Color fore = app.Options.UseForeColor ? app.ForeColor : header.ForeColor;
                var f = app.Options.UseFont && app.Font != null ? app.Font : font;
                format.Alignment = StringAlignment.Near;
                var text = new Rectangle(r.Left + 4, r.Top, r.Width - 8, r.Height);
                using (var b = new SolidBrush(fore))
                {
                    g.DrawString(c.Caption ?? "", f, b, text, format);
                }
                g.DrawLine(line, r.Right - 1, 0, r.Right - 1, headerHeight);
            }
            g.Restore(state);
        }

        private void PaintRow(Graphics g, Font font, Pen line, int h)
        {
            var grid = GridControl;
            int top = RowTop(h);
            bool focusedRow = h == FocusedRowHandle;
            bool selected = IsMultiSelect && IsRowSelected(h);
            bool gridFocused = grid.ContainsFocus;
            var rowApp = new AppearanceObject();
            rowApp.Assign(PaintAppearance.Row);
            if (selected)
            {
                rowApp.Assign(PaintAppearance.SelectedRow);
            }
            if (focusedRow)
            {
                rowApp.Assign(PaintAppearance.FocusedRow);
            }
            // RowStyle runs after the selected and focused appearances are applied, so a handler's
            // colours also show on focused and selected rows. In DevExpress those appearances win
            // over the handler unless its args set HighPriority, which these args don't have.
            RowStyle?.Invoke(this, new RowStyleEventArgs(h, rowApp));

            // indicator and check box
            if (indicatorWidth > 0)
            {
                var r = new Rectangle(0, top, indicatorWidth, rowHeight);
                var indApp = new AppearanceObject();
                indApp.Assign(PaintAppearance.HeaderPanel);
                var info = new IndicatorObjectInfoArgs(true);
                var e = new RowIndicatorCustomDrawEventArgs(h, indApp, info, r);
                // Handled, as set by the handler, is never read. The indicator is still filled,
                // and its text or arrow is still drawn. In DevExpress, Handled = true skips that
                // default painting and leaves it to the handler.
                CustomDrawRowIndicator?.Invoke(this, e);
                using (var b = new SolidBrush(indApp.BackColor))
                {
                    g.FillRectangle(b, r);
                }
                if (!string.IsNullOrEmpty(info.DisplayText))
                {
                    format.Alignment = StringAlignment.Center;
                    using (var b = new SolidBrush(indApp.ForeColor))
                    {
                        g.DrawString(info.DisplayText, font, b, r, format);
                    }
                }
                else if (focusedRow)
                {
                    int cx = r.Left + r.Width / 2;
                    int cy = r.Top + r.Height / 2;
                    g.FillPolygon(Brushes.Black, new[] { new Point(cx - 3, cy - 5), new Point(cx + 3, cy), new Point(cx - 3, cy + 5) });
                }
                g.DrawLine(line, r.Right - 1, r.Top, r.Right - 1, r.Bottom);
                g.DrawLine(line, r.Left, r.Bottom - 1, r.Right, r.Bottom - 1);
            }
            if (checkWidth > 0)
            {
                var r = new Rectangle(indicatorWidth, top, checkWidth, rowHeight);
                using (var b = new SolidBrush(rowApp.BackColor))
                {
                    g.FillRectangle(b, r);
                }
                DrawCheck(g, r, selected ? ButtonState.Checked : ButtonState.Normal);
                g.DrawLine(line, r.Right - 1, r.Top, r.Right - 1, r.Bottom);
                g.DrawLine(line, r.Left, r.Bottom - 1, r.Right, r.Bottom - 1);
            }

            var state = g.Save();
            g.SetClip(new Rectangle(FixedWidth, area.Top, Math.Max(0, area.Width - FixedWidth), area.Height));
            var focusedColumn = FocusedColumn;
            for (int i = 0; i < shown.Count; i++)
            {
                var c = shown[i];
                var r = ColumnRect(i, top, rowHeight);
                if (r.Right < FixedWidth || r.Left > area.Width)
                {
                    continue;
                }
                object value = GetRowCellValue(h, c);
                string text = GetRowCellDisplayText(h, c);
                var app = new AppearanceObject();
                app.Assign(rowApp);
                bool focusedCell = focusedRow && c == focusedColumn && gridFocused && OptionsSelection.EnableAppearanceFocusedCell
                    && FocusRectStyle != DrawFocusRectStyle.RowFocus && FocusRectStyle != DrawFocusRectStyle.RowFullFocus;
                if (focusedCell)
                {
                    app.Assign(PaintAppearance.FocusedCell);
                }
                var e = new RowCellCustomDrawEventArgs(h, c, app, r, value, text);
                CustomDrawCell?.Invoke(this, e);
                // The cell background and its grid lines are painted even when a CustomDrawCell
                // handler sets Handled. Only the text or check box is skipped. In DevExpress,
                // Handled = true leaves the whole cell to the handler.
                using (var b = new SolidBrush(app.BackColor.IsEmpty ? Color.White : app.BackColor))
                {
                    g.FillRectangle(b, r);
                }
                if (!e.Handled)
                {
                    if (value is bool flag && c.ColumnEdit == null)
                    {
                        DrawCheck(g, r, flag ? ButtonState.Checked : ButtonState.Normal);
                    }
                    else
                    {
                        format.Alignment = Align(app, value);
                        var f = app.Options.UseFont && app.Font != null ? app.Font : font;
                        using (var b = new SolidBrush(app.ForeColor.IsEmpty ? Color.Black : app.ForeColor))
                        {
                            g.DrawString(e.DisplayText ?? "", f, b, new Rectangle(r.Left + 3, r.Top, r.Width - 6, r.Height), format);
                        }
                    }
                }
                g.DrawLine(line, r.Right - 1, r.Top, r.Right - 1, r.Bottom);
                g.DrawLine(line, r.Left, r.Bottom - 1, r.Right, r.Bottom - 1);
                if (focusedRow && c == focusedColumn && gridFocused && FocusRectStyle == DrawFocusRectStyle.CellFocus)
                {
                    ControlPaint.DrawFocusRectangle(g, new Rectangle(r.Left + 1, r.Top + 1, r.Width - 3, r.Height - 3));
                }
            }
            g.Restore(state);
            if (focusedRow && gridFocused && FocusRectStyle != DrawFocusRectStyle.None && FocusRectStyle != DrawFocusRectStyle.CellFocus)
            {
                int right = Math.Min(area.Width, FixedWidth + totalWidth - scrollX) - 1;
                using (var pen = new Pen(Color.FromArgb(90, 140, 210)) { DashStyle = DashStyle.Dot })
                {
                    g.DrawRectangle(pen, FixedWidth, top, Math.Max(0, right - FixedWidth), rowHeight - 2);
                }
            }
        }

        private static StringAlignment Align(AppearanceObject app, object value)
        {
            switch (app.TextOptions.HAlignment)
            {
                case HorzAlignment.Near:
                    return StringAlignment.Near;
                case HorzAlignment.Center:
                    return StringAlignment.Center;
                case HorzAlignment.Far:
                    return StringAlignment.Far;
            }
            return value is decimal || value is double || value is float || value is int || value is long || value is short ? StringAlignment.Far : StringAlignment.Near;
        }

        private static void DrawCheck(Graphics g, Rectangle cell, ButtonState state)
        {
            int size = Math.Min(13, Math.Min(cell.Width, cell.Height) - 2);
            if (size <= 0)
            {
                return;
            }
            var r = new Rectangle(cell.Left + (cell.Width - size) / 2, cell.Top + (cell.Height - size) / 2, size, size);
            ControlPaint.DrawCheckBox(g, r, state | ButtonState.Flat);
        }

        // ---- input ----

        private enum Hit
        {
            None,
            HeaderCheck,
            Header,
            HeaderEdge,
            Indicator,
            RowCheck,
            Cell
        }

        private Hit HitTest(Point p, out int rowHandle, out GridColumn column)
        {
            EnsureLayout();
            rowHandle = -1;
            column = null;
            if (p.X >= area.Width)
            {
                return Hit.None;
            }
            if (p.Y < headerHeight)
            {
                if (p.X >= indicatorWidth && p.X < FixedWidth)
                {
                    return Hit.HeaderCheck;
                }
                for (int i = 0; i < shown.Count; i++)
                {
                    var r = ColumnRect(i, 0, headerHeight);
                    if (p.X >= FixedWidth && Math.Abs(p.X - r.Right) <= 3)
                    {
                        column = shown[i];
                        return Hit.HeaderEdge;
                    }
                    if (p.X >= FixedWidth && r.Contains(p))
                    {
                        column = shown[i];
                        return Hit.Header;
                    }
                }
                return Hit.None;
            }
            if (p.Y >= area.Bottom)
            {
                return Hit.None;
            }
            // Row handles here are only the data rows 0 to RowCount - 1. DevExpress also gives
            // group rows negative handles, but this view never creates group rows.
            int h = topRow + (p.Y - area.Top) / Math.Max(1, rowHeight);
            if (h >= RowCount)
            {
                return Hit.None;
            }
            rowHandle = h;
            if (p.X < indicatorWidth)
            {
                return Hit.Indicator;
            }
            if (p.X < FixedWidth)
            {
                return Hit.RowCheck;
            }
            for (int i = 0; i < shown.Count; i++)
            {
                var r = ColumnRect(i, RowTop(h), rowHeight);
                if (p.X >= r.Left && p.X < r.Right)
                {
                    column = shown[i];
                    return Hit.Cell;
                }
            }
            return Hit.Indicator;
        }

        // The row handle at a point of the grid, or -1 off the rows.
        internal int CalcRowHandle(Point p)
        {
            var hit = HitTest(p, out int h, out _);
            return hit == Hit.Cell || hit == Hit.Indicator || hit == Hit.RowCheck ? h : -1;
        }

        internal override void ProcessMouseDown(MouseEventArgs e)
        {
            var hit = HitTest(e.Location, out int h, out GridColumn column);
            switch (hit)
            {
                case Hit.HeaderEdge:
                    if (e.Button == MouseButtons.Left)
                    {
                        resizing = column;
                        resizeStartX = e.X;
                        resizeStartWidth = widths[shown.IndexOf(column)];
                    }
                    break;
                case Hit.HeaderCheck:
                    if (e.Button == MouseButtons.Left && IsMultiSelectCheckBox)
                    {
                        if (RowCount > 0 && SelectedCount >= RowCount)
                        {
                            ClearSelection();
                        }
                        else
                        {
                            SelectAll();
                        }
                    }
                    break;
                case Hit.Indicator:
                    FocusedRowHandle = h;
                    break;
                case Hit.RowCheck:
                    FocusedRowHandle = h;
                    if (e.Button == MouseButtons.Left && FocusedRowHandle == h)
                    {
                        ToggleRowSelection(h);
                    }
                    break;
                case Hit.Cell:
                    FocusedRowHandle = h;
                    if (FocusedRowHandle != h)
                    {
                        break;
                    }
                    FocusedColumn = column;
                    if (e.Button != MouseButtons.Left)
                    {
                        break;
                    }
                    if (IsMultiSelect)
                    {
                        if ((Control.ModifierKeys & Keys.Control) != 0)
                        {
                            ToggleRowSelection(h);
                        }
                        else if (!(IsRowSelected(h) && SelectedCount == 1))
                        {
                            ClearSelection();
                            SelectRow(h);
                        }
                    }
                    if (CanEdit(column) && e.Clicks == 1 && FocusedColumn == column)
                    {
                        ShowEditor();
                    }
                    break;
            }
        }

        internal override void ProcessMouseMove(MouseEventArgs e)
        {
            var grid = GridControl;
            if (resizing != null)
            {
                int w = Math.Max(resizing.MinWidth, resizeStartWidth + e.X - resizeStartX);
                if (OptionsView.ColumnAutoWidth)
                {
                    // Widths are shares of the grid's width here: scale the share to the new width.
                    int index = shown.IndexOf(resizing);
                    if (index >= 0 && widths[index] > 0)
                    {
                        resizing.Width = Math.Max(1, resizing.Width * w / Math.Max(1, widths[index]));
                    }
                }
                else
                {
                    resizing.Width = w;
                }
                return;
            }
            if (e.Button == MouseButtons.None)
            {
                var hit = HitTest(e.Location, out _, out _);
                grid.Cursor = hit == Hit.HeaderEdge ? Cursors.VSplit : Cursors.Default;
            }
        }

        internal override void ProcessMouseUp(MouseEventArgs e)
        {
            resizing = null;
        }

        internal override void ProcessMouseWheel(MouseEventArgs e)
        {
            EnsureLayout();
            int maxTop = Math.Max(0, RowCount - VisibleRowCount);
            int next = Math.Max(0, Math.Min(maxTop, topRow - Math.Sign(e.Delta) * 3));
            if (next != topRow)
            {
                topRow = next;
                LayoutChanged();
            }
        }

        internal override void ProcessKeyDown(KeyEventArgs e)
        {
            RaiseKeyDown(e);
            if (e.Handled || RowCount == 0 && e.KeyCode != Keys.Escape)
            {
                return;
            }
            int h = FocusedRowHandle;
            var cols = VisibleColumns;
            int ci = cols.IndexOf(FocusedColumn);
            switch (e.KeyCode)
            {
                case Keys.Down:
                    FocusedRowHandle = Math.Min(RowCount - 1, h + 1);
                    break;
                case Keys.Up:
                    FocusedRowHandle = Math.Max(0, h - 1);
                    break;
                case Keys.PageDown:
                    FocusedRowHandle = Math.Min(RowCount - 1, h + VisibleRowCount);
                    break;
                case Keys.PageUp:
                    FocusedRowHandle = Math.Max(0, h - VisibleRowCount);
                    break;
                case Keys.Home:
                    if (e.Control || cols.Count == 0)
                    {
                        FocusedRowHandle = 0;
                    }
                    else
                    {
                        FocusedColumn = cols[0];
                    }
                    break;
                case Keys.End:
                    if (e.Control || cols.Count == 0)
                    {
                        FocusedRowHandle = RowCount - 1;
                    }
                    else
                    {
                        FocusedColumn = cols[cols.Count - 1];
                    }
                    break;
                case Keys.Left:
                    if (ci > 0)
                    {
                        FocusedColumn = cols[ci - 1];
                    }
                    break;
                case Keys.Right:
                    if (ci >= 0 && ci < cols.Count - 1)
                    {
                        FocusedColumn = cols[ci + 1];
                    }
                    break;
                case Keys.Enter:
                case Keys.F2:
                    ShowEditor();
                    break;
                case Keys.Space:
                    if (IsMultiSelectCheckBox && h >= 0 && !CanEdit(FocusedColumn))
                    {
                        ToggleRowSelection(h);
                        e.SuppressKeyPress = true;
                    }
                    break;
                case Keys.A:
                    if (e.Control && IsMultiSelect)
                    {
                        SelectAll();
                    }
                    break;
                case Keys.C:
                    if (e.Control)
                    {
                        // Ctrl+C puts only the GetFocusedDisplayText text on the clipboard and
                        // never reads OptionsClipboard. DevExpress copies the selected rows or
                        // cells, formatted as OptionsClipboard says.
                        string text = GetFocusedDisplayText();
                        if (!string.IsNullOrEmpty(text))
                        {
                            Clipboard.SetText(text);
                        }
                    }
                    break;
                default:
                    return;
            }
            e.Handled = true;
        }

        internal override void ProcessKeyPress(KeyPressEventArgs e)
        {
            if (char.IsControl(e.KeyChar) || (e.KeyChar == ' ' && IsMultiSelectCheckBox && !CanEdit(FocusedColumn)))
            {
                return;
            }
            if (FocusedRowHandle >= 0 && CanEdit(FocusedColumn))
            {
                BeginEditWithChar(e.KeyChar);
                e.Handled = true;
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                format.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
