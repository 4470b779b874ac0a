using System.Windows.Forms;

namespace Elrenex.Windows.Forms
{
    /// <summary>
    /// Define extensions for the control.
    /// </summary>
    public static class ControlExtensions
    {
        /// <summary>
        /// Invoke action if <see cref="Control.InvokeRequired"/> is true.
        /// </summary>
        /// <param name="control">The control.</param>
        /// <param name="action">The action to be executed on the control's thread.</param>
        public static void InvokeIfRequired(this Control control, System.Action action)
        {
            // Without a handle, InvokeRequired cannot tell the owning thread and Invoke would
            // throw. In that case the action is dropped, not run.
            if (control is null || !control.IsHandleCreated)
            {
                return;
            }

            if (control.InvokeRequired)
            {
                // Invoke blocks the caller until the UI thread has run the action, and exceptions
                // from the action propagate back to the caller.
                control.Invoke(action);
            }
            else
            {
                action();
            }
        }

        /// <summary>
        /// Invoke action if <see cref="Control.InvokeRequired"/> is true.
        /// </summary>
        /// <typeparam name="T">The type of argument to the method that the delegate encapsulates.</typeparam>
        /// <param name="control">The control.</param>
        /// <param name="action">The delegate to a method that takes parameters of the same number and type that are contained in the args parameter.</param>
        /// <param name="arg">An array of objects to pass as arguments to the specified method.</param>
        public static void InvokeIfRequired<T>(this Control control, System.Action<T> action, T arg)
        {
            // This follows the same rules as the overload above. The argument travels through
            // Invoke's argument array.
            if (control is null || !control.IsHandleCreated)
            {
                return;
            }

            if (control.InvokeRequired)
            {
                control.Invoke(action, arg);
            }
            else
            {
                action(arg);
            }
        }
    }
}
