/*
 * Extends the DevExpress grid so that releasing the right mouse button shows the assigned
 * PopupMenu at the cursor's screen position; with no menu set, nothing extra happens.
 */
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraGrid;

namespace Elrenex.Wms.Client.Controls
{
    /// <summary>
    /// 右键显示 PopupMenu 的表格
    /// </summary>
    public class GridControlEx : GridControl
    {
        public PopupMenu PopupMenu { get; set; }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            base.OnMouseUp(e);
            if (e.Button == MouseButtons.Right && PopupMenu != null)
            {
                PopupMenu.ShowPopup(Control.MousePosition);
            }
        }
    }
}
