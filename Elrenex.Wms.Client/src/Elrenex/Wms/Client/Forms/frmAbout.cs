using System;
using DevExpress.XtraEditors;

namespace Elrenex.Wms.Client.Forms
{
    /// <summary>
    /// 关于
    /// </summary>
    public partial class frmAbout : XtraForm
    {
        public frmAbout()
        {
            InitializeComponent();
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            lblVersion.Text = "版本：" + GetVersion();
        }

        private static string GetVersion()
        {
            // ProductVersion reads the entry assembly's version attributes; without them it falls back
            // to the assembly version of this program.
            var version = System.Windows.Forms.Application.ProductVersion;
            if (string.IsNullOrEmpty(version))
            {
                version = typeof(frmAbout).Assembly.GetName().Version?.ToString();
            }
            return version;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
