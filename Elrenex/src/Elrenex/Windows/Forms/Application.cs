/*
 * Registers the constructed instance as the static Current, routes Windows Forms UI-thread
 * exceptions and AppDomain unhandled exceptions into the overridable HandleUnhandledException, and
 * keeps a name-keyed variable store that raises VariableChanged on each set. Subclasses implement
 * the parameterless Run, which can call Run(Form) to record MainForm and start the message loop.
 * Dispose detaches both exception handlers.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using System.Windows.Forms;
using WinApi = System.Windows.Forms;

namespace Elrenex.Windows.Forms
{
    /// <summary>
    /// Define a window application.
    /// </summary>
    public abstract class Application : Disposable
    {
        protected Application()
        {
            // Each construction overwrites Current, so the most recently constructed instance
            // wins; the generic Current casts this same value.
            Current = this;

            // Windows Forms throws InvalidOperationException if this mode is set after a window
            // has been created, so the application must be constructed before any form.
            WinApi.Application.SetUnhandledExceptionMode(UnhandledExceptionMode.CatchException);
            WinApi.Application.ThreadException += Application_ThreadException;

            AppDomain.CurrentDomain.UnhandledException += CurrentDomain_UnhandledException;
        }

        #region 静态成员

        /// <summary>
        /// 获取当前程序实例对象。
        /// </summary>
        /// <returns>当前程序实例对象。</returns>
        public static Application Current { get; private set; }

        #endregion 静态成员

        /// <summary>
        /// 获取服务提供程序对象。
        /// </summary>
        /// <returns>服务提供程序对象。</returns>
        public System.IServiceProvider ServiceProvider { get; protected set; }

        #region 变量

        public IDictionary<string, object> Variables { get; } = new Dictionary<string, object>();

        public event System.EventHandler<VariableChangedEventArgs> VariableChanged;

        /// <summary>
        /// A null name makes the dictionary throw ArgumentNullException.
        /// </summary>
        public void SetVariable<T>(string name, T value)
        {
            // A new key reports oldValue null, the same as a key that held null.
            object oldValue = null;

            if (Variables.ContainsKey(name))
            {
                oldValue = Variables[name];
            }

            Variables[name] = value;

            // The event fires even when the new value equals the old one.
            OnVariableChanged(name, oldValue, value);
        }

        public T GetVariable<T>(string name)
        {
            if (string.IsNullOrEmpty(name))
            {
                return default;
            }

            if (Variables.ContainsKey(name))
            {
                // A stored value of another type reads as default; for example, a stored int 5
                // read as string returns null.
                if (Variables[name] is T value)
                {
                    return value;
                }
            }

            return default;
        }

        #endregion 变量

        #region 主窗体

        /// <summary>
        /// 获取当前程序的主窗体。
        /// </summary>
        /// <returns>当前程序的主窗体。</returns>
        public Form MainForm { get; private set; }

        /// <summary>
        /// 基于主窗体运行这个程序。
        /// </summary>
        /// <param name="mainForm">要打开的主窗体。</param>
        protected void Run(Form mainForm)
        {
            // A null form returns without setting MainForm or starting the loop.
            if (mainForm is null)
            {
                return;
            }

            MainForm = mainForm;

            // Blocks until the main form closes or Shutdown ends the loop.
            WinApi.Application.Run(mainForm);
        }

        /// <summary>
        /// 关闭程序。
        /// </summary>
        public void Shutdown()
        {
            WinApi.Application.Exit();
        }

        /// <summary>
        /// 重启程序。
        /// </summary>
        public void Restart()
        {
            WinApi.Application.Restart();
        }

        #endregion 主窗体

        /// <summary>
        /// 运行程序。
        /// </summary>
        public abstract void Run();

        private void CurrentDomain_UnhandledException(object sender, UnhandledExceptionEventArgs e)
        {
            if (e.ExceptionObject is null)
            {
                return;
            }
            HandleUnhandledException(e.ExceptionObject, e.IsTerminating);
        }

        private void Application_ThreadException(object sender, ThreadExceptionEventArgs e)
        {
            // UI-thread exceptions are always reported with terminating set to true.
            HandleUnhandledException(e.Exception, true);
        }

        protected void OnVariableChanged(string name, object oldValue, object newValue)
        {
            VariableChanged?.Invoke(this, new VariableChangedEventArgs(name, oldValue, newValue));
        }

        /// <summary>
        /// Empty by default, so with CatchException mode UI-thread exceptions are dropped unless a
        /// subclass overrides this.
        /// </summary>
        protected virtual void HandleUnhandledException(object exception, bool terminating)
        {
        }

        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);

            if (disposing)
            {
                // Current is not cleared here and keeps referring to this instance.
                WinApi.Application.ThreadException -= Application_ThreadException;

                AppDomain.CurrentDomain.UnhandledException -= CurrentDomain_UnhandledException;
            }
        }
    }
}
