namespace Elrenex.Windows.Forms
{
    /// <summary>
    /// Provides data for the <see cref="Application.VariableChanged"/> event.
    /// </summary>
    public class VariableChangedEventArgs : System.EventArgs
    {
        /// <summary>
        /// Initializes a <see cref="VariableChangedEventArgs"/> instance.
        /// </summary>
        /// <param name="name">The variable name.</param>
        /// <param name="oldValue">The old value of the variable.</param>
        /// <param name="newValue">The new value of the variable.</param>
        public VariableChangedEventArgs(string name, object oldValue, object newValue)
        {
            // Values are stored as given. OldValue is null both for a new variable and for one
            // that was set to null, so the two cases cannot be told apart.
            Name = name;
            OldValue = oldValue;
            NewValue = newValue;
        }

        /// <summary>
        /// Gets the variable name.
        /// </summary>
        public string Name { get; }

        /// <summary>
        /// Gets the old value of the variable.
        /// </summary>
        public object OldValue { get; }

        /// <summary>
        /// Gets the new value of the variable.
        /// </summary>
        public object NewValue { get; }
    }
}
