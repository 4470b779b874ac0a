// Stand-in for the DevExpress WinForms controls (not the maker's code): XtraForm, XtraUserControl and XtraMessageBox.
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;

namespace DevExpress.XtraEditors
{
    public class FormIconOptions
    {
        private readonly Form form;
        private Icon icon;

        internal FormIconOptions(Form form)
        {
            this.form = form;
        }

        public Icon Icon
        {
            get { return icon; }
            set
            {
                icon = value;
                if (value != null)
                {
                    form.Icon = value;
                }
            }
        }

        /// <summary>
        /// Only stored here and never drawn, whereas DevExpress uses IconOptions.SvgImage as the
        /// form's icon.
        /// </summary>
        public Utils.Svg.SvgImage SvgImage { get; set; }
    }

    public class XtraForm : Form
    {
        public XtraForm()
        {
            IconOptions = new FormIconOptions(this);
        }

        public FormIconOptions IconOptions { get; }
    }

    // A user control whose OnFirstLoad runs once, right after its first Load (the handle exists then).
    public class XtraUserControl : UserControl
    {
        private bool firstLoadDone;

        public XtraUserControl()
        {
            Appearance.Changed += (s, e) => ApplyAppearance();
        }

        public AppearanceObject Appearance { get; } = new AppearanceObject();

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            if (!firstLoadDone)
            {
                firstLoadDone = true;
                OnFirstLoad();
            }
        }

        protected virtual void OnFirstLoad()
        {
        }

        private void ApplyAppearance()
        {
            if (Appearance.Options.UseFont && Appearance.Font != null)
            {
                Font = Appearance.Font;
            }
            if (Appearance.Options.UseForeColor && !Appearance.ForeColor.IsEmpty)
            {
                ForeColor = Appearance.ForeColor;
            }
            if (Appearance.Options.UseBackColor && !Appearance.BackColor.IsEmpty)
            {
                BackColor = Appearance.BackColor;
            }
        }
    }

    /// <summary>
    /// Each overload shows the standard Windows Forms MessageBox, whereas DevExpress's
    /// XtraMessageBox shows its own skinned dialog.
    /// </summary>
    public static class XtraMessageBox
    {
        public static DialogResult Show(string text)
        {
            return MessageBox.Show(text);
        }

        public static DialogResult Show(string text, string caption)
        {
            return MessageBox.Show(text, caption);
        }

        public static DialogResult Show(string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon)
        {
            return MessageBox.Show(text, caption, buttons, icon);
        }

        public static DialogResult Show(IWin32Window owner, string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon)
        {
            return owner == null ? MessageBox.Show(text, caption, buttons, icon) : MessageBox.Show(owner, text, caption, buttons, icon);
        }
    }
}
