/*
 * Dialog that asks how much of a row's quantity to split off. The caller sets Qty before showing
 * it. OnLoad shows that amount read-only and resets the spin editor to 0. OK stores SplitQty only
 * after checking the value, then closes with DialogResult OK.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace Elrenex.Wms.Client.Forms
{
    /// <summary>
    /// 拆分行：输入要拆出的数量
    /// </summary>
    public partial class frmSplitRow : XtraForm
    {
        public frmSplitRow()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 当前行的数量
        /// </summary>
        public decimal Qty { get; set; }

        /// <summary>
        /// 拆出的数量
        /// </summary>
        public decimal SplitQty { get; private set; }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            // The format drops trailing zeros and keeps at most four decimals, so 12.5000 shows as
            // 12.5.
            txtQty.Text = Qty.ToString("0.####");
            seSplitQty.Value = 0m;
            seSplitQty.Focus();
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            var value = seSplitQty.Value;
            // The split-off part and what stays on the row must both be more than zero.
            if (value <= 0 || value >= Qty)
            {
                XtraMessageBox.Show(this, string.Format("拆分数量必须大于0且小于{0}！", Qty.ToString("0.####")), "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                seSplitQty.Focus();
                return;
            }
            // This is reached only when 0 < value < Qty; with Qty 10, the values 1 to 9 pass.
            SplitQty = value;
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
