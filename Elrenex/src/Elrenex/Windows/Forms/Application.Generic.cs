namespace Elrenex.Windows.Forms
{
    /// <summary>
    /// Define a window application.
    /// </summary>
    /// <typeparam name="TApplication">The type of application.</typeparam>
    public abstract class Application<TApplication> : Application where TApplication : Application
    {
        /// <summary>
        /// Initializes a <see cref="Application{TApplication}"/> instance.
        /// </summary>
        protected Application()
        {
        }

        /// <summary>
        /// Gets the current <typeparamref name="TApplication"/> instance.
        /// </summary>
        public static new TApplication Current
        {
            get
            {

                // This returns null if no Application exists yet. It throws InvalidCastException
                // if the current instance is not a TApplication.
                return (TApplication)Application.Current;
            }
        }
    }
}
