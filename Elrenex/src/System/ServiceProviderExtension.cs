using System;

namespace System
{
    /// <summary>
    /// Defines a mechanism for extending service providers.
    /// </summary>
    public static class ServiceProviderExtension
    {
        /// <summary>
        /// Retrieves a service of the specified type from a <see cref="IServiceProvider"/> instance.
        /// </summary>
        /// <typeparam name="T">The type of service to retrieve.</typeparam>
        /// <param name="serviceProvider">The service provider.</param>
        /// <returns>A service of the specified type.</returns>
        public static T GetService<T>(this IServiceProvider serviceProvider)
        {
            // A null provider returns default instead of throwing.
            if (serviceProvider is null)
            {
                return default;
            }
            // A missing service, or one registered under typeof(T) that is not actually a T, also
            // yields default instead of an invalid cast.
            if (serviceProvider.GetService(typeof(T)) is T value)
            {
                return value;
            }
            return default;
        }
    }
}
