/*
 * Modal prompt for a box code: OK accepts only input that passes the validation provider and is
 * not blank, stores it trimmed in Code and closes with DialogResult.OK; Cancel closes and leaves
 * Code null.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace Elrenex.Wms.Client.Forms
{
    /// <summary>
    /// 拼箱：输入箱号
    /// </summary>
    public partial class frmBoxCode : XtraForm
    {
        public frmBoxCode()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 箱号
        /// </summary>
        public string Code { get; private set; }

        private void btnOK_Click(object sender, EventArgs e)
        {
            if (!dxValidationProvider.Validate() || string.IsNullOrWhiteSpace(txtCode.Text))
            {
                txtCode.Focus();
                return;
            }
            // Trimming means input such as "  B01 " comes back as "B01".
            Code = txtCode.Text.Trim();
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
