// Stand-in for the DevExpress WinForms controls (not the maker's code): the grid look-up editor (a look-up whose drop-down is a GridView) and its repository item.
using System;
using System.Collections;
using System.Drawing;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;

namespace DevExpress.XtraEditors.Repository
{
    public class RepositoryItemGridLookUpEdit : RepositoryItemLookUpEditBase
    {
        private GridView popupView;

        public GridView PopupView
        {
            get
            {
                if (popupView == null)
                {
                    popupView = new GridView();
                }
                return popupView;
            }
            set { popupView = value; }
        }

        public GridLookUpSearchMode SearchMode { get; set; }

        public event LookUpEditAutoSuggestEventHandler AutoSuggest;

        public override BaseEdit CreateEditor()
        {
            var editor = new GridLookUpEdit();
            editor.AttachProperties(this);
            return editor;
        }

        internal void RaiseAutoSuggest(object sender, LookUpEditAutoSuggestEventArgs e)
        {
            AutoSuggest?.Invoke(sender, e);
        }
    }
}

namespace DevExpress.XtraEditors
{
    // Typing with SearchMode AutoSuggest raises AutoSuggest after a short pause (or at once on
    // Enter); the rows the handler's QuerySuggestions task returns become the DataSource and are
    // offered in the drop-down. Enter picks the row whose display text is the typed text, or the
    // only row offered.
    public class GridLookUpEditBase : LookUpEditBase
    {
        private GridControl popupGrid;
        private Timer suggestTimer;
        private bool programmaticText;
        private bool keepTypedText;
        private int queryId;

        public new RepositoryItemGridLookUpEdit Properties
        {
            get { return (RepositoryItemGridLookUpEdit)base.Properties; }
        }

        public event LookUpEditAutoSuggestEventHandler AutoSuggest
        {
            add { Properties.AutoSuggest += value; }
            remove { Properties.AutoSuggest -= value; }
        }

        public object GetSelectedDataRow()
        {
            return Properties.GetRowByKeyValue(EditValue);
        }

        protected override RepositoryItem CreateRepositoryItem()
        {
            return new RepositoryItemGridLookUpEdit();
        }

        protected override void UpdateDisplayText()
        {
            if (keepTypedText)
            {
                return;
            }
            programmaticText = true;
            try
            {
                base.UpdateDisplayText();
            }
            finally
            {
                programmaticText = false;
            }
        }

        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);
            if (programmaticText || Properties.SearchMode != GridLookUpSearchMode.AutoSuggest || !ContainsFocus)
            {
                return;
            }
            if (suggestTimer == null)
            {
                suggestTimer = new Timer { Interval = 350 };
                suggestTimer.Tick += (s, a) =>
                {
                    suggestTimer.Stop();
                    Suggest(Text, false);
                };
            }
            suggestTimer.Stop();
            if (Text.Length > 0)
            {
                suggestTimer.Start();
            }
        }

        private async void Suggest(string text, bool pick)
        {
            var args = new LookUpEditAutoSuggestEventArgs(text);
            Properties.RaiseAutoSuggest(this, args);
            int id = ++queryId;
            if (args.QuerySuggestions != null)
            {
                ICollection rows;
                try
                {
                    rows = await args.QuerySuggestions;
                }
                catch (Exception)
                {
                    return;
                }
                if (id != queryId || IsDisposed)
                {
                    return;
                }
                keepTypedText = true;
                try
                {
                    Properties.DataSource = rows;
                }
                finally
                {
                    keepTypedText = false;
                }
            }
            if (pick && TryPick(text))
            {
                return;
            }
            if (!ContainsFocus && !IsPopupOpen)
            {
                return;
            }
            if (IsPopupOpen)
            {
                FillPopup();
            }
            else if (Properties.GetDataSourceRows().Count > 0)
            {
                ShowPopup();
            }
        }

        // Selects the row whose display text is the text, or the only row there is.
        private bool TryPick(string text)
        {
            var rows = Properties.GetDataSourceRows();
            object match = null;
            foreach (var row in rows)
            {
                if (string.Equals(Properties.GetRowDisplayText(row), text, StringComparison.CurrentCultureIgnoreCase))
                {
                    match = row;
                    break;
                }
            }
            if (match == null && rows.Count == 1)
            {
                match = rows[0];
            }
            if (match == null)
            {
                return false;
            }
            if (IsPopupOpen)
            {
                CancelPopup();
            }
            EditValue = Properties.GetKeyValue(match);
            UpdateDisplayText();
            return true;
        }

        protected override void OnEditorKeyDown(KeyEventArgs e)
        {
            var view = Properties.PopupView;
            if (IsPopupOpen && !e.Alt && (e.KeyCode == Keys.Up || e.KeyCode == Keys.Down || e.KeyCode == Keys.PageUp || e.KeyCode == Keys.PageDown))
            {
                int step = e.KeyCode == Keys.Up ? -1 : e.KeyCode == Keys.Down ? 1 : e.KeyCode == Keys.PageUp ? -10 : 10;
                if (view.RowCount > 0)
                {
                    view.FocusedRowHandle = Math.Max(0, Math.Min(view.RowCount - 1, view.FocusedRowHandle + step));
                }
                e.Handled = true;
                return;
            }
            if (!IsPopupOpen && e.KeyCode == Keys.Enter && Properties.SearchMode == GridLookUpSearchMode.AutoSuggest
                && Text.Length > 0 && Text != Properties.GetDisplayText(EditValue))
            {
                suggestTimer?.Stop();
                Suggest(Text, true);
                e.Handled = true;
                e.SuppressKeyPress = true;
                return;
            }
            base.OnEditorKeyDown(e);
        }

        protected override Control GetPopupControl()
        {
            if (popupGrid == null)
            {
                popupGrid = new GridControl { Visible = false, TabStop = false };
                popupGrid.MouseClick += (s, e) =>
                {
                    if (e.Button == MouseButtons.Left && Properties.PopupView.CalcRowHandle(e.Location) >= 0)
                    {
                        ClosePopup();
                    }
                };
            }
            var view = Properties.PopupView;
            view.OptionsBehavior.Editable = false;
            if (popupGrid.MainView != view)
            {
                popupGrid.MainView = view;
            }
            popupGrid.Font = Font;
            FillPopup();
            return popupGrid;
        }

        private void FillPopup()
        {
            if (popupGrid == null)
            {
                return;
            }
            var view = Properties.PopupView;
            popupGrid.DataSource = Properties.DataSource;
            int focus = view.RowCount > 0 ? 0 : -1;
            for (int h = 0; h < view.RowCount; h++)
            {
                if (Equals(Properties.GetKeyValue(view.GetRow(h)), EditValue))
                {
                    focus = h;
                    break;
                }
            }
            view.FocusedRowHandle = focus;
        }

        protected override Size GetPopupSize(Control content)
        {
            var size = Properties.PopupFormSize;
            int rows = Math.Max(3, Math.Min(10, Properties.PopupView.RowCount));
            int height = (Font.Height + 8) * (rows + 1) + 6;
            return new Size(Math.Max(Width, size.Width), size.Height > 0 ? size.Height : height);
        }

        protected override object GetPopupEditValue(PopupCloseMode mode)
        {
            var row = Properties.PopupView.GetFocusedRow();
            if (mode != PopupCloseMode.Cancel && row != null)
            {
                return Properties.GetKeyValue(row);
            }
            return EditValue;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                suggestTimer?.Dispose();
                popupGrid?.Dispose();
            }
            base.Dispose(disposing);
        }
    }

    public class GridLookUpEdit : GridLookUpEditBase
    {
    }
}
