/*
 * A borderless, topmost wait window. SetDescription replaces its label text and falls back to the
 * designer's default prompt when the description is null or empty.
 */
using DevExpress.XtraEditors;

namespace Elrenex.Wms.Client.Forms
{
    /// <summary>
    /// 等待窗体，由 SplashScreenManager.ShowForm(typeof(WaitForm)) 显示
    /// </summary>
    public partial class WaitForm : XtraForm
    {
        public WaitForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 设置提示文字（SplashScreenManager.SetWaitFormDescription 调用）
        /// </summary>
        /// <param name="description"></param>
        public void SetDescription(string description)
        {
            lblDescription.Text = string.IsNullOrEmpty(description) ? "请稍候..." : description;
        }
    }
}
