/*
 * Base of the dispose pattern: Dispose runs Dispose(true), which does nothing until overridden,
 * then suppresses finalization.
 */
using System;

namespace Elrenex.Windows.Forms
{
    /// <summary>
    /// Define a disposable object.
    /// </summary>
    public abstract class Disposable : IDisposable
    {
        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        protected virtual void Dispose(bool disposing)
        {
        }
    }
}
