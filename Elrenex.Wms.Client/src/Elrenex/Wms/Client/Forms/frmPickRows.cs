/*
 * Modal picker that lists rows in a read-only grid with a checkbox column for multi-selection. The
 * constructor builds the grid and adds one column per "caption|field" string. Pick shows the
 * dialog and returns the checked rows cast to T. If the user does not confirm, it returns a new
 * empty list.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using Elrenex.Wms.Client.Controls;

namespace Elrenex.Wms.Client.Forms
{
    /// <summary>
    /// 选择记录：表格勾选若干行，确定后返回勾选的行。
    /// </summary>
    public class frmPickRows : XtraForm
    {
        private readonly GridControlEx gcRows = new GridControlEx { Dock = DockStyle.Fill };
        private readonly GridView gvRows = new GridView();
        private readonly PanelControl panelBottom = new PanelControl { Dock = DockStyle.Bottom, Height = 43, BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder };
        /// <summary>
        /// With DialogResult.OK set, clicking this button closes the modal dialog with OK without
        /// any click handler. Pick relies on that result.
        /// </summary>
        private readonly SimpleButton btnOK = new SimpleButton { Text = "确定(&O)", Size = new Size(91, 26), Location = new Point(560, 9), DialogResult = DialogResult.OK };
        private readonly SimpleButton btnCancel = new SimpleButton { Text = "取消(&C)", Size = new Size(91, 26), Location = new Point(660, 9), DialogResult = DialogResult.Cancel };

        public frmPickRows(string caption, object rows, params string[] columns)
        {
            Text = caption;
            Size = new Size(780, 480);
            StartPosition = FormStartPosition.CenterParent;
            gcRows.MainView = gvRows;
            gcRows.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { gvRows });
            gvRows.GridControl = gcRows;
            gvRows.OptionsBehavior.Editable = false;
            gvRows.OptionsSelection.MultiSelect = true;
            // Rows are selected by ticking their checkbox. GetSelectedRows in SelectedRows returns
            // exactly these rows.
            gvRows.OptionsSelection.MultiSelectMode = GridMultiSelectMode.CheckBoxRowSelect;
            gvRows.OptionsView.ShowGroupPanel = false;
            // 列以“标题|字段”给出
            foreach (var column in columns.Select(x => x.Split('|')))
            {
                // VisibleIndex takes the current count, so columns appear in argument order. A
                // string without '|' yields a one-element array, and column[1] then throws
                // IndexOutOfRangeException. Parts after the second are ignored, so "A|B|C" uses A
                // and B.
                gvRows.Columns.Add(new GridColumn { Caption = column[0], FieldName = column[1], Visible = true, VisibleIndex = gvRows.Columns.Count, Width = 100 });
            }
            panelBottom.Controls.Add(btnOK);
            panelBottom.Controls.Add(btnCancel);
            Controls.Add(gcRows);
            Controls.Add(panelBottom);
            // Enter confirms and Esc cancels, through the same two buttons.
            AcceptButton = btnOK;
            CancelButton = btnCancel;
            gcRows.DataSource = rows;
        }

        /// <summary>
        /// 勾选的行
        /// </summary>
        public IList<T> SelectedRows<T>()
        {
            // GetSelectedRows gives row handles, and GetRow maps each handle to its data object.
            // OfType<T> drops any object that is not a T, as well as nulls.
            return gvRows.GetSelectedRows().Select(x => gvRows.GetRow(x)).OfType<T>().ToList();
        }

        /// <summary>
        /// 显示对话框，确定时返回勾选的行，否则返回空表。
        /// </summary>
        public static IList<T> Pick<T>(IWin32Window owner, string caption, IList<T> rows, params string[] columns)
        {
            // The selection is read inside the using block, before the form is disposed. Reading
            // it after disposal would need the grid to still exist.
            using (var frm = new frmPickRows(caption, rows, columns))
            {
                return frm.ShowDialog(owner) == DialogResult.OK ? frm.SelectedRows<T>() : new List<T>();
            }
        }
    }
}
