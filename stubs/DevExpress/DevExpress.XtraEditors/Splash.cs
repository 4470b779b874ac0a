// Stand-in for the DevExpress WinForms controls (not the maker's code): SplashScreenManager showing a modeless wait form on the UI thread.
using System;
using System.Reflection;
using System.Windows.Forms;

namespace DevExpress.XtraSplashScreen
{
    // ShowForm creates the given form type with Activator and shows it modeless, top-most and centred;
    // SetWaitFormDescription calls the form's public SetDescription(string) method if it has one, else sets its Text.
    public class SplashScreenManager
    {
        private static readonly SplashScreenManager defaultManager = new SplashScreenManager();
        private Form form;

        public static SplashScreenManager Default
        {
            get { return defaultManager; }
        }

        public bool IsSplashFormVisible
        {
            get { return form != null && !form.IsDisposed && form.Visible; }
        }

        /// <summary>
        /// This stub creates and shows the form on the calling UI thread. DevExpress runs splash
        /// and wait forms on a separate thread of their own.
        /// </summary>
        public static void ShowForm(Type type)
        {
            defaultManager.Show(type);
        }

        public static void CloseForm()
        {
            defaultManager.Close(false);
        }

        public static void CloseForm(bool throwExceptionIfAlreadyClosed)
        {
            defaultManager.Close(throwExceptionIfAlreadyClosed);
        }

        public void SetWaitFormDescription(string description)
        {
            if (form == null || form.IsDisposed)
            {
                return;
            }
            var method = form.GetType().GetMethod("SetDescription", BindingFlags.Public | BindingFlags.Instance, null, new[] { typeof(string) }, null);
            if (method != null)
            {
                method.Invoke(form, new object[] { description });
            }
            else
            {
                form.Text = description;
            }
            form.Refresh();
        }

        public void SetWaitFormCaption(string caption)
        {
            if (form != null && !form.IsDisposed)
            {
                var method = form.GetType().GetMethod("SetCaption", BindingFlags.Public | BindingFlags.Instance, null, new[] { typeof(string) }, null);
                if (method != null)
                {
                    method.Invoke(form, new object[] { caption });
                }
                else
                {
                    form.Text = caption;
                }
            }
        }

        private void Show(Type type)
        {
            if (type == null || !typeof(Form).IsAssignableFrom(type))
            {
                throw new ArgumentException("The splash form type must be a Form.", nameof(type));
            }
            Close(false);
            form = (Form)Activator.CreateInstance(type);
            form.StartPosition = FormStartPosition.CenterScreen;
            form.ShowInTaskbar = false;
            form.TopMost = true;
            var owner = Form.ActiveForm;
            if (owner != null && owner != form)
            {
                form.StartPosition = FormStartPosition.CenterParent;
                form.Show(owner);
                form.Location = new System.Drawing.Point(
                    owner.Left + (owner.Width - form.Width) / 2,
                    owner.Top + (owner.Height - form.Height) / 2);
            }
            else
            {
                form.Show();
            }
            form.Refresh();
        }

        private void Close(bool throwIfClosed)
        {
            if (form == null || form.IsDisposed)
            {
                form = null;
                if (throwIfClosed)
                {
                    throw new InvalidOperationException("Splash Form has already been closed.");
                }
                return;
            }
            var closing = form;
            form = null;
            closing.Close();
            closing.Dispose();
        }
    }
}
